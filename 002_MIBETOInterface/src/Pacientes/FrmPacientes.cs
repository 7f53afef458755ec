/*
 * Shows one patient record in an editor form and writes it back. The constructor reads the patient
 * once through PacienteService, then fills the lookups, the fields, the lifestyle control and the
 * consultation grid. Only after that does it hook the change handlers, so loading never counts as
 * an edit. PacienteSave copies every field into the shared Paciente instance and saves it, then
 * saves the lifestyle data when that control reports changes. This form's _modifiedData and the
 * control's GlobalModifiedData together decide whether closing asks to save, and a failed save
 * keeps the form open.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Interface.PopUps;
using MIBETO.Services;
using MIBETO.Services.Helpers;

namespace MIBETO.Interface.Pacientes
{
    /// <summary>
    /// El expediente de un paciente: datos personales y fotografía, estilo de vida y consultas.
    /// Guardar escribe los datos personales y, si cambió, el estilo de vida.
    /// </summary>
    public partial class FrmPacientes : XtraForm
    {
        #region ATRIBUTOS PRIVADOS

        /// <summary>
        /// One service instance serves the whole form: loading, saving and the full name shown in
        /// the title all go through it.
        /// </summary>
        private readonly PacienteService _pacienteService = new PacienteService();
        /// <summary>
        /// Read once in the constructor and edited in place; the photo handler writes Foto straight
        /// into it, so it can hold changes not yet saved.
        /// </summary>
        private readonly Paciente _paciente;
        /// <summary>
        /// Raised by any personal-data edit and cleared only after a successful save; closing
        /// checks it together with the lifestyle control's own flag.
        /// </summary>
        private bool _modifiedData;

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Si el expediente no existe avisa y se desecha (quien lo abre revisa IsDisposed).
        /// </summary>
        public FrmPacientes(Usuario usuario, int pacienteId, bool isNewRecord)
        {
            InitializeComponent();
            _paciente = _pacienteService.Get(pacienteId);
            // A null result means no record with that id; returning right after Dispose keeps
            // every later step from running on a null patient.
            if (_paciente == null)
            {
                MessageBox.Show("No se encontró el expediente seleccionado.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Dispose();
                return;
            }
            // Lookup rows are filled first, then PacienteLoad assigns the stored EditValue of both
            // lookups.
            LoadListados();
            PacienteLoad();
            // The lifestyle control receives this same Paciente instance, which is why
            // PacienteSave can later ask it to save.
            ctrlLifeStyle1.CtrlLifeStyleInit(usuario, _paciente);
            LoadConsultas();
            // Cualquier cambio de los datos personales, la fotografía incluida, queda pendiente de guardar.
            foreach (Control control in xtp_DatosPersonales.Controls)
            {
                // Hooked only after PacienteLoad has filled the editors, so the initial values do
                // not mark the record as modified; only BaseEdit controls placed directly on this
                // tab are covered.
                if (control is BaseEdit) ((BaseEdit)control).EditValueChanged += DatosPersonalesChanged;
            }
            // The birth-date picker is hooked on its own, outside the BaseEdit loop.
            dtp_FechaDeNacimiento.ValueChanged += DatosPersonalesChanged;
            // Un expediente recién creado ya tiene número y nombres: se sigue con el domicilio.
            if (isNewRecord) ActiveControl = txt_Direccion;
        }

        #endregion

        #region METODOS PRIVADOS

        private void PacienteLoad()
        {
            // The title comes from the service's full name for the stored id, not from the text
            // boxes.
            Text = "Expediente: " + _pacienteService.GetPacienteFullName(_paciente.Id);
            txt_ExpedienteNo.Text = _paciente.ExpedienteNo;
            txt_Nombre.Text = _paciente.Nombre;
            txt_SegundoNombre.Text = _paciente.SegundoNombre;
            txt_Apellido.Text = _paciente.Apellido;
            txt_SegundoApellido.Text = _paciente.SegundoApellido;
            // An unchecked picker stands for an unknown birth date; Value is set only when a date
            // exists.
            dtp_FechaDeNacimiento.Checked = _paciente.FechaDeNacimiento.HasValue;
            if (_paciente.FechaDeNacimiento.HasValue) dtp_FechaDeNacimiento.Value = _paciente.FechaDeNacimiento.Value;
            lue_EstadoCivil.EditValue = _paciente.EstadoCivil;
            lue_TipoDeSangre.EditValue = _paciente.TipoDeSangre;
            txt_Telefono.Text = _paciente.Telefono;
            txt_Direccion.Text = _paciente.Direccion;
            txt_Colonia.Text = _paciente.Colonia;
            txt_Ciudad.Text = _paciente.Ciudad;
            txt_Estado.Text = _paciente.Estado;
            txt_CodigoPostal.Text = _paciente.CodigoPostal;
            txt_Observaciones.Text = _paciente.Observaciones;
            txt_Alergias.Text = _paciente.Alergias;
            txt_Antecedentes.Text = _paciente.Antecedentes;
            // A null Foto leaves the picture box empty; BtnTomarFotoClick stores JPEG bytes here.
            pic_Foto.EditValue = _paciente.Foto != null ? Image.FromStream(new MemoryStream(_paciente.Foto)) : null;
        }

        /// <summary>
        /// Guarda el expediente; false (y el error a la vista) si no se pudo.
        /// </summary>
        private bool PacienteSave()
        {
            try
            {
                // Fields go into the shared instance before saving; if Save throws, the instance
                // keeps the edited values and _modifiedData stays set, so closing still asks to
                // save.
                _paciente.ExpedienteNo = txt_ExpedienteNo.Text;
                _paciente.Nombre = txt_Nombre.Text;
                _paciente.SegundoNombre = txt_SegundoNombre.Text;
                _paciente.Apellido = txt_Apellido.Text;
                _paciente.SegundoApellido = txt_SegundoApellido.Text;
                // Unchecked gives null; checked keeps only the date part, so 14:30 on a given day
                // is stored as midnight of that day.
                _paciente.FechaDeNacimiento = dtp_FechaDeNacimiento.Checked ? dtp_FechaDeNacimiento.Value.Date : (DateTime?)null;
                // A lookup with no selection has a null EditValue, which the cast passes through
                // as a null string.
                _paciente.EstadoCivil = (string)lue_EstadoCivil.EditValue;
                _paciente.TipoDeSangre = (string)lue_TipoDeSangre.EditValue;
                _paciente.Telefono = txt_Telefono.Text;
                _paciente.Direccion = txt_Direccion.Text;
                _paciente.Colonia = txt_Colonia.Text;
                _paciente.Ciudad = txt_Ciudad.Text;
                _paciente.Estado = txt_Estado.Text;
                _paciente.CodigoPostal = txt_CodigoPostal.Text;
                _paciente.Observaciones = txt_Observaciones.Text;
                _paciente.Alergias = txt_Alergias.Text;
                _paciente.Antecedentes = txt_Antecedentes.Text;
                _pacienteService.Save(_paciente);
                // CtrlLifeStyle comparte este paciente y guarda su estilo de vida solo si cambió.
                if (ctrlLifeStyle1.GlobalModifiedData) ctrlLifeStyle1.LifeStyleSave();
                // Cleared only after both saves have returned, so an exception in either leaves it
                // set.
                _modifiedData = false;
                // Refreshed because the name fields may have just changed.
                Text = "Expediente: " + _pacienteService.GetPacienteFullName(_paciente.Id);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from the service or the lifestyle save, is shown with its message
                // and reported as false, so FormClosing can keep the form open.
                MessageBox.Show(string.Format("Un error se ha producido al guardar el expediente.\n\n{0}", ex.Message),
                    "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void LoadListados()
        {
            // Also called again after the list editor closes, so both lookups always reflect the
            // current lists.
            var listadoService = new ListadoService();
            lue_EstadoCivil.Properties.DataSource = listadoService.Get(Listado.EstadoCivil);
            lue_TipoDeSangre.Properties.DataSource = listadoService.Get(Listado.TipoDeSangre);
        }

        private void LoadConsultas()
        {
            // The consultations become a DataSet whose table the grid binds through DataMember;
            // the column names used below must exist in that table.
            gc_Consultas.DataSource = DataSetHelper.ToDataSet(new ConsultaService().GetByPacienteId(_paciente.Id));
            gc_Consultas.DataMember = "TABLE";
            // Ids stay hidden; the remaining columns get Spanish captions and widths fitted to
            // their content.
            gv_Consultas.Columns["Id"].Visible = false;
            gv_Consultas.Columns["PacienteId"].Visible = false;
            gv_Consultas.Columns["FechaDeConsulta"].Caption = "Fecha";
            gv_Consultas.Columns["Sintomas"].Caption = "Síntomas";
            gv_Consultas.Columns["Diagnostico"].Caption = "Diagnóstico";
            gv_Consultas.Columns["EstudiosDeLaboratorio"].Caption = "Estudios de Laboratorio";
            gv_Consultas.BestFitColumns();
        }

        #endregion

        #region EVENTOS

        private void DatosPersonalesChanged(object sender, EventArgs e)
        {
            // Only raises the flag; nothing is written until Guardar or the closing prompt.
            _modifiedData = true;
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            // The result is ignored: on failure PacienteSave has already shown the error and the
            // data stays marked as modified.
            PacienteSave();
        }

        /// <summary>
        /// Abre el listado del botón para editarlo y recarga los listados al cerrarlo.
        /// </summary>
        private void BtnEditarListadoClick(object sender, EventArgs e)
        {
            // Any sender other than btn_EstadoCivil opens the blood-type list.
            using (var frmEditarListado = new FrmEditarListado(sender == btn_EstadoCivil ? Listado.EstadoCivil : Listado.TipoDeSangre))
            {
                frmEditarListado.ShowDialog();
            }
            // Reloaded whatever the dialog's result, so edited entries appear in both lookups.
            LoadListados();
        }

        private void BtnTomarFotoClick(object sender, EventArgs e)
        {
            using (var frmWebcam = new FrmWebcam())
            {
                frmWebcam.ShowDialog();
                // Cerrar sin capturar deja la fotografía como estaba.
                if (frmWebcam.Picture == null) return;
                // La fotografía queda en el paciente y se guarda con los datos personales.
                using (var stream = new MemoryStream())
                {
                    // The capture is re-encoded as JPEG for storage, whatever format it arrived
                    // in.
                    frmWebcam.Picture.Save(stream, ImageFormat.Jpeg);
                    _paciente.Foto = stream.ToArray();
                }
                // The preview shows the captured image itself, not the JPEG bytes just stored.
                pic_Foto.EditValue = frmWebcam.Picture;
            }
        }

        private void FrmPacientesFormClosing(object sender, FormClosingEventArgs e)
        {
            // With nothing pending in either the personal data or the lifestyle control, the form
            // closes without asking.
            if (!_modifiedData && !ctrlLifeStyle1.GlobalModifiedData) return;
            var res = MessageBox.Show("El expediente tiene cambios sin guardar. ¿Desea guardarlos?", "Mensaje del Sistema",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the form open; Yes saves and keeps the form open only if the save
            // fails; No closes and drops the changes.
            if (res == DialogResult.Cancel || (res == DialogResult.Yes && !PacienteSave())) e.Cancel = true;
        }

        #endregion
    }
}

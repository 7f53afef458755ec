using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Pacientes
{
    /// <summary>
    /// Captura el número de expediente, los nombres y el médico de un expediente nuevo; quien lo
    /// abre lo guarda. Un médico crea sus propios expedientes; una recepcionista elige a uno de
    /// sus médicos.
    /// </summary>
    public partial class FrmInsertPaciente : XtraForm
    {
        #region PROPIEDADES PUBLICAS

        public int MedicoId { get { return Convert.ToInt32(lue_Medico.EditValue); } }
        public string ExpedienteNo { get { return txt_ExpedienteNo.Text.Trim(); } }
        public string Nombre { get { return txt_Nombre.Text.Trim(); } }
        public string SegundoNombre { get { return txt_SegundoNombre.Text.Trim(); } }
        public string Apellido { get { return txt_Apellido.Text.Trim(); } }
        public string SegundoApellido { get { return txt_SegundoApellido.Text.Trim(); } }

        #endregion

        #region CONSTRUCTORES

        public FrmInsertPaciente(Usuario usuario)
        {
            InitializeComponent();
            var medicos = new PacienteService().GetMedicos(usuario);
            lue_Medico.Properties.DataSource = medicos.Select(m => new { m.MedicoId, Nombre = m.Nombre + " " + m.Apellido }).ToList();
            lue_Medico.Properties.ValueMember = "MedicoId";
            lue_Medico.Properties.DisplayMember = "Nombre";
            // Un médico no elige: el expediente es suyo.
            if (usuario is Medico)
            {
                lue_Medico.EditValue = ((Medico)usuario).MedicoId;
                lue_Medico.Properties.ReadOnly = true;
            }
            else if (medicos.Count == 1)
            {
                lue_Medico.EditValue = medicos[0].MedicoId;
            }
        }

        #endregion

        #region EVENTOS

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // Los campos obligatorios vacíos se marcan y el diálogo sigue abierto.
            dxErrorProvider1.ClearErrors();
            bool valido = true;
            foreach (var campo in new[] { txt_ExpedienteNo, txt_Nombre, txt_Apellido, lue_Medico })
            {
                if (!string.IsNullOrEmpty(campo.Text.Trim())) continue;
                dxErrorProvider1.SetError(campo, "Este campo es obligatorio.");
                valido = false;
            }
            if (valido) DialogResult = DialogResult.OK;
        }

        #endregion
    }
}

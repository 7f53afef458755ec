using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Pacientes
{
    /// <summary>
    /// Busca un expediente por número o por nombre entre los que el usuario puede ver: los suyos
    /// si es médico, los de sus médicos si es recepcionista.
    /// </summary>
    public partial class FrmSearch : XtraForm
    {
        #region ATRIBUTOS PRIVADOS

        private readonly PacienteService _pacienteService = new PacienteService();
        private readonly List<int> _medicoIds;
        private readonly bool _isRecepcionista;

        #endregion

        #region PROPIEDADES PUBLICAS

        /// <summary>
        /// El expediente elegido y su médico; 0 cuando no se eligió ninguno.
        /// </summary>
        public int SelectedPacienteId { get; private set; }

        public int SelectedMedicoId { get; private set; }

        #endregion

        #region CONSTRUCTORES

        public FrmSearch(Usuario usuario)
        {
            InitializeComponent();
            _medicoIds = _pacienteService.GetMedicos(usuario).Select(m => m.MedicoId).ToList();
            _isRecepcionista = usuario is Recepcionista;
            LoadGrid();
        }

        #endregion

        #region METODOS PRIVADOS

        private void LoadGrid()
        {
            gc_Pacientes.DataSource = _pacienteService.Search(txt_Buscar.Text, _medicoIds);
            gv_Pacientes.Columns["Id"].Visible = false;
            gv_Pacientes.Columns["MedicoId"].Visible = false;
            gv_Pacientes.Columns["Nombre"].Width = 300;
            gv_Pacientes.Columns["Medico"].Caption = "Médico";
            // Solo una recepcionista ve expedientes de varios médicos.
            gv_Pacientes.Columns["Medico"].Visible = _isRecepcionista;
            gv_Pacientes.BestFitColumns();
        }

        #endregion

        #region EVENTOS

        private void BtnBuscarClick(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            var dataRow = gv_Pacientes.GetDataRow(gv_Pacientes.FocusedRowHandle);
            if (dataRow == null) return;
            SelectedPacienteId = Convert.ToInt32(dataRow["Id"]);
            SelectedMedicoId = Convert.ToInt32(dataRow["MedicoId"]);
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}

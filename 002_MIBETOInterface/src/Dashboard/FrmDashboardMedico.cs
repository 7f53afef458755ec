using System;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;
using MIBETO.Services;

namespace MIBETO.Interface.Dashboard
{
    /// <summary>
    /// Bienvenida del médico: su nombre, su número de expedientes y sus citas de hoy.
    /// </summary>
    public partial class FrmDashboardMedico : XtraForm
    {
        public FrmDashboardMedico(Usuario usuario)
        {
            InitializeComponent();
            var medicoService = new MedicoService();
            var medico = medicoService.GetByUsuarioId(usuario.Id);
            // Only doctors have a dashboard; the caller skips a disposed form.
            if (medico == null)
            {
                Dispose();
                return;
            }

            lbl_Bienvenido.Text = string.Format("Bienvenido(a), {0} {1}", medico.Nombre, medico.Apellido);
            lbl_Expedientes.Text = "Expedientes: " + medicoService.GetnumeroDePacientes(medico.MedicoId);
            gridControl_Citas.DataSource = SqlServerHelper.ExecuteQuery(
                "SELECT to_char(c.startdate, 'HH24:MI') AS \"Hora\", c.subject AS \"Asunto\", concat_ws(' ', p.nombre, p.apellido) AS \"Paciente\" " +
                "FROM cita c LEFT JOIN paciente p ON p.id = c.pacienteid WHERE c.usuarioid = $1 AND c.startdate::date = $2 ORDER BY c.startdate",
                medico.Id, DateTime.Today);
        }
    }
}

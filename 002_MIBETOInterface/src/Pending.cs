// TEMPORARY placeholders so the Interface compiles while its screens are written. Each owner deletes
// its placeholder here when the real class lands; this file is removed once it is empty.
using System.Drawing;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;

namespace MIBETO.Interface.Dashboard
{
    // issue 10
    public class FrmDashboardMedico : XtraForm { public FrmDashboardMedico(Usuario usuario) { } }
}

namespace MIBETO.Interface.Medicos
{
    // issue 10
    public class FrmMedicos : XtraForm { public FrmMedicos(int usuarioId) { } }
    // issue 10
    public class FrmMedicoConfiguracion : XtraForm { public FrmMedicoConfiguracion(Usuario usuario) { } }
}

namespace MIBETO.Interface.Consultorios
{
    // issue 10
    public class FrmConsultorio : XtraForm { public FrmConsultorio(int consultorioId) { } }
}

namespace MIBETO.Interface.Recepcionistas
{
    // issue 10
    public class FrmBuscarRecepcionistaMedico : XtraForm { public FrmBuscarRecepcionistaMedico(Usuario usuario) { } public int SelectedRecordId { get; set; } }
    // issue 10
    public class FrmBuscarRecepcionista : XtraForm { public FrmBuscarRecepcionista(Medico medico) { } public int SelectedRecordId { get; set; } }
    // issue 10
    public class FrmRecepcionistaAgregar : XtraForm { public FrmRecepcionistaAgregar(Medico medico) { } public int SelectedRecepcionistaId { get; set; } }
    // issue 10
    public class FrmRecepcionistaPerfil : XtraForm { public FrmRecepcionistaPerfil(Recepcionista recepcionista) { } }
    // issue 10
    public class FrmMedicoRecepcionistaPerfil : XtraForm { public FrmMedicoRecepcionistaPerfil(Medico medico, int recepcionistaId, bool isNew) { } }
}

namespace MIBETO.Interface
{
    // issue 10
    public class FrmReportes : XtraForm { public FrmReportes(Usuario usuario, int medicoId) { } }
}

namespace MIBETO.Interface.Pacientes
{
    // issue 9
    public class FrmSearch : XtraForm { public FrmSearch(Usuario usuario) { } public int SelectedMedicoId { get; set; } public int SelectedPacienteId { get; set; } }
    // issue 9
    public class FrmInsertPaciente : XtraForm
    {
        public FrmInsertPaciente(Usuario usuario) { }
        public int MedicoId { get; set; }
        public string ExpedienteNo { get; set; }
        public string Nombre { get; set; }
        public string SegundoNombre { get; set; }
        public string Apellido { get; set; }
        public string SegundoApellido { get; set; }
    }
    // issue 9
    public class FrmPacientes : XtraForm { public FrmPacientes(Usuario usuario, int pacienteId, bool isNewRecord) { } }
    // issue 9
    public class FrmDrug : XtraForm
    {
        public enum ActionType { New, Update }
        public FrmDrug(int usuarioId) { }
        public ActionType Type { get; set; }
        public Drug Drug { get; set; }
    }
}

namespace MIBETO.Interface.Controls.Shared
{
    // issue 9
    public class CtrlWebCam : XtraUserControl { public Bitmap Picture { get; set; } public void thrashOldCamera() { } }
}

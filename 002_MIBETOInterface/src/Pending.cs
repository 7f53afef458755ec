// TEMPORARY placeholders so the Interface compiles while its screens are written. Each owner deletes
// its placeholder here when the real class lands; this file is removed once it is empty.
using System.Drawing;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;

namespace MIBETO.Interface
{
    // issue 11
    public class FrmAgenda : XtraForm { public FrmAgenda(Usuario usuario, int agendaOwnerUsuarioId, int value) { } }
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

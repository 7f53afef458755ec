// TEMPORARY placeholders so the Interface compiles while its screens are written. Each owner deletes
// its placeholder here when the real class lands; this file is removed once it is empty.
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
    // issue 11
    public class FrmAgenda : XtraForm { public FrmAgenda(Usuario usuario, int agendaOwnerUsuarioId, int value) { } }
}

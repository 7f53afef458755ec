// TEMPORARY placeholders so the Interface compiles while its screens are written. Each owner deletes
// its placeholder here when the real class lands; this file is removed once it is empty.
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;

namespace MIBETO.Interface
{
    // issue 11
    public class FrmAgenda : XtraForm { public FrmAgenda(Usuario usuario, int agendaOwnerUsuarioId, int value) { } }
}

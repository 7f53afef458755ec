// TEMPORARY placeholders so the Manager compiles while its screens are written. Each owner deletes
// its placeholder here when the real class lands; this file is removed once it is empty.
using System;
using System.Collections;
using System.Windows.Forms;
using MIBETO.Core.Entities;

namespace MIBETO.Manager.Classes
{
    // issue 5
    public class NetworkBrowser
    {
        public ArrayList GetNetworkComputers() { return new ArrayList(); }
    }
}

namespace MIBETO.Manager.PopUps
{
    // issue 5
    public class FrmEasyShare : Form
    {
        public FrmEasyShare(string directoryPath) { }
    }

    // issue 5
    public class FrmUsuarioAgregar : Form
    {
        public FrmUsuarioAgregar() { }
        public FrmUsuarioAgregar(int usuarioId) { }
        public Medico Medico { get; private set; }
    }

    // issue 5
    public class FrmReassignedExpedientes : Form
    {
        public FrmReassignedExpedientes(int medicoId) { }
    }
}

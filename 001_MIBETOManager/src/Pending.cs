// TEMPORARY placeholders so the Manager compiles while its screens are written. Each owner deletes
// its placeholder here when the real class lands; this file is removed once it is empty.
using System;
using System.Collections;
using System.Windows.Forms;
using MIBETO.Core.Entities;

namespace MIBETO.Manager.Classes
{
    // issue 4
    public static class Splasher
    {
        public static string Status { set { } }
        public static void Show(Type splashFormType) { }
        public static void Pause(int milliseconds) { }
        public static void Close() { }
    }
}

namespace MIBETO.Manager.PopUps
{
    // issue 4
    public class FrmSplashScreen : Form { }

    // issue 4
    public class FrmLogin : Form
    {
        public FrmLogin(bool startInSafeMode) { }
        public Usuario LoginUsuario { get; private set; }
    }
}

namespace MIBETO.Manager.Controls
{
    // issue 6
    public class CtrlGeneralInfo : DevExpress.XtraEditors.XtraUserControl
    {
        public void LoadControl() { }
        public bool SaveControl() { return true; }
    }

    // issue 6
    public class CtrlAgenda : DevExpress.XtraEditors.XtraUserControl
    {
        public void LoadControl() { }
        public bool SaveControl() { return true; }
    }

    // issue 6
    public class CtrlVademecum : DevExpress.XtraEditors.XtraUserControl
    {
        public void LoadControl() { }
    }

    // issue 6
    public class CtrlRespaldos : DevExpress.XtraEditors.XtraUserControl
    {
        public void LoadControl() { }
    }

    // issue 6
    public class CtrlAdministracion : DevExpress.XtraEditors.XtraUserControl { }

    // issue 6
    public class CtrlImportPacientes : DevExpress.XtraEditors.XtraUserControl { }
}

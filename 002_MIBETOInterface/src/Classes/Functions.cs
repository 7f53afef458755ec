using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Models;
using MIBETO.Data;

namespace MIBETO.Interface.Classes
{
    public class Functions
    {
        /// <summary>
        /// Busca entre las ventanas hijas abiertas una con ese nombre y título. El índice es su
        /// posición en mdiParent.MdiChildren.
        /// </summary>
        public OpenFormModel OpenNewForm(XtraForm mdiParent, string mdiChildName, string formCaption)
        {
            var openFormModel = new OpenFormModel();
            var mdiChildren = mdiParent.MdiChildren;

            for (int i = 0; i < mdiChildren.Length; i++)
            {
                if (mdiChildren[i].Name == mdiChildName && mdiChildren[i].Text == formCaption)
                {
                    openFormModel.IsFormAlreadyOpen = true;
                    openFormModel.IndexOfOpenedForm = i;
                    break;
                }
            }
            return openFormModel;
        }

        /// <summary>
        /// Abre la Herramienta de Configuración (MIBETO.Manager.exe, en la carpeta de la
        /// aplicación) y cierra Consultorio Virtual.
        /// </summary>
        public void ConfigurationManagerOpen()
        {
            var path = Path.Combine(CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local), "MIBETO.Manager.exe");

            // Under Mono the executable is started through the runtime.
            if (Type.GetType("Mono.Runtime") != null)
                Process.Start("mono", "\"" + path + "\"");
            else
                Process.Start(path);

            Application.Exit();
        }
    }
}

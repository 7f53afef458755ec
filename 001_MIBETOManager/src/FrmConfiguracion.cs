using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MIBETO.Data;
using DevExpress.XtraEditors.SuperToolTips;
using DevExpress.XtraEditors.DXErrorProvider;
using MIBETO.Data.SQLServer;
using DevExpress.XtraScheduler;
using MIBETO.Services.Helpers;

namespace MIBETO.Manager
{
    /// <summary>
    /// Formulario de configuración del consultorio.
    /// </summary>
    public partial class FrmConfiguracion : Form
    {
        private readonly bool _startInSafeMode;

        #region Constructors

        /// <summary>
        /// Constructor principal.
        /// </summary>
        public FrmConfiguracion(bool startInSafeMode)
        {
            InitializeComponent();
            _startInSafeMode = startInSafeMode;
            LoadTabs(startInSafeMode);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Carga los controles de los tabs de configuración.
        /// </summary>
        public void LoadTabs(bool startInSafeMode)
        {
            // In safe mode only the network and general controls are loaded.
            if (startInSafeMode)
            {
                // In safe mode the network control is loaded with resetForm set to true.
                LoadSoporteParaRedTab(true);
                LoadGeneralTab();
            }
            else
            {
                LoadSoporteParaRedTab(false);
                LoadUsuariosTab();
                LoadVademecumTab();
                LoadRespaldosTab();
                LoadGeneralTab();
                LoadAgendaTab();
            }

            // Tabs are configured after the controls are loaded.
            ConfigureTabs(startInSafeMode);
        }

        /// <summary>
        /// Configura los tabs y nodos que son visibles en el TreeView de Configuracion.
        /// </summary>
        /// <param name="startInSafeMode">Indica si se está iniciando en modo seguro.</param>
        private void ConfigureTabs(bool startInSafeMode)
        {

            // Outside safe mode every designer tab and node stays visible.
            if (!startInSafeMode) return;
            
            // Remueve los nodos.
            RemoveTreeNodes();
            RemoveTreeNodes();

            // Remueve los tabs.
            xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Usuarios);
            xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Vademecum);
            xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Respaldos);
            xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Administracion);
            xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Agenda);
            return;

        }

        /// <summary>
        /// Remueve los nodos seleccionados en caso de que se inicie en modo seguro.
        /// </summary>
        public void RemoveTreeNodes()
        {
            // ToList copies the nodes first so that removing them does not alter the collection
            // being enumerated. Only top-level nodes are checked, and they are matched by Name.
            foreach (TreeNode tn in treeView_Configuracion.Nodes.Cast<TreeNode>().ToList())
            {
                switch (tn.Name)
                {
                    case "node_Vademecum":
                    case "node_Administracion":
                    case "node_Usuarios":
                    case "node_Respaldos":
                    case "node_Horarios":
                        treeView_Configuracion.Nodes.Remove(tn);
                        continue;
                }
            }
        }

        /// <summary>
        /// Carga los controles dentro del tab de Soporte para Red.
        /// </summary>
        private void LoadSoporteParaRedTab(bool resetForm)
        {
            ctrlSoporteParaRed1.LoadControl(resetForm);
        }

        /// <summary>
        /// Carga los controles dentro del tab de Vademecum.
        /// </summary>
        private void LoadVademecumTab()
        {
            ctrlVademecum1.LoadControl();
        }

        /// <summary>
        /// Carga los controles dentro del tab de Medicos.
        /// </summary>
        private void LoadUsuariosTab()
        {
            ctrlUsuarios1.LoadControl();
        }

        /// <summary>
        /// Carga los controles dentro del tab de Información General.
        /// </summary>
        private void LoadGeneralTab()
        {
            ctrlGeneralInfo1.LoadControl();
        }

        /// <summary>
        /// Carga los controles dentro del tab de Respaldos.
        /// </summary>
        private void LoadRespaldosTab()
        {
            ctrl_Respaldos1.LoadControl();
        }

        /// <summary>
        /// Carga los controles dentro del tab de Agenda.
        /// </summary>
        private void LoadAgendaTab()
        {
            ctrlAgenda1.LoadControl();
        }

        /// <summary>
        /// Guarda los cambios; false si algún control no los guardó.
        /// </summary>
        private bool SaveChanges()
        {

            // The && chain stops at the first control whose SaveControl returns false, so later
            // controls are not saved and no message is shown. Only the network, general and agenda
            // controls are saved here; in safe mode the agenda was never loaded, so it is skipped.
            if (!(ctrlSoporteParaRed1.SaveControl() && ctrlGeneralInfo1.SaveControl() && (_startInSafeMode || ctrlAgenda1.SaveControl()))) return false;
            MessageBox.Show("Los cambios han sido guardados exitosamente.", "Mensaje del Sistema",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Doctors and the drug reference are reloaded only after all three saves succeed,
            // and not in safe mode, where the database is down.
            if (_startInSafeMode) return true;
            LoadUsuariosTab();
            LoadVademecumTab();
            return true;

        }

        #endregion Methods

        #region EventsHandling

        /// <summary>
        /// Maneja el evento AfterSelect de las Tab Pages de configuración.
        /// </summary>
        /// <param name="sender">Control que generó el evento.</param>
        /// <param name="e">Argumentos de los eventos.</param>
        private void TreeViewConfiguracionAfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selTreeNode = treeView_Configuracion.SelectedNode;
            // Tabs are matched by node Text, not Name, so renaming a node in the designer breaks
            // its link to a tab. Both the accented and unaccented spellings are accepted, and any
            // unmatched text falls back to the network tab.
            switch (selTreeNode.Text)
            {
                case "Soporte Para Red":
                case "Soporte para Red":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_SoporteRed;
                    break;
                case "Medicos":
                case "Médicos":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Usuarios;
                    break;
                case "Auditoria":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Auditoria;
                    break;
                case "Vademecum":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Vademecum;
                    break;
                case "Horarios":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Agenda;
                    break;
                case "Respaldos":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Respaldos;
                    break;
                case "General":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_General;
                    break;
                case "Administracion":
                case "Administración":
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Administracion;
                    break;
                default:
                    xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_SoporteRed;
                    break;
            }
        }

        /// <summary>
        /// Maneja el evento Click del botón Guardar.
        /// </summary>
        /// <param name="sender">Control que generó el evento.</param>
        /// <param name="e">Argumentos de los eventos.</param>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Maneja el evento Click del botón Salir.
        /// </summary>
        /// <param name="sender">Control que generó el evento.</param>
        /// <param name="e">Argumentos de los eventos.</param>
        private void BtnSalirClick(object sender, EventArgs e)
        {
            // Yes saves and then exits; a failed save keeps the form open. No exits without saving.
            var dr = MessageBox.Show("¿Desea guardar sus cambios antes de terminar el programa?", "Mensaje del Sistema",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes && !SaveChanges()) return;

            // This ends the whole application, not only this form.
            Application.Exit();
        }

        #endregion EventsHandling
    }
}

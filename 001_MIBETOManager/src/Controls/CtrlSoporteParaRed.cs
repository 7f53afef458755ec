/*
 * Provides a settings panel for choosing how the application reaches its database: local mode,
 * network server mode or network client mode. LoadControl reads the stored mode from CvSecurity
 * into a checkbox and a two-item radio group, and SaveControl writes the user's choice back and
 * then runs TestConnection. Network computer names are gathered on a BackgroundWorker, and the
 * completion handler passes them to LoadNetworkComputersDropdown, which binds them to the server
 * lookup. The last scan result is kept in _serverNames, so ClearValues can rebuild the lookup
 * without scanning again. A failed list load, or a failed connection the user does not redirect to
 * local, ends the process with exit code 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MIBETO.Data;
using MIBETO.Data.Classes;
using MIBETO.Manager.Classes;
using MIBETO.Core;
using MIBETO.Manager.PopUps;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace MIBETO.Manager.Controls
{
	public class CtrlSoporteParaRed : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Result of the last completed network scan. It starts empty, so a ClearValues call before
		/// the first scan finishes rebuilds the lookup from an empty name list.
		/// </summary>
		private ArrayList _serverNames = new ArrayList();
		/// <summary>
		/// Upper-cased server name read in LoadControl. Each completed scan uses it to choose the
		/// preselected lookup row.
		/// </summary>
		private string _selectedServerName;
		/// <summary>
		/// Instance used to read and write the work mode, server name and install path.
		/// GetServerName and GetApplicationPath are called statically on the type instead.
		/// </summary>
		private readonly CvSecurity _cvSecurity;
		/// <summary>
		/// Consulted first for the client install path before falling back to CvSecurity.
		/// </summary>
		private readonly CvConfigurationManager _configurationManager;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox_ThisComputer;
		private DevExpress.XtraEditors.TextEdit txt_ComputerName;
		private DevExpress.XtraEditors.SimpleButton btn_ShareFolder;
		private DevExpress.XtraEditors.MemoEdit memoEdit__WorkMode_Servidor;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private System.Windows.Forms.GroupBox groupBox_NetworkComputer;
		private DevExpress.XtraEditors.MemoEdit memoEdit_InstallationPathHelp;
		private DevExpress.XtraEditors.LabelControl lbl_InstalledPath;
		private DevExpress.XtraEditors.MemoEdit memoEdit_InstallationPath;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LookUpEdit lue_NetworkComputers;
		private DevExpress.XtraEditors.MemoEdit memoEdit_WorkMode_Cliente;
		private DevExpress.XtraEditors.CheckEdit chk_SetNetwork_WorkMode;
		private System.Windows.Forms.GroupBox groupBox_NetworkMode;
		private DevExpress.XtraEditors.MemoEdit memoEdit_WorkMode;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.RadioGroup radioGroup_Workmode;
		private DXErrorProvider dxErrorProvider;
		private System.ComponentModel.BackgroundWorker backgroundWorker_NetworkComputers;
		private DevExpress.XtraEditors.PictureEdit pictureEdit_RefreshNetworkComputers;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		
		public CtrlSoporteParaRed()
		{
			_cvSecurity = new CvSecurity();
            _configurationManager = new CvConfigurationManager();
			InitializeComponent();
		}
		
		/// <summary>
		/// Load the control specified
		/// </summary>
		/// <param name="resetForm"></param>
		public void LoadControl(bool resetForm)
		{			
			// Moves the server group from its designer position (425,176) to almost the spot of
			// the client group (15,176), since SelectWorkMode shows only one of them at a time.
			// The method only starts the network scan; the lookup is filled later by the
			// completion handler, after any ClearValues requested by resetForm has already run.
			groupBox_ThisComputer.Location = new System.Drawing.Point(14, 179);
            _selectedServerName = CvSecurity.GetServerName().ToUpper();			
			
			// Maps the stored state to the UI: Local with LOCALHOST gives a checked box and
			// Servidor, Local with LOCAL gives an unchecked box, and Network gives a checked box
			// and Cliente. Any other server name in Local mode leaves both controls as they were.
			CvSecurity.WorkMode workMode = _cvSecurity.GetWorkMode();
			switch(workMode)
			{
				// Local Mode
				case CvSecurity.WorkMode.Local:
					// Se realiza esta comparacion po si el el tipo de trabajo no se cambio a Red
					// aunque la configuracion es LOCAL
					switch (_selectedServerName)
					{
						case "LOCALHOST":
							// Modo de trabajo de red forzoso
							// por motivos de actualizar la base de datos
							chk_SetNetwork_WorkMode.Checked = true;
							// Estamos en modo Servidor
							radioGroup_Workmode.SelectedIndex = 0;
							break;
						case "LOCAL":
							// Modo de trabajo Local
							chk_SetNetwork_WorkMode.Checked = false;
							break;
					}
					break;
				// Network Mode
				case CvSecurity.WorkMode.Network:
					// Checking raises CheckedChanged, which shows the mode group. Selecting index
					// 1 raises SelectedIndexChanged, which shows the client group and loads the
					// install path.
					chk_SetNetwork_WorkMode.Checked = true;
					// Estamos en modo Cliente de Red
					radioGroup_Workmode.SelectedIndex = 1;
					break;
			}
			
			// Cargar lista de las computadoras en la red y 
			// seleccionar el nombre del servidor si no estamos en Local Mode			
			LoadNetworkComputersAsync();
			// Cargar el nombre de esta computadora
			LoadComputerName();
			
			// Limpiar valores si asi se especifica
			if(resetForm) { ClearValues(); }
		}
		
		/// <summary>
		/// Save the control specified. For all operations needed.
		/// </summary>
		/// <returns>True if the control was sucessfully saved. Otherwise return False.</returns>
		public bool SaveControl()
		{
			// Return value			
			bool valuesOk = true;
			
			// Check if the user want to work in network mode.
			if(chk_SetNetwork_WorkMode.Checked)
			{
				// Index 0 stores server mode, and index 1 stores client mode. Index -1, left by
				// ClearValues, matches neither case, so nothing is saved and true is returned.
				switch(radioGroup_Workmode.SelectedIndex)
				{
					// The user has selected server mode.
					case 0:
						// Server mode is stored as the pair Local plus LOCALHOST. LoadControl
						// reads this exact pair back as a checked box with Servidor selected.
						_cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
						_cvSecurity.SetServerName("LOCALHOST");
						// Only the side effects of TestConnection matter here: on failure it
						// either exits the process or switches to local mode and saves again.
						TestConnection(CvSecurity.WorkMode.Local);
						break;											
					case 1:	
						// Text is the displayed COMPUTERNAME, not the ID value. Choosing the blank
						// first row leaves the text empty, so it fails this check.
						if(!String.IsNullOrEmpty(lue_NetworkComputers.Text.Trim()))
						{
							// Clear the error that the user can't see in select mode
							dxErrorProvider.ClearErrors();
							_cvSecurity.SetWorkMode(CvSecurity.WorkMode.Network);
							_cvSecurity.SetServerName(lue_NetworkComputers.Text.Trim());							
							// The install path is stored exactly as typed, without trimming.
							_cvSecurity.SetInstallPath(memoEdit_InstallationPath.Text);
							TestConnection(CvSecurity.WorkMode.Network);
						}
						else
						{
							// This branch is the only way SaveControl returns false.
							dxErrorProvider.SetError(lue_NetworkComputers , "Seleccione el nombre del servidor al que desea conectarse.");
							valuesOk = false;
						}
						break;
				}
			}
			// The user doesn't want to work in network mode, so the local mode is configured.
			else
			{
				// Plain local mode uses the server name LOCAL, which LoadControl reads back as an
				// unchecked box.
				_cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
				_cvSecurity.SetServerName("LOCAL");
				TestConnection(CvSecurity.WorkMode.Local);
			}
			
			return valuesOk;
		}
		
		/// <summary>
		/// Load the network computers into the server dropdown.
		/// </summary>
		/// <param name="computers">A list of computers in network.</param>
		/// <param name="preselectedComputerName">The computer name to be preselected in the network browser.</param>
		private void LoadNetworkComputersDropdown(ArrayList computers, string preselectedComputerName)
		{
			// Example: computers ["SRV1","PC2"] with preselected "pc2" gives the list ["", "SRV1",
			// "PC2"]. If the returned rows keep that order, the loop stops with rowCount 2, and
			// EditValue 2 selects the row whose ID is 2. With no match, EditValue stays 0.
			try
			{
                // The method runs after every scan and every ClearValues, so the columns are
                // cleared first to keep the Adds below from duplicating them.
                lue_NetworkComputers.Properties.Columns.Clear();
				// Server List
				List<string> serverNames = new List<string>() {string.Empty};
				
				// Add existing computer names to the list.
				foreach(string item in computers){serverNames.Add(item);}
				
				// Load network computers from server.
				CvSecurity cvSecurity = new CvSecurity();				
				// The blank first entry is passed along with the scanned names. The returned table
				// is read below through its ID and COMPUTERNAME columns.
				DataSet dataSet = cvSecurity.GetNetworkComputers(serverNames);
				
				// Find the primary key of the computer.
				int primaryKeyValue = 0;
				int rowCount = 0;
				// Lookups by table name in a DataSet ignore case when no two tables differ only by
				// case, so "Table" here and "TABLE" below resolve to the same table.
				foreach(DataRow row in dataSet.Tables["Table"].Rows)
				{
					// Asign the primary key from the selected computer name.
					if (preselectedComputerName.ToUpper() == row["COMPUTERNAME"].ToString().ToUpper())
					{
						primaryKeyValue = rowCount;
						break;
					}
					rowCount ++;
				}
				
				// With an empty table, the lookup keeps its previous data source but has no
				// columns.
				if(dataSet.Tables["Table"].Rows.Count > 0)
				{
					lue_NetworkComputers.Properties.DataSource = dataSet.Tables["TABLE"];
					lue_NetworkComputers.Properties.ValueMember = "ID";
					lue_NetworkComputers.Properties.DisplayMember = "COMPUTERNAME";
					lue_NetworkComputers.Properties.Columns.Add(new LookUpColumnInfo("ID", 16, "ID"));
					lue_NetworkComputers.Properties.Columns.Add(new LookUpColumnInfo("COMPUTERNAME", 100, "COMPUTERNAME"));
					
					// Hide columns
					lue_NetworkComputers.Properties.Columns["ID"].Visible = false;
					
					// Assing the primary key to the lookup control
					lue_NetworkComputers.EditValue = primaryKeyValue;
					// BestFit sizes the columns to their content. AutoSearchColumnIndex 1 makes
					// typed text search COMPUTERNAME, the second column added above.
					lue_NetworkComputers.Properties.BestFit();
					lue_NetworkComputers.Properties.AutoSearchColumnIndex = 1;					
				}
			}
			catch(Exception ex)
			{
				// Any failure while building the list, including inside GetNetworkComputers, shows
				// the message and terminates the process.
				MessageBox.Show(string.Format("Un error se ha producido al intentar accesar la computadoras en su red local.\n\n{0}.", ex.Message) , "Mensaje de Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
				System.Environment.Exit(1);
			}
		}

		/// <summary>
		/// Load all networt computers async
		/// </summary>
		private void LoadNetworkComputersAsync()
		{
			// The lookup's NullText shows the same placeholder.
			lue_NetworkComputers.Text = "Cargando lista de servidores...";
			// BackgroundWorker throws InvalidOperationException if a scan is already running, so
			// a scan still running is left to finish and fill the list.
			if (backgroundWorker_NetworkComputers.IsBusy) return;
			// DoWork runs on a worker thread, and RunWorkerCompleted is raised back on the UI
			// thread that started the worker.
			backgroundWorker_NetworkComputers.RunWorkerAsync();
		}
		
		/// <summary>
		/// Load the name of the name of this computer
		/// </summary>
		private void LoadComputerName()
		{
			// Environment.MachineName throws InvalidOperationException when the name cannot be
			// obtained. In that case the field is made editable so the name can be typed.
			try
			{
				txt_ComputerName.Properties.ReadOnly = true;
				txt_ComputerName.Text = System.Environment.MachineName;
			}
			catch(Exception ex)
			{
				MessageBox.Show(string.Format("Un error se ha producido al intentar obtener el nombre de su computadora. Por favor escriba el nombre manualmente.\n\n{0}.", ex.Message) , "Mensaje de Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txt_ComputerName.Focus();
				txt_ComputerName.Properties.ReadOnly = false;
			}
		}
		
		/// <summary>
		/// Load the actual installation path of Consultorio Virtual.
		/// </summary>
		private void LoadInstallationPath()
		{			
            try
            {
                // A null or empty configured value falls back to the path stored by CvSecurity.
                // Any exception from either source is replaced by a generic exception that reaches
                // the radio-group handlers.
                string appPath = _configurationManager.Get(CvConfigurationKey.ClienteInstallationPath);
                if (String.IsNullOrEmpty(appPath))
                {
                    appPath = _cvSecurity.GetInstallPath();
                }
                memoEdit_InstallationPath.Text = appPath;
            }
			catch
            {
				throw new Exception("El directorio de instalación no existe y no puedo ser cargado.");
			}
		}
		
		/// <summary>
		/// Select the work mode of Consultorio Virtual.
		/// </summary>
		private void SelectWorkMode()
		{
			// Index 0 shows the server group and clears the path. Index 1 shows the client group
			// and reloads the path. Index -1 leaves visibility unchanged. Both the Click and the
			// SelectedIndexChanged handlers call this method.
			switch(radioGroup_Workmode.SelectedIndex)
			{
				case 0:
					groupBox_NetworkComputer.Visible = false;
					groupBox_ThisComputer.Visible = true;
					memoEdit_InstallationPath.Visible = false;
					memoEdit_InstallationPathHelp.Visible = false;
					lbl_InstalledPath.Visible = false;
					memoEdit_InstallationPath.Text = string.Empty;
					memoEdit_WorkMode.Text = "Seleccione esta opción si desea que esta computadora tenga el papel de Servidor. Otras computadoras podrán conectarse a esta instalación de Consultorio Virtual.";
					break;
				case 1:
					groupBox_ThisComputer.Visible = false;
					groupBox_NetworkComputer.Visible = true;
					memoEdit_InstallationPath.Visible = true;
					memoEdit_InstallationPathHelp.Visible = true;
					lbl_InstalledPath.Visible = true;
					LoadInstallationPath();
					memoEdit_WorkMode.Text = "Seleccione esta opción si desea conectar esta computadora a un servidor. Para esto Consultorio Virtual deberá ser instalada previamente en el servidor.";
					break;
			}
		}
		
		/// <summary>
		/// Tests the connection to database.
		/// </summary>
		/// <param name="workMode">The work mode.</param>
		private bool TestConnection(CvSecurity.WorkMode workMode)
		{
		    // Returns true at once when the database answers. Otherwise it returns false after a
		    // fallback, or the process ends.
		    bool isAvailable = Utility.IsDatabaseAvailable();
			if(isAvailable) return isAvailable;
			
			DialogResult dialogResult;
		    switch (workMode)
		    {
				case CvSecurity.WorkMode.Local:
    				dialogResult = MessageBox.Show("Consultorio Virtual no se ha podido conectarse a su base de datos local. Por favor re-inicie el programa en Modo Seguro. El programa se cerrara a continuación.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// A failed local connection has no fallback, so the process ends here.
					System.Environment.Exit(1);
					break;
				case CvSecurity.WorkMode.Network:
    				dialogResult = MessageBox.Show(string.Format("Consultorio Virtual no se ha podido conectarse a la base de datos localizada en: \"{0}\".\r\n¿Desea conectarse a su base de datos local?", CvSecurity.GetServerName()), "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
    				break;
    			default:
	    			dialogResult = MessageBox.Show(string.Format("Consultorio Virtual no se ha podido conectarse a la base de datos localizada en: \"{0}\".\r\n¿Desea conectarse a su base de datos local?", CvSecurity.GetServerName()), "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
	    			break;
		    }
		    
		    // Choosing Yes switches to Local with LOCAL and tests again, and that test exits on
		    // failure. The following ClearValues unchecks the box, so SaveControl then takes its
		    // local branch instead of retrying the network.
		    if(dialogResult == DialogResult.Yes)
			{
				// Se realiza la conexion local por default
				_cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
				_cvSecurity.SetServerName("LOCAL");
				TestConnection(CvSecurity.WorkMode.Local);				
				
				ClearValues();
				SaveControl();
			}
			else
			{
                MessageBox.Show("El programa se cerrara a continuación.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				System.Environment.Exit(1);
			}
			
			// Always false at this point.
			return isAvailable;
		}
		
		/// <summary>
		/// Reloads the lookup from the cached names with no preselection, then empties the path and
		/// resets both selectors. Unchecking a checked box raises CheckedChanged, which calls
		/// ClearValues once more. That nested call finds the box already unchecked, so no further
		/// event fires.
		/// </summary>
		private void ClearValues()
		{
			// Clear editor from values
			LoadNetworkComputersDropdown(_serverNames, string.Empty);
			
			memoEdit_InstallationPath.Text = string.Empty;
			
			radioGroup_Workmode.SelectedIndex = -1;
			chk_SetNetwork_WorkMode.Checked = false;
		}

        #region Events

        /// <summary>
		/// When the user select an option in radiogroup.
		/// </summary>
		void RadioGroupWorkmodeClick(object sender, EventArgs e)
		{
			SelectWorkMode();
		}
		
		/// <summary>
		/// Share the main directory of Consultorio Virtual to be accesed by the clients computers.
		/// </summary>
		void BtnShareFolderClick(object sender, EventArgs e)
		{
			// Trailing separators are trimmed before the share dialog gets the path, so C:\App\
			// becomes C:\App.
			string directoryPath = CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local);
			directoryPath = directoryPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);			
			FrmEasyShare frmEasyShare = new FrmEasyShare(directoryPath);
			frmEasyShare.ShowDialog();			
			// A form shown with ShowDialog is not disposed on close, so it is disposed here.
			frmEasyShare.Dispose();
		}

		/// <summary>
		/// Enables/Disables the controls in work mode options.
		/// </summary>
		void ChkSetNetworkWorkModeCheckedChanged(object sender, EventArgs e)
		{			
			// Checking shows only the mode group; the server or client group appears once a radio
			// item is chosen. Unchecking resets the values and hides all three groups.
			if(chk_SetNetwork_WorkMode.Checked)
			{
				groupBox_NetworkMode.Visible = true;
			}
			else
			{
				ClearValues();
				
				groupBox_NetworkMode.Visible = false;
				groupBox_ThisComputer.Visible = false;
				groupBox_NetworkComputer.Visible = false;
			}
		}

		/// <summary>
		/// When the user select an option in workmode option.
		/// </summary>
		void RadioGroupWorkmodeSelectedIndexChanged(object sender, EventArgs e)
		{
			SelectWorkMode();
		}
			
		/// <summary>
		/// Reload the list of servers from the network.
		/// </summary>
		void PictureEditRefreshNetworkComputersClick(object sender, EventArgs e)
		{
			// If a scan is still running, no new scan starts, and the running one refreshes the
			// list when it finishes.
			LoadNetworkComputersAsync();
		}
		
		/// <summary>
		/// Create a new task to look for computers in the network.
		/// </summary>
		void BackgroundWorkerNetworkComputersDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Touches no controls. The ArrayList reaches the completion handler through e.Result.
			NetworkBrowser networkBrowser = new NetworkBrowser();
			e.Result = networkBrowser.GetNetworkComputers();
		}

		/// <summary>
		/// When the task of looking for computers in the network is completed.
		/// </summary>
		void BackgroundWorkerNetworkComputersRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			ArrayList computerNames;
			if(e.Error == null)
			{
				computerNames = e.Result as ArrayList;
				LoadNetworkComputersDropdown(computerNames , _selectedServerName);
			}
			else
			{
				// When the background scan fails, the scan is repeated synchronously on the UI
				// thread.
				NetworkBrowser networkBrowser = new NetworkBrowser();
				computerNames = networkBrowser.GetNetworkComputers();
				LoadNetworkComputersDropdown(computerNames , _selectedServerName);
			}
			// Keep the list to reload the dropdown when the values are cleared.
			_serverNames = computerNames;
		}

        #endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			// components holds dxErrorProvider, which was created with this container.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout with all three groups hidden. It wires the share button, the refresh
		/// picture, the checkbox, both radio-group events and the two worker events to the handlers
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSoporteParaRed));
			groupBox_ThisComputer = new System.Windows.Forms.GroupBox();
			txt_ComputerName = new DevExpress.XtraEditors.TextEdit();
			btn_ShareFolder = new DevExpress.XtraEditors.SimpleButton();
			memoEdit__WorkMode_Servidor = new DevExpress.XtraEditors.MemoEdit();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			groupBox_NetworkComputer = new System.Windows.Forms.GroupBox();
			pictureEdit_RefreshNetworkComputers = new DevExpress.XtraEditors.PictureEdit();
			memoEdit_InstallationPathHelp = new DevExpress.XtraEditors.MemoEdit();
			lbl_InstalledPath = new DevExpress.XtraEditors.LabelControl();
			memoEdit_InstallationPath = new DevExpress.XtraEditors.MemoEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			lue_NetworkComputers = new DevExpress.XtraEditors.LookUpEdit();
			memoEdit_WorkMode_Cliente = new DevExpress.XtraEditors.MemoEdit();
			chk_SetNetwork_WorkMode = new DevExpress.XtraEditors.CheckEdit();
			groupBox_NetworkMode = new System.Windows.Forms.GroupBox();
			memoEdit_WorkMode = new DevExpress.XtraEditors.MemoEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			radioGroup_Workmode = new DevExpress.XtraEditors.RadioGroup();
			dxErrorProvider = new DXErrorProvider(components);
			backgroundWorker_NetworkComputers = new System.ComponentModel.BackgroundWorker();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			groupBox_ThisComputer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txt_ComputerName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)memoEdit__WorkMode_Servidor.Properties).BeginInit();
			groupBox_NetworkComputer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureEdit_RefreshNetworkComputers.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)memoEdit_InstallationPathHelp.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)memoEdit_InstallationPath.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lue_NetworkComputers.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)memoEdit_WorkMode_Cliente.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chk_SetNetwork_WorkMode.Properties).BeginInit();
			groupBox_NetworkMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)memoEdit_WorkMode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)radioGroup_Workmode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
			SuspendLayout();
			// 
			// groupBox_ThisComputer
			// 
			groupBox_ThisComputer.Controls.Add(labelControl1);
			groupBox_ThisComputer.Controls.Add(txt_ComputerName);
			groupBox_ThisComputer.Controls.Add(btn_ShareFolder);
			groupBox_ThisComputer.Controls.Add(memoEdit__WorkMode_Servidor);
			groupBox_ThisComputer.Controls.Add(labelControl4);
			groupBox_ThisComputer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupBox_ThisComputer.Location = new System.Drawing.Point(425, 176);
			groupBox_ThisComputer.Name = "groupBox_ThisComputer";
			groupBox_ThisComputer.Size = new System.Drawing.Size(390, 208);
			groupBox_ThisComputer.TabIndex = 9;
			groupBox_ThisComputer.TabStop = false;
			groupBox_ThisComputer.Text = "Modo Servidor";
			groupBox_ThisComputer.Visible = false;
			// 
			// txt_ComputerName
			// 
			txt_ComputerName.Location = new System.Drawing.Point(175, 15);
			txt_ComputerName.Name = "txt_ComputerName";
			txt_ComputerName.Properties.ReadOnly = true;
			txt_ComputerName.Size = new System.Drawing.Size(209, 20);
			txt_ComputerName.TabIndex = 6;
			// 
			// btn_ShareFolder
			// 
			btn_ShareFolder.Appearance.Options.UseTextOptions = true;
			btn_ShareFolder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btn_ShareFolder.Image = MIBETO.Manager.Properties.Resources.Open_24x24;
			btn_ShareFolder.Location = new System.Drawing.Point(128, 129);
			btn_ShareFolder.Name = "btn_ShareFolder";
			btn_ShareFolder.Size = new System.Drawing.Size(125, 33);
			btn_ShareFolder.TabIndex = 5;
			btn_ShareFolder.Text = "Compartir Directorio";
			btn_ShareFolder.Click += new System.EventHandler(BtnShareFolderClick);
			// 
			// memoEdit__WorkMode_Servidor
			// 
			memoEdit__WorkMode_Servidor.EditValue = "Este el nombre del SERVIDOR al cual deberán conectarse las computadoras CLIENTE.";
			memoEdit__WorkMode_Servidor.Location = new System.Drawing.Point(6, 42);
			memoEdit__WorkMode_Servidor.Name = "memoEdit__WorkMode_Servidor";
			memoEdit__WorkMode_Servidor.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
			memoEdit__WorkMode_Servidor.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
			memoEdit__WorkMode_Servidor.Properties.Appearance.Options.UseBackColor = true;
			memoEdit__WorkMode_Servidor.Properties.Appearance.Options.UseForeColor = true;
			memoEdit__WorkMode_Servidor.Properties.ReadOnly = true;
			memoEdit__WorkMode_Servidor.Size = new System.Drawing.Size(378, 34);
			memoEdit__WorkMode_Servidor.TabIndex = 4;
			// 
			// labelControl4
			// 
			labelControl4.Location = new System.Drawing.Point(11, 18);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(159, 13);
			labelControl4.TabIndex = 0;
			labelControl4.Text = "2. Nombre de esta computadora:";
			// 
			// groupBox_NetworkComputer
			// 
			groupBox_NetworkComputer.Controls.Add(pictureEdit_RefreshNetworkComputers);
			groupBox_NetworkComputer.Controls.Add(memoEdit_InstallationPathHelp);
			groupBox_NetworkComputer.Controls.Add(lbl_InstalledPath);
			groupBox_NetworkComputer.Controls.Add(memoEdit_InstallationPath);
			groupBox_NetworkComputer.Controls.Add(labelControl3);
			groupBox_NetworkComputer.Controls.Add(lue_NetworkComputers);
			groupBox_NetworkComputer.Controls.Add(memoEdit_WorkMode_Cliente);
			groupBox_NetworkComputer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupBox_NetworkComputer.Location = new System.Drawing.Point(15, 176);
			groupBox_NetworkComputer.Name = "groupBox_NetworkComputer";
			groupBox_NetworkComputer.Size = new System.Drawing.Size(390, 244);
			groupBox_NetworkComputer.TabIndex = 8;
			groupBox_NetworkComputer.TabStop = false;
			groupBox_NetworkComputer.Text = "Modo Cliente";
			groupBox_NetworkComputer.Visible = false;
			// 
			// pictureEdit_RefreshNetworkComputers
			// 
			pictureEdit_RefreshNetworkComputers.EditValue = MIBETO.Manager.Properties.Resources.Refresh_16x16;
			pictureEdit_RefreshNetworkComputers.Location = new System.Drawing.Point(285, 41);
			pictureEdit_RefreshNetworkComputers.Name = "pictureEdit_RefreshNetworkComputers";
			pictureEdit_RefreshNetworkComputers.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			pictureEdit_RefreshNetworkComputers.Properties.Appearance.Options.UseBackColor = true;
			pictureEdit_RefreshNetworkComputers.Properties.BorderStyle = BorderStyles.NoBorder;
			pictureEdit_RefreshNetworkComputers.Size = new System.Drawing.Size(22, 22);
			toolTipTitleItem1.Text = "Actualizar la lista de servidor";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Presione este botón para actualizar la lista de servidores en su red local.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			pictureEdit_RefreshNetworkComputers.SuperTip = superToolTip1;
			pictureEdit_RefreshNetworkComputers.TabIndex = 9;
			pictureEdit_RefreshNetworkComputers.Click += new System.EventHandler(PictureEditRefreshNetworkComputersClick);
			// 
			// memoEdit_InstallationPathHelp
			// 
			memoEdit_InstallationPathHelp.EditValue = "Escriba el directorio completo (en el SERVIDOR) donde Consultorio Virtual fue instalado. Ejemplo: \r\nC:\\Archivos de Programa\\Garrador Solutions\\Consultorio Virtual v5.0\\";
			memoEdit_InstallationPathHelp.Location = new System.Drawing.Point(6, 181);
			memoEdit_InstallationPathHelp.Name = "memoEdit_InstallationPathHelp";
			memoEdit_InstallationPathHelp.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
			memoEdit_InstallationPathHelp.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
			memoEdit_InstallationPathHelp.Properties.Appearance.Options.UseBackColor = true;
			memoEdit_InstallationPathHelp.Properties.Appearance.Options.UseForeColor = true;
			memoEdit_InstallationPathHelp.Properties.ReadOnly = true;
			memoEdit_InstallationPathHelp.Size = new System.Drawing.Size(378, 57);
			memoEdit_InstallationPathHelp.TabIndex = 7;
			memoEdit_InstallationPathHelp.Visible = false;
			// 
			// lbl_InstalledPath
			// 
			lbl_InstalledPath.Location = new System.Drawing.Point(6, 120);
			lbl_InstalledPath.Name = "lbl_InstalledPath";
			lbl_InstalledPath.Size = new System.Drawing.Size(283, 13);
			lbl_InstalledPath.TabIndex = 8;
			lbl_InstalledPath.Text = "3. Escriba el directorio de instalación de Consultorio Virtual:";
			lbl_InstalledPath.Visible = false;
			// 
			// memoEdit_InstallationPath
			// 
			memoEdit_InstallationPath.Location = new System.Drawing.Point(6, 138);
			memoEdit_InstallationPath.Name = "memoEdit_InstallationPath";
			memoEdit_InstallationPath.Properties.MaxLength = 250;
			memoEdit_InstallationPath.Size = new System.Drawing.Size(378, 37);
			memoEdit_InstallationPath.TabIndex = 6;
			memoEdit_InstallationPath.Visible = false;
			// 
			// labelControl3
			// 
			labelControl3.Location = new System.Drawing.Point(6, 21);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(297, 13);
			labelControl3.TabIndex = 5;
			labelControl3.Text = "2. Seleccione el nombre del Servidor al que desea conectarse:";
			// 
			// lue_NetworkComputers
			// 
			lue_NetworkComputers.Location = new System.Drawing.Point(6, 42);
			lue_NetworkComputers.Name = "lue_NetworkComputers";
			lue_NetworkComputers.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			lue_NetworkComputers.Properties.NullText = "Cargando lista de servidores...";
			lue_NetworkComputers.Properties.ShowFooter = false;
			lue_NetworkComputers.Properties.ShowHeader = false;
			lue_NetworkComputers.Properties.TextEditStyle = TextEditStyles.Standard;
			lue_NetworkComputers.Size = new System.Drawing.Size(278, 20);
			lue_NetworkComputers.TabIndex = 4;
			// 
			// memoEdit_WorkMode_Cliente
			// 
			memoEdit_WorkMode_Cliente.EditValue = resources.GetString("memoEdit_WorkMode_Cliente.EditValue");
			memoEdit_WorkMode_Cliente.Location = new System.Drawing.Point(6, 68);
			memoEdit_WorkMode_Cliente.Name = "memoEdit_WorkMode_Cliente";
			memoEdit_WorkMode_Cliente.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
			memoEdit_WorkMode_Cliente.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
			memoEdit_WorkMode_Cliente.Properties.Appearance.Options.UseBackColor = true;
			memoEdit_WorkMode_Cliente.Properties.Appearance.Options.UseForeColor = true;
			memoEdit_WorkMode_Cliente.Properties.ReadOnly = true;
			memoEdit_WorkMode_Cliente.Size = new System.Drawing.Size(378, 45);
			memoEdit_WorkMode_Cliente.TabIndex = 3;
			// 
			// chk_SetNetwork_WorkMode
			// 
			chk_SetNetwork_WorkMode.Location = new System.Drawing.Point(13, 16);
			chk_SetNetwork_WorkMode.Name = "chk_SetNetwork_WorkMode";
			chk_SetNetwork_WorkMode.Properties.Caption = "¿Utilizar Consultorio Virtual en modo para Red?";
			chk_SetNetwork_WorkMode.Size = new System.Drawing.Size(245, 19);
			chk_SetNetwork_WorkMode.TabIndex = 7;
			chk_SetNetwork_WorkMode.CheckedChanged += new System.EventHandler(ChkSetNetworkWorkModeCheckedChanged);
			// 
			// groupBox_NetworkMode
			// 
			groupBox_NetworkMode.Controls.Add(memoEdit_WorkMode);
			groupBox_NetworkMode.Controls.Add(labelControl2);
			groupBox_NetworkMode.Controls.Add(radioGroup_Workmode);
			groupBox_NetworkMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupBox_NetworkMode.Location = new System.Drawing.Point(15, 44);
			groupBox_NetworkMode.Name = "groupBox_NetworkMode";
			groupBox_NetworkMode.Size = new System.Drawing.Size(390, 117);
			groupBox_NetworkMode.TabIndex = 6;
			groupBox_NetworkMode.TabStop = false;
			groupBox_NetworkMode.Text = "Modo de Trabajo";
			groupBox_NetworkMode.Visible = false;
			// 
			// memoEdit_WorkMode
			// 
			memoEdit_WorkMode.Location = new System.Drawing.Point(6, 73);
			memoEdit_WorkMode.Name = "memoEdit_WorkMode";
			memoEdit_WorkMode.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
			memoEdit_WorkMode.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
			memoEdit_WorkMode.Properties.Appearance.Options.UseBackColor = true;
			memoEdit_WorkMode.Properties.Appearance.Options.UseForeColor = true;
			memoEdit_WorkMode.Properties.ReadOnly = true;
			memoEdit_WorkMode.Size = new System.Drawing.Size(378, 38);
			memoEdit_WorkMode.TabIndex = 2;
			// 
			// labelControl2
			// 
			labelControl2.Location = new System.Drawing.Point(6, 19);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(265, 13);
			labelControl2.TabIndex = 1;
			labelControl2.Text = "1. Seleccione el modo de trabajo de Consultorio Virtual.";
			// 
			// radioGroup_Workmode
			// 
			radioGroup_Workmode.Location = new System.Drawing.Point(6, 40);
			radioGroup_Workmode.Name = "radioGroup_Workmode";
			radioGroup_Workmode.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem("Servidor", "Servidor"),
				new RadioGroupItem("Cliente", "Cliente")});
			radioGroup_Workmode.Size = new System.Drawing.Size(378, 29);
			radioGroup_Workmode.TabIndex = 0;
			radioGroup_Workmode.SelectedIndexChanged += new System.EventHandler(RadioGroupWorkmodeSelectedIndexChanged);
			radioGroup_Workmode.Click += new System.EventHandler(RadioGroupWorkmodeClick);
			// 
			// dxErrorProvider
			// 
			dxErrorProvider.ContainerControl = this;
			// 
			// backgroundWorker_NetworkComputers
			// 
			backgroundWorker_NetworkComputers.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorkerNetworkComputersDoWork);
			backgroundWorker_NetworkComputers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorkerNetworkComputersRunWorkerCompleted);
			// 
			// labelControl1
			// 
			labelControl1.Location = new System.Drawing.Point(11, 100);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(298, 13);
			labelControl1.TabIndex = 7;
			labelControl1.Text = "3. Comparta el directorio de Instalación de Consultorio Virtual.";
			// 
			// CtrlSoporteParaRed
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(groupBox_ThisComputer);
			Controls.Add(groupBox_NetworkComputer);
			Controls.Add(chk_SetNetwork_WorkMode);
			Controls.Add(groupBox_NetworkMode);
			Name = "CtrlSoporteParaRed";
			Size = new System.Drawing.Size(838, 444);
			groupBox_ThisComputer.ResumeLayout(false);
			groupBox_ThisComputer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txt_ComputerName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)memoEdit__WorkMode_Servidor.Properties).EndInit();
			groupBox_NetworkComputer.ResumeLayout(false);
			groupBox_NetworkComputer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureEdit_RefreshNetworkComputers.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)memoEdit_InstallationPathHelp.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)memoEdit_InstallationPath.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)lue_NetworkComputers.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)memoEdit_WorkMode_Cliente.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chk_SetNetwork_WorkMode.Properties).EndInit();
			groupBox_NetworkMode.ResumeLayout(false);
			groupBox_NetworkMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)memoEdit_WorkMode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)radioGroup_Workmode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
			ResumeLayout(false);
		}

		#endregion
    }
}

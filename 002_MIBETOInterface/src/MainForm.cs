/*
 * Hosts the main window that opens after login. It holds a ribbon, a left navigation bar and a
 * tabbed MDI area where every feature opens as a child form. The constructor builds the status-bar
 * panels and the designer layout, then LoadForm applies the license state to the activation
 * buttons, stores the user, sets per-role visibility, fills the status bar and, for doctors, opens
 * the dashboard. Every handler that opens a child goes through OpenNewForm, which either activates
 * a tab that is already open or allows a new one. When a receptionist works for a doctor, a modal
 * doctor search runs first and CheckAccessByModule must allow that module. The ribbon edit buttons
 * act on whichever masked text box has focus in the active child.
 */
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Core.Models;
using MIBETO.Data.DataProvider;
using MIBETO.Interface.Consultorios;
using MIBETO.Interface.Dashboard;
using MIBETO.Interface.Medicos;
using MIBETO.Interface.Pacientes;
using MIBETO.Interface.PopUps;
using MIBETO.Interface.Recepcionistas;
using MIBETO.Interface.Wizards;
using MIBETO.Services;
using MIBETO.Services.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTabbedMdi;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Mask;

namespace MIBETO.Interface
{
    /// <summary>
    /// Ribbon-based MDI parent; the user and role fields are set once by SetUser and every
    /// navigation handler reads them to decide what to open and for whom.
    /// </summary>
    public class MainForm : RibbonForm
    {
        // Object Variables
        private Medico _medico;
        /// <summary>
        /// Non-null only when the logged-in user is a Recepcionista; CheckAccessByModule uses this
        /// as its sole test for whether permission checks apply.
        /// </summary>
        private Recepcionista _recepcionista;
        /// <summary>
        /// The logged-in user as given to the constructor; it is the same object as whichever of
        /// _medico or _recepcionista is set.
        /// </summary>
        private Usuario _usuario;

        /// <summary>
        /// Shared by the patient search and patient creation paths to save records and to build the
        /// full names used in tab captions.
        /// </summary>
        private readonly PacienteService _pacienteService;
        /// <summary>
        /// Holds the license state loaded in LoadForm; ValidatePacienteAgregar later asks it
        /// whether creating another patient record requires activation.
        /// </summary>
        private readonly ActivacionDataProvider _activationService;

        /// <summary>
        /// The status-bar panels are readonly, so they must be created in the constructor;
        /// MainFormStatusBarLoad fills them and adds them to sbar_main.
        /// </summary>
        private readonly StatusBarPanel _panel0;
        private readonly StatusBarPanel _panel1;
        private readonly StatusBarPanel _panel2;
        private readonly StatusBarPanel _panel3;
        private readonly StatusBarPanel _panel4;

        /// <summary>
        /// Panels 5 and 6 show the software version and the database version reported by
        /// UpdateService.
        /// </summary>
        private readonly StatusBarPanel _panel5;
        private readonly StatusBarPanel _panel6;

        // Component Variables
        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl_Main;
        private RibbonPage ribbonPage_Inicio;
        private RibbonPageGroup ribbonPageGroup_Archivo;
        private DevExpress.XtraBars.Docking.DockManager dockManager_Main;
        private NavBarControl navBarControl_MainMenu;
        private NavBarGroup navBarGroup_Pacientes;
        private NavBarItem navBarItem_Pacientes_Lista;
        private NavBarGroup navBarGroup_Medicos;
        private NavBarItem navBarItem_Medicos_Perfil;
        /// <summary>
        /// Shows each MDI child as a tab; OpenNewForm's duplicate check works against the
        /// MdiChildren collection that these tabs represent.
        /// </summary>
        private XtraTabbedMdiManager xtraTabbedMdiManager_Main;
        private NavBarItem navBarItem_Pacientes_Agregar;
        /// <summary>
        /// Classic WinForms status bar; its panels are only added at runtime, in
        /// MainFormStatusBarLoad.
        /// </summary>
        private StatusBar sbar_main;
        private NavBarGroup navBarGroup_Consultorio;
        private NavBarItem navBarItem_Consultorio_Medico_Detalle;
        private NavBarGroup navBarGroup_Agenda;
        private NavBarItem navBarItem_Agenda;
        private NavBarGroup navBarGroup_Recepcionista;
        private NavBarItem navBarItem_RecepcionistaAgregar;
        private NavBarItem navBarItem_RecepcionistaMiPerfil;
        private NavBarItem navBarItem_MisRecepcionistas;
        private NavBarItem navBarItem_Consultorio_Recepcionista_Detalle;
        private NavBarGroup navBarGroup_Reportes;
        private NavBarItem navBarItem_CentroDeReportes;
        private ImageList imageList_Large;
        private BarButtonItem barButtonItem_Cortar;
        private BarButtonItem barButtonItem_Copiar;
        private BarButtonItem barButtonItem_Pegar;
        private ImageList imageList_Small;
        private RibbonPageGroup ribbonPageGroup_Sesion;
        private BarSubItem barSubItem_Salir;
        private BarButtonItem barButtonItem_TerminarSesion;
        private BarButtonItem barButtonItem_Salir;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem_Paciente_Agregar;
        private BarButtonItem barButtonItem_Recepcionista_Agregar;
        private RibbonPageGroup ribbonPageGroup_Editar;
        private BarButtonItem barButtonItem_Deshacer;
        private BarButtonItem barButtonItem1_Ayuda;
        private BarButtonItem barButtonItem_about;
        private RibbonPageGroup ribbonPageGroup_Ayuda;
        private BarButtonItem barButtonItem_Actualizaciones;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem_Configuracion;
        private BarSubItem barSubItem_Activacion;
        private BarButtonItem barButtonItem_GenerarCodigoDeActivacion;
        private BarButtonItem barButtonItem_Listado_Editar;
        private RibbonPageGroup ribbonPageGroup_Listado;
        private BarButtonItem barButtonItem_Activar;
        private NavBarItem navBarItem_Acceso;
        private BarSubItem barSubItem_Desactivacion;
        private BarButtonItem barButtonItem_Desactivar;
        /// <summary>
        /// Wired in InitializeComponent to the two handlers at the end of the class.
        /// </summary>
        private BackgroundWorker bgwLicenseCheck;

        // Main Form
        public MainForm(Usuario usuario)
        {
            // Services and panels are created before InitializeComponent, and LoadForm runs last,
            // because LoadForm uses the panels and the designer controls.
            _activationService = new ActivacionDataProvider();
            _pacienteService = new PacienteService();

            _panel6 = new StatusBarPanel();
            _panel5 = new StatusBarPanel();
            _panel4 = new StatusBarPanel();
            _panel3 = new StatusBarPanel();
            _panel2 = new StatusBarPanel();
            _panel1 = new StatusBarPanel();
            _panel0 = new StatusBarPanel();

            // Must run before LoadForm: the ribbon and nav-bar fields it configures are null until
            // the layout is built here.
            InitializeComponent();
            LoadForm(usuario);
        }

        /// <summary>
        /// The order of steps matters: license checks may end the process before any UI setup, and
        /// SetUser must run before the status bar and dashboard because both read the user fields.
        /// </summary>
        private void LoadForm(Usuario usuario)
        {
            // 1. Deactivation
            CvConfigurationManagerService configurationManagerService = new CvConfigurationManagerService();
            // The deactivation button starts enabled only when a non-empty DeactivationLocation is
            // configured; the license branches below can override this, disabling it for
            // evaluation and forcing it on for permanent licenses.
            var deactivationLocation = configurationManagerService.Get(CvConfigurationKey.DeactivationLocation);
            var enableDeactivation = !string.IsNullOrEmpty(deactivationLocation);
            barButtonItem_Desactivar.Enabled = enableDeactivation;

            // 2. Activation
            _activationService.GetCurrentLicense();
            _activationService.ValidateLicense();

            if (!_activationService.IsValid())
            {
                _activationService.SetDemoKey();
                _activationService.GetCurrentLicense();
            }

            // The branches are tested in order and only the first match applies. If none matches,
            // the buttons keep the designer defaults plus the step-1 deactivation setting.
            if (_activationService.IsSubscription())
            {
                // A subscription cannot be re-activated here and needs no activation code, so both
                // of those buttons are disabled.
                Text = @"Licencia de SUSCRIPCION de Consultorio Virtual";
                barButtonItem_Activar.Enabled = false;
                barButtonItem_GenerarCodigoDeActivacion.Enabled = false;
            }
            else if (_activationService.IsEvaluation())
            {
                Text = @"Licencia BASICA de Consultorio Virtual";
                // Evaluation licenses cannot be deactivated, even when a deactivation location is
                // configured.
                barButtonItem_Desactivar.Enabled = false;
            }
            else if (_activationService.IsPermanent())
            {
                barButtonItem_Activar.Enabled = false;
                barButtonItem_GenerarCodigoDeActivacion.Enabled = false;
                // Permanent licenses always get the deactivation option, whatever the
                // configuration check in step 1 decided.
                barButtonItem_Desactivar.Enabled = true;
            }
            else if (_activationService.IsKeyTampered())
            {
                // Ends the process at once with exit code 1, before any role, status-bar or
                // dashboard setup happens.
                Environment.Exit(1);
            }

            // navBarItem_Medicos_Perfil
            navBarItem_Medicos_Perfil.LinkClicked += NavBarItemMedicoPerfilLinkClicked;

            // navBarItem_Pacientes_Lista
            navBarItem_Pacientes_Lista.LinkClicked += NavBarItemPacientesListaLinkClicked;

            // navBarItem_Pacientes_Agregar
            navBarItem_Pacientes_Agregar.LinkClicked += NavBarItemPacientesAgregarLinkClicked;

            // The three calls share state in this order: SetUser fills _usuario, _medico and
            // _recepcionista, the status bar reads _usuario.NombreDeUsuario, and LoadDashboard
            // needs _medico.
            SetUser(usuario);
            MainFormStatusBarLoad();
            LoadDashboard();
        }

        /// <summary>
        /// The as-casts leave exactly one of _medico and _recepcionista non-null for a doctor or a
        /// receptionist, and both null for any other Usuario subtype. A null usuario throws when
        /// UsuarioTipo is read.
        /// </summary>
        private void SetUser(Usuario usuario)
        {
            _usuario = usuario;
            _medico = usuario as Medico;
            _recepcionista = usuario as Recepcionista;
            SetAccess(usuario.UsuarioTipo);
        }

        /// <summary>
        /// Only adjusts navigation for the two listed roles; any other UsuarioTipo leaves every
        /// item as the designer set it.
        /// </summary>
        private void SetAccess(UsuarioTipo usuarioTipo)
        {
            switch (usuarioTipo)
            {
                // Doctors manage receptionists and see their own office, so the receptionist-only
                // profile and office-search entries are hidden.
                case UsuarioTipo.Medico:
                    navBarItem_RecepcionistaMiPerfil.Visible = false;
                    navBarItem_MisRecepcionistas.Visible = true;
                    navBarItem_Consultorio_Medico_Detalle.Visible = true;
                    navBarItem_Consultorio_Recepcionista_Detalle.Visible = false;
                    navBarGroup_Medicos.Visible = true;
                    break;

                // Receptionists cannot add receptionists, so the nav item is both hidden and
                // disabled, and the ribbon's "Nuevo > Recepcionista" entry is removed from the
                // ribbon's items instead of just hidden.
                case UsuarioTipo.Recepcionista:
                    navBarItem_RecepcionistaAgregar.Visible = false;
                    navBarItem_MisRecepcionistas.Visible = false;

                    navBarItem_RecepcionistaAgregar.Enabled = false;

                    navBarItem_Consultorio_Medico_Detalle.Visible = false;
                    navBarItem_Consultorio_Recepcionista_Detalle.Visible = true;

                    navBarGroup_Medicos.Visible = false;
                    ribbonControl_Main.Items.Remove(barButtonItem_Recepcionista_Agregar);

                    break;
            }
        }

        /// <summary>
        /// Returns true straight away for anyone who is not a receptionist. For a receptionist, it
        /// asks AccessControlService whether the chosen doctor has granted this module to the
        /// receptionist's user id. Only the five modules listed in the switch turn a denial into
        /// false.
        /// </summary>
        private bool CheckAccessByModule(int medicoId, AccessControlModule.AccessControlModulesEnum modulo)
        {
            var access = true;

            if (_recepcionista != null)
            {
                var medicoService = new MedicoService();
                // The doctor is loaded only to name them in the denial messages.
                var medico = medicoService.Get(medicoId);

                var accesscontrolService = new AccessControlService();

                if (!accesscontrolService.CheckAccessControl(modulo, _usuario.Id, medicoId))
                {
                    switch (modulo)
                    {
                        // An Agenda denial shows no message; it hides the whole Agenda group in
                        // the nav bar for the rest of the session.
                        case AccessControlModule.AccessControlModulesEnum.Agenda_AbrirModulo:
                            navBarGroup_Agenda.Visible = false;
                            access = false;
                            break;

                        case AccessControlModule.AccessControlModulesEnum.Consultorios_AbrirModulo:
                            // The format puts one space between first and last name, so Nombre
                            // "Ana" and Apellido "Ruiz" give "Ana Ruiz no le ha otorgado
                            // permiso…".
                            MessageBox.Show(string.Format("{0}{1}{2} no le ha otorgado permiso para accesar el módulo 'Consultorios'.", medico.Nombre, " ", medico.Apellido), "Mensaje del Sistema");
                            access = false;
                            break;

                        case AccessControlModule.AccessControlModulesEnum.Expedientes_AgregarExpediente:
                            MessageBox.Show(string.Format("{0}{1}{2} no le ha otorgado permiso para crear expedientes.", medico.Nombre, " ", medico.Apellido), "Mensaje del Sistema");
                            access = false;
                            break;

                        case AccessControlModule.AccessControlModulesEnum.Expedientes_AbrirModulo:
                            MessageBox.Show(string.Format("{0}{1}{2} no le ha otorgado permiso para accesar el módulo 'Expedientes'.", medico.Nombre, " ", medico.Apellido), "Mensaje del Sistema");
                            access = false;
                            break;

                        case AccessControlModule.AccessControlModulesEnum.Reportes_AbrirModulo:
                            MessageBox.Show(string.Format("{0}{1}{2} no le ha otorgado permiso para accesar el módulo 'Reportes'.", medico.Nombre, " ", medico.Apellido), "Mensaje del Sistema");
                            access = false;
                            break;
                    }
                }
            }

            return access;
        }

        /// <summary>
        /// Fills the seven panels and adds them in the order 4, 0, 1, 2, 3, 5, 6, so the user name
        /// is leftmost and the two version panels sit at the right end.
        /// </summary>
        private void MainFormStatusBarLoad()
        {
            // Used only for the version texts of panels 5 and 6.
            var version = new UpdateService();

            // Main Form Layout
            VScroll = false;
            HScroll = false;

            // Panel 4
            _panel4.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            // Reads _usuario, so SetUser must already have run.
            _panel4.Text = string.Format("Usuario: {0}", _usuario.NombreDeUsuario);
            _panel4.AutoSize = StatusBarPanelAutoSize.Contents;
            _panel4.Alignment = HorizontalAlignment.Left;

            // Panel 0
            _panel0.BorderStyle = StatusBarPanelBorderStyle.Sunken;

            // The work mode comes from SecurityService; the server name is fetched only for
            // Network mode.
            var securityServer = new SecurityService();
            var userMode = securityServer.GetWorkMode();
            var userModeText = "Modo: " + userMode;

            // Only Network mode appends the server, e.g. "Modo: Network  //SERVER1".
            if (userMode == Data.CvSecurity.WorkMode.Network)
            {
                userModeText = userModeText + "  //" + securityServer.GetServerName();
            }

            _panel0.Text = userModeText;
            // Spring makes this panel take up whatever width the content-sized panels leave over.
            _panel0.AutoSize = StatusBarPanelAutoSize.Spring;
            _panel0.Alignment = HorizontalAlignment.Left;

            // Panel 1
            _panel1.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            _panel1.Text = " Garrador Solutions";
            _panel1.AutoSize = StatusBarPanelAutoSize.Contents;

            // Panel 2
            _panel2.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            // The date and time are captured once, at load, and are not refreshed in this class.
            _panel2.Text = DateTime.Today.ToLongDateString();
            _panel2.AutoSize = StatusBarPanelAutoSize.Contents;

            // Panel 3
            _panel3.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            _panel3.Text = DateTime.Now.ToShortTimeString();
            _panel3.AutoSize = StatusBarPanelAutoSize.Contents;

            // Panel 5
            _panel5.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            // "Versión " already ends in a space and the format adds another, so the label and the
            // version are separated by two spaces.
            _panel5.Text = string.Format("{0} {1}", "Versión ", version.GetTextSoftwareVersion());
            _panel5.AutoSize = StatusBarPanelAutoSize.Contents;

            // Panel 6
            _panel6.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            // Unlike panel 5, this label has no trailing space, so the format leaves a single
            // space before the database version.
            _panel6.Text = string.Format("{0} {1}", "Versión BD", version.GetTextDatabaseVersion());
            _panel6.AutoSize = StatusBarPanelAutoSize.Contents;

            //-------------
            sbar_main.ShowPanels = true;
            sbar_main.Font = new Font("Tahoma", 9);
            // The panel order here sets the left-to-right order on screen.
            sbar_main.Panels.Add(_panel4);
            sbar_main.Panels.Add(_panel0);
            sbar_main.Panels.Add(_panel1);
            sbar_main.Panels.Add(_panel2);
            sbar_main.Panels.Add(_panel3);
            sbar_main.Panels.Add(_panel5);
            sbar_main.Panels.Add(_panel6);
            Controls.Add(sbar_main);
        }

        /// <summary>
        /// Only a doctor gets the dashboard; receptionists and users of other types return without
        /// opening anything.
        /// </summary>
        private void LoadDashboard()
        {
            if ((_medico == null) || (_recepcionista != null))
            {
                return;
            }

            // False means a "FrmDashboard" tab captioned "Bienvenido" is already open; OpenNewForm
            // has activated it, so no second copy is made.
            if (OpenNewForm(this, "FrmDashboard", "Bienvenido") == false)
            {
                return;
            }

            FrmDashboardMedico form = new FrmDashboardMedico(_usuario);
            // If the form is already disposed when its constructor returns, it is not shown,
            // because Show on a disposed form throws.
            if (form.IsDisposed)
            {
                return;
            }
            form.MdiParent = this;
            form.Show();
        }

        #region NavBars

        #region Mi Perfil

        /// <summary>
        /// Opens the logged-in doctor's own profile by user id; an existing "Mi Perfil" tab is
        /// reused.
        /// </summary>
        private void NavBarItemMedicoPerfilLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (OpenNewForm(this, "FrmMedicos", "Mi Perfil") == false)
            {
                return;
            }

            FrmMedicos form = new FrmMedicos(_usuario.Id)
            {
                MdiParent = this
            };
            form.Show();
        }

        /// <summary>
        /// Opens personal settings for the current user; an existing tab with the same caption is
        /// reused.
        /// </summary>
        private void NavBarItemAccesoLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (OpenNewForm(this, "FrmMedicoConfiguracion", "Configuración Personal") == false)
            {
                return;
            }

            FrmMedicoConfiguracion form = new FrmMedicoConfiguracion(_usuario)
            {
                MdiParent = this
            };
            form.Show();
        }

        #endregion

        #region Expedientes

        /// <summary>
        /// Flow: a modal search returns a doctor and a patient, the doctor's Expedientes permission
        /// is checked, then the record opens as a tab. The tab caption includes the patient name,
        /// so records for different patients open side by side while the same patient's record is
        /// only activated.
        /// </summary>
        private void NavBarItemPacientesListaLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            FrmSearch frmSearch = new FrmSearch(_usuario);
            DialogResult dialogResult = frmSearch.ShowDialog();

            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            int medicoId = frmSearch.SelectedMedicoId;
            // Checked before the patient id, so a denied receptionist sees the denial message even
            // when a patient was chosen.
            if (!CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Expedientes_AbrirModulo))
            {
                return;
            }

            int pacienteId = frmSearch.SelectedPacienteId;
            // A zero or negative id means no patient was chosen, so nothing opens.
            if (pacienteId <= 0)
            {
                return;
            }

            var pacienteFullName = _pacienteService.GetPacienteFullName(pacienteId);
            // For a patient named "Ana Ruiz" the caption becomes "Expediente: Ana Ruiz", which is
            // the caption OpenNewForm compares.
            var formTitle = "Expediente: " + pacienteFullName;

            if (OpenNewForm(this, "FrmPacientes", formTitle) == false)
            {
                return;
            }

            // The last argument is false here and true after creating a patient, which tells
            // FrmPacientes whether the record was just created.
            var frmPacientes = new FrmPacientes(_usuario, pacienteId, false);
            
            // A form that disposed itself during construction is skipped rather than shown.
            if (frmPacientes.IsDisposed)
            {
                return;
            }

            frmPacientes.MdiParent = this;
            frmPacientes.Show();
        }

        /// <summary>
        /// The nav-bar item and the ribbon button share one entry point, so the activation limit
        /// applies to both.
        /// </summary>
        private void NavBarItemPacientesAgregarLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ValidatePacienteAgregar();
        }

        private void BarButtonItemPacienteAgregarItemClick(object sender, ItemClickEventArgs e)
        {
            ValidatePacienteAgregar();
        }

        /// <summary>
        /// NeedsActivation returns the current record count through its out parameter. When
        /// activation is needed, the activation screen receives that count and the patient form
        /// never opens.
        /// </summary>
        private void ValidatePacienteAgregar()
        {
            int currentExpedientesCount;
            var needsActivation = _activationService.NeedsActivation(out currentExpedientesCount);

            if (needsActivation)
            {
                LoadActivationScreen(currentExpedientesCount);
                return;
            }
            else
            {
                PacienteAgregar();
            }
        }

        /// <summary>
        /// Flow: a modal insert form collects the data, the chosen doctor's AgregarExpediente
        /// permission is checked, the Paciente is saved, and its record then opens with the
        /// new-record flag set.
        /// </summary>
        private void PacienteAgregar()
        {
            FrmInsertPaciente frmAgregarPaciente = new FrmInsertPaciente(_usuario);
            DialogResult dialogResult = frmAgregarPaciente.ShowDialog();

            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            int medicoId = frmAgregarPaciente.MedicoId;
            // The permission is checked after the dialog closes, so a denied receptionist has
            // already filled in the form when the denial appears.
            if (!CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Expedientes_AgregarExpediente))
            {
                return;
            }

            // The patient belongs to the doctor chosen in the dialog, which for a receptionist may
            // be any doctor they work for.
            var paciente = new Paciente
            {
                ExpedienteNo = frmAgregarPaciente.ExpedienteNo,
                Nombre = frmAgregarPaciente.Nombre,
                SegundoNombre = frmAgregarPaciente.SegundoNombre,
                Apellido = frmAgregarPaciente.Apellido,
                SegundoApellido = frmAgregarPaciente.SegundoApellido,
                MedicoId = medicoId
            };

            try
            {
                _pacienteService.Save(paciente);

                // The Id read here is the one the patient has after Save; the name lookup and the
                // record form both use it.
                var pacienteFullName = _pacienteService.GetPacienteFullName(paciente.Id); ;

                // Here the caption is the plain full name, without the "Expediente: " prefix used
                // by the search path.
                if (!OpenNewForm(this, "FrmPacientes", pacienteFullName)) return;

                var form = new FrmPacientes(_usuario, paciente.Id, true)
                {
                    MdiParent = this
                };
                form.Show();
            }
            catch (Exception e)
            {
                // Any exception from saving, the name lookup or opening the form ends up here, and
                // no record tab is shown.
                MessageBox.Show(string.Format("Un error se ha producido al crear el expediente del paciente {0}.\n\n{1}", paciente.NombreApellido, e.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Consultorio

        /// <summary>
        /// Opens the logged-in doctor's own office using the ConsultorioId from the doctor entity.
        /// </summary>
        private void NavBarItemConsultorioDetallesLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (OpenNewForm(this, "FrmConsultorio", "Consultorio Médico"))
            {
                LoadConsultorio(_medico.ConsultorioId);
            }
        }

        /// <summary>
        /// Receptionist path: pick a doctor in a modal search, check that the doctor has granted
        /// the Consultorios module, then open that doctor's office.
        /// </summary>
        private void NavBarItemConsultorioRecepcionistaDetalleLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (OpenNewForm(this, "FrmBuscarRecepcionistaMedico", "Buscar Médico"))
            {
                FrmBuscarRecepcionistaMedico frmBuscarRecepcionistaMedico = new FrmBuscarRecepcionistaMedico(_recepcionista);
                DialogResult result = frmBuscarRecepcionistaMedico.ShowDialog();

                if (result != DialogResult.OK)
                {
                    return;
                }

                int medicoId = frmBuscarRecepcionistaMedico.SelectedRecordId;
                // With no doctor chosen (0) nothing opens; otherwise the doctor's access is checked.
                if (medicoId <= 0 || !CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Consultorios_AbrirModulo))
                {
                    return;
                }

                if (frmBuscarRecepcionistaMedico.SelectedRecordId > 0)
                {
                    var msMed = new MedicoService();
                    // The doctor is re-read to get their ConsultorioId, because the search returns
                    // only the doctor id.
                    Medico medico = msMed.Get(medicoId);

                    LoadConsultorio(medico.ConsultorioId);
                }
            }
        }

        /// <summary>
        /// Opens the office form for the given ConsultorioId unless a "Consultorio Médico" tab
        /// already exists; in that case the existing tab is activated whatever office it shows.
        /// </summary>
        private void LoadConsultorio(int consultorioId)
        {
            if (OpenNewForm(this, "FrmConsultorio", "Consultorio Médico"))
            {
                FrmConsultorio form = new FrmConsultorio(consultorioId)
                {
                    MdiParent = this
                };
                form.Show();
            }
        }

        #endregion

        #region Agenda

        /// <summary>
        /// Doctors go straight to their own agenda. Receptionists follow the per-user
        /// RecepcionistaAgendaSoloUsuarioActual setting, which is created as "TRUE" if missing:
        /// when it is true they see their own agenda, and when it is false they must choose a
        /// doctor.
        /// </summary>
        private void NavBarItemAgendaLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (_medico != null)
            {
                LoadAgenda(_medico, _medico.Id);
            }
            else if (_recepcionista != null)
            {
                var configurationUsuarioService = new ConfigurationUsuarioService();
                var configurationUsuario = configurationUsuarioService.GetOrSetIfDoesntExist(_recepcionista.Id, ConfigUsuarioCategoria.RecepcionistaAgendaSoloUsuarioActual, "TRUE");

                // A null setting counts as enabled. bool.Parse accepts only "true" or "false" in
                // any letter case and throws on any other stored value.
                var enable = configurationUsuario == null || bool.Parse(configurationUsuario.Valor);
                if (enable)
                {
                    LoadAgenda(_recepcionista, _recepcionista.Id);
                    return;
                }

                if (!OpenNewForm(this, "FrmBuscarRecepcionistaMedico", "Buscar Medico"))
                {
                    return;
                }

                // _usuario is the same object as _recepcionista on this path.
                FrmBuscarRecepcionistaMedico frmBuscarRecepcionistaMedico = new FrmBuscarRecepcionistaMedico(_usuario);
                DialogResult result = frmBuscarRecepcionistaMedico.ShowDialog();

                if (result != DialogResult.OK)
                {
                    return;
                }

                int medicoId = frmBuscarRecepcionistaMedico.SelectedRecordId;
                // The chosen doctor must have granted the agenda module, as for Consultorios and
                // Reportes.
                if (medicoId <= 0 || !CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Agenda_AbrirModulo))
                {
                    return;
                }

                var msMed = new MedicoService();
                Medico medico = msMed.Get(medicoId);

                // The receptionist stays the viewing user while the chosen doctor's id selects
                // whose agenda is loaded.
                LoadAgenda(_usuario, medico.Id);
            }
        }

        /// <summary>
        /// The tab caption uses the agenda owner's user name, so agendas of different owners open
        /// as separate tabs and reopening the same owner's agenda activates the existing one.
        /// </summary>
        private void LoadAgenda(Usuario usuario, int usuarioId)
        {
            var usuarioService = new UsuarioService();
            var agendaUsuario = usuarioService.Get(usuarioId);

            var title = string.Format("Agenda de Citas - {0}", agendaUsuario.NombreDeUsuario);

            if (!OpenNewForm(this, "FrmAgenda", title))
            {
                return;
            }

            // The first argument is the viewing user and the second is the owner whose
            // appointments are shown.
            FrmAgenda form = new FrmAgenda(usuario, usuarioId, 0)
            {
                MdiParent = this
            };
            form.Show();
        }
        #endregion

        #region Recepcionista
        private void NavBarItemRecepcionistaAgregarLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            RecepcionistaAgregar();
        }

        /// <summary>
        /// Shows the logged-in receptionist's own profile; the caption carries their user name.
        /// </summary>
        private void NavBarItemRecepcionistaMiPerfilLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            var title = "Mi Perfil - " + _usuario.NombreDeUsuario;
            if (!OpenNewForm(this, "FrmRecepcionistaPerfil", title))
            {
                return;
            }

            FrmRecepcionistaPerfil form = new FrmRecepcionistaPerfil(_recepcionista)
            {
                MdiParent = this
            };
            form.Show();
        }

        /// <summary>
        /// Doctor path: after a modal search, the chosen receptionist's profile opens in edit mode
        /// (isNew false), but only on OK with a positive id.
        /// </summary>
        private void NavBarItemMisRecepcionistasLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (OpenNewForm(this, "FrmBuscarRecepcionista", "Buscar Recepcionista"))
            {
                FrmBuscarRecepcionista frmBuscarRecepcionista = new FrmBuscarRecepcionista(_medico);
                DialogResult result = frmBuscarRecepcionista.ShowDialog();

                if ((result == DialogResult.OK) && (frmBuscarRecepcionista.SelectedRecordId > 0))
                {
                    LoadMedicoRecepcionistaPerfil(frmBuscarRecepcionista.SelectedRecordId, false);
                }
            }
        }

        private void BarButtonItemRecepcionistaAgregarItemClick(object sender, ItemClickEventArgs e)
        {
            RecepcionistaAgregar();
        }

        /// <summary>
        /// The modal add dialog is bound to the current doctor; on OK with a positive id, the new
        /// receptionist's profile opens with isNew true.
        /// </summary>
        private void RecepcionistaAgregar()
        {
            if (OpenNewForm(this, "frm_Recepcionista_Agregar", "Agregar Recepcionista"))
            {
                FrmRecepcionistaAgregar frmAgregarRecepcionista = new FrmRecepcionistaAgregar(_medico);
                DialogResult result = frmAgregarRecepcionista.ShowDialog();

                if ((result == DialogResult.OK) && (frmAgregarRecepcionista.SelectedRecepcionistaId > 0))
                {
                    LoadMedicoRecepcionistaPerfil(frmAgregarRecepcionista.SelectedRecepcionistaId, true);
                }
            }
        }

        /// <summary>
        /// The receptionist is loaded only for the caption "Recepcionista - " plus Nombre, which
        /// gives each receptionist a separate tab.
        /// </summary>
        private void LoadMedicoRecepcionistaPerfil(int recepcionistaId, bool isNew)
        {
            var recepcionistaService = new RecepcionistaService();
            Recepcionista recepcionista = recepcionistaService.Get(recepcionistaId);

            var title = "Recepcionista - " + recepcionista.Nombre;

            if (!OpenNewForm(this, "FrmMedicoRecepcionistaPerfil", title))
            {
                return;
            }

            FrmMedicoRecepcionistaPerfil form = new FrmMedicoRecepcionistaPerfil(_medico, recepcionistaId, isNew)
            {
                MdiParent = this
            };
            form.Show();
        }

        #endregion

        #region Reporteria

        /// <summary>
        /// Doctors open reports for themselves; receptionists pick a doctor, and that doctor must
        /// have granted the Reportes module.
        /// </summary>
        private void NavBarItemCentroDeReportesLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (_medico != null)
            {
                LoadReport(_medico, _medico.MedicoId);
            }
            else if (_recepcionista != null)
            {
                if (OpenNewForm(this, "FrmBuscarRecepcionistaMedico", "Buscar Medico"))
                {
                    FrmBuscarRecepcionistaMedico frmBuscarRecepcionistaMedico = new FrmBuscarRecepcionistaMedico(_recepcionista);
                    DialogResult result = frmBuscarRecepcionistaMedico.ShowDialog();

                    if (result != DialogResult.OK)
                    {
                        return;
                    }

                    int medicoId = frmBuscarRecepcionistaMedico.SelectedRecordId;
                    // A receptionist's report access is checked per selected doctor before
                    // anything opens; with no doctor chosen (0) nothing opens.
                    if (medicoId <= 0 || !CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Reportes_AbrirModulo))
                    {
                        return;
                    }

                    if (frmBuscarRecepcionistaMedico.SelectedRecordId > 0)
                    {
                        LoadReport(_recepcionista, frmBuscarRecepcionistaMedico.SelectedRecordId);
                    }
                }
            }
        }

        /// <summary>
        /// The caption names the doctor only when the viewer is a receptionist. For example, a
        /// receptionist viewing the doctor "Nombre Apellido" gets "Centro de Reportes  - Médico
        /// Nombre Apellido", while a doctor gets "Centro de Reportes " with a trailing space.
        /// </summary>
        private void LoadReport(Usuario usuario, int medicoId)
        {
            var usuarioEsRecepcionista = false;

            var tmpRecepcionista = usuario as Recepcionista;
            if (tmpRecepcionista != null)
            {
                usuarioEsRecepcionista = true;
            }

            var msMed = new MedicoService();
            // The doctor is loaded even for a doctor viewer, although the name is used only in the
            // receptionist caption.
            var medico = msMed.Get(medicoId);

            var selectedMedico = usuarioEsRecepcionista
                ? string.Format(" - Médico {0} {1}", medico.Nombre, medico.Apellido)
                : string.Empty;

            var title = string.Format("Centro de Reportes {0}", selectedMedico);

            if (!OpenNewForm(this, "FrmReportes", title))
            {
                return;
            }

            // The form's Text is set to the same caption that OpenNewForm checked, so a later
            // duplicate check can find this tab.
            FrmReportes form = new FrmReportes(usuario, medicoId)
            {
                Text = title,
                MdiParent = this
            };
            form.Show();
        }

        #endregion

        #endregion

        #region Ribbon Methods

        /// <summary>
        /// Paste, Copy, Cut and Undo all send the focused control of the active child to
        /// CutCopyPaste, which does nothing unless that control is a TextBoxMaskBox.
        /// </summary>
        private void BarButtonItemPegarItemClick(object sender, ItemClickEventArgs e)
        {
            CutCopyPaste(FindControl(), "Paste");
        }

        private void BarButtonItemCopiarItemClick(object sender, ItemClickEventArgs e)
        {
            CutCopyPaste(FindControl(), "Copy");
        }

        private void BarButtonItemCortarItemClick(object sender, ItemClickEventArgs e)
        {
            CutCopyPaste(FindControl(), "Cut");
        }

        private void BarButtonItemDeshacerItemClick(object sender, ItemClickEventArgs e)
        {
            CutCopyPaste(FindControl(), "Undo");
        }

        /// <summary>
        /// Modal About dialog; nothing is read back from it.
        /// </summary>
        private void BarButtonItemAboutItemClick(object sender, ItemClickEventArgs e)
        {
            PopUps.FrmAboutCv frmAboutCv = new PopUps.FrmAboutCv();
            frmAboutCv.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation because the configuration tool requires the application to close.
        /// Any exception is shown with its message placed straight after the period, with no space.
        /// </summary>
        private void BarButtonItemConfiguracionItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("Consultorio Virtual se cerrara para poder abrir la Herramienta de Configuración. ¿Desea continuar?", "Mensaje del Sistema",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                try
                {
                    Classes.Functions functions = new Classes.Functions();
                    functions.ConfigurationManagerOpen();
                }
                catch (Exception err)
                {
                    MessageBox.Show(string.Format("Un error se ha producido al cargar el Panel de Control.{0}", err.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs the update check only after the user confirms; failures are reported and the
        /// application keeps running.
        /// </summary>
        private void BarButtonItemActualizacionesItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("Consultorio Virtual verificará por actualización gratuitas para su apliación. Para esto debe de contar con una conexión de Internet activa. ¿Desea continuar?", "Mensaje del Sistema",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (result == DialogResult.Yes)
            {
                try
                {
                    UpdateService updateService = new UpdateService();
                    updateService.CheckForUpdate();
                }
                catch (Exception err)
                {
                    MessageBox.Show(string.Format("Un error se ha producido al buscar actualizaciones.{0}", err.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the user manual through the operating system's default handler for the address; if
        /// Process.Start fails, an error box is shown instead.
        /// </summary>
        private void BarButtonItemAyudaItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("Para obtener ayuda acerca del funcionamiento de Consultorio Virtual usted debe de contar con una conexión de Internet activa. ¿Desea continuar?",
                "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (result == DialogResult.Yes)
            {
                try
                {
                    Process.Start("http://www.docs-portal.example/manual-de-usuario/");
                }
                catch (Exception err)
                {
                    MessageBox.Show(string.Format("Un error se ha producido al conectarse a Internet.{0}", err.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Attached to the "Salir" sub-item's own click; Application.Exit runs only on Yes.
        /// </summary>
        private void BarSubItemSalirItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("¿Desea salir de Consultorio Virtual?", "Mensaje del Sistema",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Modal dialog for editing the lookup lists; nothing is read back from it.
        /// </summary>
        private void BarButtonItemListadoEditarItemClick(object sender, ItemClickEventArgs e)
        {
            PopUps.FrmEditarListado frmEditarListado = new PopUps.FrmEditarListado();
            frmEditarListado.ShowDialog();
        }

        #region Activacion

        /// <summary>
        /// Modal dialog for producing an activation code; nothing is read back from it.
        /// </summary>
        private void BarButtonItemCodigoDeActivacionItemClick(object sender, ItemClickEventArgs e)
        {
            PopUps.FrmCodigoDeActivacion frmCodigoDeActivacion = new PopUps.FrmCodigoDeActivacion();
            frmCodigoDeActivacion.ShowDialog();
        }

        /// <summary>
        /// When activation finishes with OK, the whole application exits, as the GoToLogin option
        /// passed to the form indicates.
        /// </summary>
        private void BarButtonItemActivarItemClick(object sender, ItemClickEventArgs e)
        {
            var activacionForm = new FrmActivacion(FrmActivacion.ActionWhenFinishEnum.GoToLogin);
            var dialogResult = activacionForm.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Only licenses that were activated over the Internet can be deactivated from here; other
        /// licenses get an error before any confirmation. On Yes, the configured
        /// DeactivationLocation is passed to DeactivateLicense and its message is always shown.
        /// </summary>
        private void BarButtonItemDesactivarItemClick(object sender, ItemClickEventArgs e)
        {
            // 1. Deactivation
            ActivacionDataProvider activationService = new ActivacionDataProvider();
            var wasActivatedOverTheInternet = activationService.WasActivatedOverTheInternet();

            CvConfigurationManagerService configurationManagerService = new CvConfigurationManagerService();
            var deactivationLocation = configurationManagerService.Get(CvConfigurationKey.DeactivationLocation);

            if (!wasActivatedOverTheInternet)
            {
                MessageBox.Show("Su licencia no puede ser desactivada por medio de Internet. Por favor contacte a uno de nuestros representantes para realizar la desactivación.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                DialogResult result = MessageBox.Show("¿Desea continuar con la desactivación de su licencia?", "Mensaje del Sistema",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    Activacion deactivationResult = activationService.DeactivateLicense(deactivationLocation);

                    MessageBox.Show(deactivationResult.Message);

                    // Only a Deactivated status ends the process (exit code 1); any other status
                    // falls through to the generic error message.
                    if (deactivationResult.Status == InteractiveStudios.QlmLicenseLib.ELicenseStatus.Deactivated)
                    {
                        MessageBox.Show(@"A continuación se cerrara el programa.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Environment.Exit(1);
                        return;
                    }

                    MessageBox.Show(string.Format("Un error se ha producido al intentar de desactivar su licencia. \n\r\n\r Por favor contacte a uno de nuestros representantes para realizar la desactivación.\r\n\r\n"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(string.Format("Un error se ha producido al intentar de desactivar su licencia. \n\r\n\r Por favor contacte a uno de nuestros representantes para realizar la desactivación.\r\n\r\n {0}", err.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion

        #region MainForm Functions

        // Main Form
        private Control FindControl()
        {
            // Finds the MDI child that contains focus and returns the focused leaf from its first
            // top-level control on the focus path. Returns null when no child has focus.
            foreach (Form frm in MdiChildren)
            {
                if (frm.ContainsFocus)
                {
                    foreach (Control ctl in frm.Controls)
                    {
                        Control ctlActive = GetActiveControlOnSender(ctl);
                        if (ctlActive != null)
                        {
                            return ctlActive;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Null-tolerant entry point to the recursive focus search.
        /// </summary>
        public Control GetActiveControlOnSender(Control sender)
        {
            if (sender != null)
            {
                return GetActiveControl(sender);
            }
            return null;
        }

        /// <summary>
        /// Follows the chain of controls that contain focus. For a form, then a panel, then an
        /// editor, then its inner mask box, it returns the mask box, the first focused child that
        /// has no children of its own. If focus is inside but no child reports it, the control
        /// itself is returned.
        /// </summary>
        private static Control GetActiveControl(Control control)
        {
            if (!control.ContainsFocus)
            {
                return null;
            }
            foreach (Control next in control.Controls)
            {
                if (next.ContainsFocus)
                {
                    return next.Controls.Count == 0 ? next : GetActiveControl(next);
                }
            }
            return control;
        }

        /// <summary>
        /// The is-test also rejects null, so a null control returns here. Unknown action strings
        /// match no case and are ignored.
        /// </summary>
        private static void CutCopyPaste(Control ctl, string action)
        {
            if (!(ctl is TextBoxMaskBox) || ctl == null)
            {
                return;
            }

            switch (action)
            {
                case "Cut":
                    ((TextBoxMaskBox)ctl).Cut();
                    break;

                case "Copy":
                    ((TextBoxMaskBox)ctl).Copy();
                    break;

                case "Paste":
                    ((TextBoxMaskBox)ctl).Paste();
                    break;

                case "SelectAll":
                    ((TextBoxMaskBox)ctl).MaskBoxSelectAll();
                    break;

                case "Undo":
                    ((TextBoxMaskBox)ctl).MaskBoxUndo();
                    break;
            }
        }

        // Open New Form

        private bool OpenNewForm(XtraForm mdiParent, string mdiChildName, string formCaption)
        {
            // Functions.OpenNewForm reports whether a child with this name and caption already
            // exists and, if so, its index in MdiChildren.
            Classes.Functions functions = new Classes.Functions();
            OpenFormModel openFormModel = functions.OpenNewForm(mdiParent, mdiChildName, formCaption);

            if (openFormModel.IsFormAlreadyOpen)
            {
                // Brings the existing tab to the front; the caller then gets false and must not
                // create another one.
                MdiChildren[openFormModel.IndexOfOpenedForm].Activate();
            }
            return (openFormModel.IsFormAlreadyOpen == false);
        }
        #endregion

        #region MdiParent Functions

        /// <summary>
        /// Receives the current record count for the activation form. After a successful
        /// activation, the license is reloaded and validated, and the application exits.
        /// </summary>
        private void LoadActivationScreen(int noOfCurrentExpedientes)
        {
            // 3. Carga la forma de activación y verifica la licencia.
            PopUps.FrmActivacion comprobar = new PopUps.FrmActivacion(noOfCurrentExpedientes);
                
            if (comprobar.ShowDialog() == DialogResult.OK)
            {
                _activationService.GetCurrentLicense();
                _activationService.ValidateLicense();

                Text = string.Empty;
                Application.Exit();
            }
        }

        #endregion MdiParent Functions

        #region InitializeComponent

        /// <summary>
        /// Disposes the designer's component container (image lists, dock manager, tabbed MDI
        /// manager) before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Windows Forms designer layout for the ribbon, nav bar and status bar. Ribbon ImageIndex
        /// and LargeImageIndex values point into the key lists set for imageList_Small and
        /// imageList_Large here. The nav items Medicos_Perfil, Pacientes_Lista and
        /// Pacientes_Agregar get no LinkClicked handler here; LoadForm attaches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageList_Small = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem_Cortar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Copiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Pegar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Salir = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_TerminarSesion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Salir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_Paciente_Agregar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Recepcionista_Agregar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Deshacer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1_Ayuda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_about = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Actualizaciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Configuracion = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Activacion = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_Activar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GenerarCodigoDeActivacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Desactivar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Listado_Editar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Desactivacion = new DevExpress.XtraBars.BarSubItem();
            this.imageList_Large = new System.Windows.Forms.ImageList(this.components);
            this.ribbonPage_Inicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_Archivo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Editar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Ayuda = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Listado = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Sesion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dockManager_Main = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.navBarControl_MainMenu = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup_Medicos = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Medicos_Perfil = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Acceso = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Agenda = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Agenda = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Consultorio = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Consultorio_Medico_Detalle = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Consultorio_Recepcionista_Detalle = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Pacientes = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Pacientes_Lista = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Pacientes_Agregar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Recepcionista = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_RecepcionistaAgregar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RecepcionistaMiPerfil = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MisRecepcionistas = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Reportes = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_CentroDeReportes = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabbedMdiManager_Main = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.sbar_main = new System.Windows.Forms.StatusBar();
            this.bgwLicenseCheck = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_MainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl_Main
            // 
            this.ribbonControl_Main.ApplicationButtonText = null;
            this.ribbonControl_Main.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbonControl_Main.ApplicationIcon")));
            this.ribbonControl_Main.BackColor = System.Drawing.Color.White;
            this.ribbonControl_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonControl_Main.Images = this.imageList_Small;
            this.ribbonControl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Cortar,
            this.barButtonItem_Copiar,
            this.barButtonItem_Pegar,
            this.barSubItem_Salir,
            this.barButtonItem_TerminarSesion,
            this.barButtonItem_Salir,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barSubItem2,
            this.barButtonItem_Paciente_Agregar,
            this.barButtonItem_Recepcionista_Agregar,
            this.barButtonItem_Deshacer,
            this.barButtonItem1_Ayuda,
            this.barButtonItem_about,
            this.barButtonItem_Actualizaciones,
            this.barButtonItem_Configuracion,
            this.barSubItem_Activacion,
            this.barButtonItem_GenerarCodigoDeActivacion,
            this.barButtonItem_Listado_Editar,
            this.barButtonItem_Activar,
            this.barSubItem_Desactivacion,
            this.barButtonItem_Desactivar});
            this.ribbonControl_Main.LargeImages = this.imageList_Large;
            this.ribbonControl_Main.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl_Main.MaxItemId = 40;
            this.ribbonControl_Main.Name = "ribbonControl_Main";
            this.ribbonControl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage_Inicio});
            this.ribbonControl_Main.SelectedPage = this.ribbonPage_Inicio;
            this.ribbonControl_Main.Size = new System.Drawing.Size(1016, 143);
            // 
            // imageList_Small
            // 
            this.imageList_Small.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Small.ImageStream")));
            this.imageList_Small.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Small.Images.SetKeyName(0, "Cut.ico");
            this.imageList_Small.Images.SetKeyName(1, "Undo.ico");
            this.imageList_Small.Images.SetKeyName(2, "Actions-edit-copy.ico");
            // 
            // barButtonItem_Cortar
            // 
            this.barButtonItem_Cortar.Caption = "Cortar";
            this.barButtonItem_Cortar.Id = 4;
            this.barButtonItem_Cortar.ImageIndex = 0;
            this.barButtonItem_Cortar.Name = "barButtonItem_Cortar";
            this.barButtonItem_Cortar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCortarItemClick);
            // 
            // barButtonItem_Copiar
            // 
            this.barButtonItem_Copiar.Caption = "Copiar";
            this.barButtonItem_Copiar.Id = 5;
            this.barButtonItem_Copiar.ImageIndex = 2;
            this.barButtonItem_Copiar.Name = "barButtonItem_Copiar";
            this.barButtonItem_Copiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCopiarItemClick);
            // 
            // barButtonItem_Pegar
            // 
            this.barButtonItem_Pegar.Caption = "Pegar";
            this.barButtonItem_Pegar.Id = 6;
            this.barButtonItem_Pegar.LargeImageIndex = 8;
            this.barButtonItem_Pegar.Name = "barButtonItem_Pegar";
            this.barButtonItem_Pegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPegarItemClick);
            // 
            // barSubItem_Salir
            // 
            this.barSubItem_Salir.Caption = "Salir";
            this.barSubItem_Salir.Id = 7;
            this.barSubItem_Salir.LargeImageIndex = 1;
            this.barSubItem_Salir.Name = "barSubItem_Salir";
            this.barSubItem_Salir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSubItemSalirItemClick);
            // 
            // barButtonItem_TerminarSesion
            // 
            this.barButtonItem_TerminarSesion.Caption = "Terminar Sesion";
            this.barButtonItem_TerminarSesion.Id = 8;
            this.barButtonItem_TerminarSesion.Name = "barButtonItem_TerminarSesion";
            // 
            // barButtonItem_Salir
            // 
            this.barButtonItem_Salir.Caption = "Salir";
            this.barButtonItem_Salir.Id = 9;
            this.barButtonItem_Salir.Name = "barButtonItem_Salir";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Expediente";
            this.barButtonItem7.Id = 10;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Recepcionista";
            this.barButtonItem8.Id = 11;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Nuevo";
            this.barSubItem2.Id = 13;
            this.barSubItem2.LargeImageIndex = 9;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Paciente_Agregar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Recepcionista_Agregar)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem_Paciente_Agregar
            // 
            this.barButtonItem_Paciente_Agregar.Caption = "Expediente";
            this.barButtonItem_Paciente_Agregar.Id = 14;
            this.barButtonItem_Paciente_Agregar.Name = "barButtonItem_Paciente_Agregar";
            this.barButtonItem_Paciente_Agregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPacienteAgregarItemClick);
            // 
            // barButtonItem_Recepcionista_Agregar
            // 
            this.barButtonItem_Recepcionista_Agregar.Caption = "Recepcionista";
            this.barButtonItem_Recepcionista_Agregar.Id = 15;
            this.barButtonItem_Recepcionista_Agregar.Name = "barButtonItem_Recepcionista_Agregar";
            this.barButtonItem_Recepcionista_Agregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRecepcionistaAgregarItemClick);
            // 
            // barButtonItem_Deshacer
            // 
            this.barButtonItem_Deshacer.Caption = "Deshacer";
            this.barButtonItem_Deshacer.Id = 16;
            this.barButtonItem_Deshacer.ImageIndex = 1;
            this.barButtonItem_Deshacer.Name = "barButtonItem_Deshacer";
            this.barButtonItem_Deshacer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDeshacerItemClick);
            // 
            // barButtonItem1_Ayuda
            // 
            this.barButtonItem1_Ayuda.Caption = "Manual de Usuario";
            this.barButtonItem1_Ayuda.Id = 17;
            this.barButtonItem1_Ayuda.LargeImageIndex = 5;
            this.barButtonItem1_Ayuda.Name = "barButtonItem1_Ayuda";
            this.barButtonItem1_Ayuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemAyudaItemClick);
            // 
            // barButtonItem_about
            // 
            this.barButtonItem_about.Caption = "Acerca de Consultorio Virtual";
            this.barButtonItem_about.Id = 18;
            this.barButtonItem_about.LargeImageIndex = 6;
            this.barButtonItem_about.Name = "barButtonItem_about";
            this.barButtonItem_about.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemAboutItemClick);
            // 
            // barButtonItem_Actualizaciones
            // 
            this.barButtonItem_Actualizaciones.Caption = "Actualizaciones";
            this.barButtonItem_Actualizaciones.Id = 19;
            this.barButtonItem_Actualizaciones.LargeImageIndex = 0;
            this.barButtonItem_Actualizaciones.Name = "barButtonItem_Actualizaciones";
            this.barButtonItem_Actualizaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemActualizacionesItemClick);
            // 
            // barButtonItem_Configuracion
            // 
            this.barButtonItem_Configuracion.Caption = "Configuración";
            this.barButtonItem_Configuracion.Id = 23;
            this.barButtonItem_Configuracion.LargeImageIndex = 3;
            this.barButtonItem_Configuracion.Name = "barButtonItem_Configuracion";
            this.barButtonItem_Configuracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemConfiguracionItemClick);
            // 
            // barSubItem_Activacion
            // 
            this.barSubItem_Activacion.Caption = "Activación";
            this.barSubItem_Activacion.Id = 27;
            this.barSubItem_Activacion.LargeImageIndex = 7;
            this.barSubItem_Activacion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Activar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GenerarCodigoDeActivacion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Desactivar)});
            this.barSubItem_Activacion.Name = "barSubItem_Activacion";
            // 
            // barButtonItem_Activar
            // 
            this.barButtonItem_Activar.Caption = "Activar Consultorio Virtual";
            this.barButtonItem_Activar.Id = 35;
            this.barButtonItem_Activar.Name = "barButtonItem_Activar";
            this.barButtonItem_Activar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemActivarItemClick);
            // 
            // barButtonItem_GenerarCodigoDeActivacion
            // 
            this.barButtonItem_GenerarCodigoDeActivacion.Caption = "Generar Codigo de Activación";
            this.barButtonItem_GenerarCodigoDeActivacion.Id = 30;
            this.barButtonItem_GenerarCodigoDeActivacion.Name = "barButtonItem_GenerarCodigoDeActivacion";
            this.barButtonItem_GenerarCodigoDeActivacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCodigoDeActivacionItemClick);
            // 
            // barButtonItem_Desactivar
            // 
            this.barButtonItem_Desactivar.Caption = "Desactivar Licencia";
            this.barButtonItem_Desactivar.Id = 39;
            this.barButtonItem_Desactivar.Name = "barButtonItem_Desactivar";
            toolTipItem1.Text = "Utilice esta opción para transferir su licencia a una nueva computadora.";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem_Desactivar.SuperTip = superToolTip1;
            this.barButtonItem_Desactivar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDesactivarItemClick);
            // 
            // barButtonItem_Listado_Editar
            // 
            this.barButtonItem_Listado_Editar.Appearance.Options.UseTextOptions = true;
            this.barButtonItem_Listado_Editar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem_Listado_Editar.Caption = "Editar Listados";
            this.barButtonItem_Listado_Editar.Id = 34;
            this.barButtonItem_Listado_Editar.LargeImageIndex = 0;
            this.barButtonItem_Listado_Editar.Name = "barButtonItem_Listado_Editar";
            this.barButtonItem_Listado_Editar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemListadoEditarItemClick);
            // 
            // barSubItem_Desactivacion
            // 
            this.barSubItem_Desactivacion.Caption = "Desactivar Licencia";
            this.barSubItem_Desactivacion.Id = 36;
            this.barSubItem_Desactivacion.Name = "barSubItem_Desactivacion";
            // 
            // imageList_Large
            // 
            this.imageList_Large.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Large.ImageStream")));
            this.imageList_Large.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Large.Images.SetKeyName(0, "application-edit.ico");
            this.imageList_Large.Images.SetKeyName(1, "Apps-session-logout.ico");
            this.imageList_Large.Images.SetKeyName(2, "Categories-applications-system.ico");
            this.imageList_Large.Images.SetKeyName(3, "Categories-preferences-system.ico");
            this.imageList_Large.Images.SetKeyName(4, "drive-key.ico");
            this.imageList_Large.Images.SetKeyName(5, "Help(1).ico");
            this.imageList_Large.Images.SetKeyName(6, "Information.ico");
            this.imageList_Large.Images.SetKeyName(7, "System-Key.ico");
            this.imageList_Large.Images.SetKeyName(8, "paste-plain.ico");
            this.imageList_Large.Images.SetKeyName(9, "group-add.ico");
            // 
            // ribbonPage_Inicio
            // 
            this.ribbonPage_Inicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_Archivo,
            this.ribbonPageGroup_Editar,
            this.ribbonPageGroup_Ayuda,
            this.ribbonPageGroup1,
            this.ribbonPageGroup_Listado,
            this.ribbonPageGroup_Sesion});
            this.ribbonPage_Inicio.Name = "ribbonPage_Inicio";
            this.ribbonPage_Inicio.Text = "Inicio";
            // 
            // ribbonPageGroup_Archivo
            // 
            this.ribbonPageGroup_Archivo.ItemLinks.Add(this.barSubItem2);
            this.ribbonPageGroup_Archivo.Name = "ribbonPageGroup_Archivo";
            this.ribbonPageGroup_Archivo.ShowCaptionButton = false;
            this.ribbonPageGroup_Archivo.Text = "Archivo";
            // 
            // ribbonPageGroup_Editar
            // 
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Pegar);
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Copiar);
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Cortar);
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Deshacer);
            this.ribbonPageGroup_Editar.Name = "ribbonPageGroup_Editar";
            this.ribbonPageGroup_Editar.Text = "Editar";
            // 
            // ribbonPageGroup_Ayuda
            // 
            this.ribbonPageGroup_Ayuda.ItemLinks.Add(this.barButtonItem1_Ayuda);
            this.ribbonPageGroup_Ayuda.ItemLinks.Add(this.barButtonItem_about);
            this.ribbonPageGroup_Ayuda.Name = "ribbonPageGroup_Ayuda";
            this.ribbonPageGroup_Ayuda.Text = "Ayuda";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem_Activacion);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_Configuracion);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_Actualizaciones);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Configuración";
            // 
            // ribbonPageGroup_Listado
            // 
            this.ribbonPageGroup_Listado.ItemLinks.Add(this.barButtonItem_Listado_Editar);
            this.ribbonPageGroup_Listado.Name = "ribbonPageGroup_Listado";
            this.ribbonPageGroup_Listado.Text = "Herramientas";
            // 
            // ribbonPageGroup_Sesion
            // 
            this.ribbonPageGroup_Sesion.ItemLinks.Add(this.barSubItem_Salir);
            this.ribbonPageGroup_Sesion.Name = "ribbonPageGroup_Sesion";
            this.ribbonPageGroup_Sesion.ShowCaptionButton = false;
            this.ribbonPageGroup_Sesion.Text = "Sesion";
            // 
            // dockManager_Main
            // 
            this.dockManager_Main.Form = this;
            this.dockManager_Main.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // navBarControl_MainMenu
            // 
            this.navBarControl_MainMenu.ActiveGroup = this.navBarGroup_Pacientes;
            this.navBarControl_MainMenu.BackColor = System.Drawing.Color.White;
            this.navBarControl_MainMenu.ContentButtonHint = null;
            this.navBarControl_MainMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl_MainMenu.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup_Agenda,
            this.navBarGroup_Consultorio,
            this.navBarGroup_Pacientes,
            this.navBarGroup_Medicos,
            this.navBarGroup_Recepcionista,
            this.navBarGroup_Reportes});
            this.navBarControl_MainMenu.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem_Pacientes_Lista,
            this.navBarItem_Medicos_Perfil,
            this.navBarItem_Pacientes_Agregar,
            this.navBarItem_Consultorio_Medico_Detalle,
            this.navBarItem_Agenda,
            this.navBarItem_RecepcionistaAgregar,
            this.navBarItem_RecepcionistaMiPerfil,
            this.navBarItem_MisRecepcionistas,
            this.navBarItem_Consultorio_Recepcionista_Detalle,
            this.navBarItem_CentroDeReportes,
            this.navBarItem_Acceso});
            this.navBarControl_MainMenu.Location = new System.Drawing.Point(0, 143);
            this.navBarControl_MainMenu.Name = "navBarControl_MainMenu";
            this.navBarControl_MainMenu.OptionsNavPane.ExpandedWidth = 386;
            this.navBarControl_MainMenu.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.navBarControl_MainMenu.Size = new System.Drawing.Size(116, 599);
            this.navBarControl_MainMenu.StoreDefaultPaintStyleName = true;
            this.navBarControl_MainMenu.TabIndex = 0;
            this.navBarControl_MainMenu.Text = "navBarControl1";
            // 
            // navBarGroup_Medicos
            // 
            this.navBarGroup_Medicos.Caption = "Médicos";
            this.navBarGroup_Medicos.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup_Medicos.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Medicos_Perfil),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Acceso)});
            this.navBarGroup_Medicos.Name = "navBarGroup_Medicos";
            // 
            // navBarItem_Medicos_Perfil
            // 
            this.navBarItem_Medicos_Perfil.Caption = "Mi Perfil";
            this.navBarItem_Medicos_Perfil.LargeImage = global::MIBETO.Interface.Properties.Resources.Group_Doctors;
            this.navBarItem_Medicos_Perfil.Name = "navBarItem_Medicos_Perfil";
            // 
            // navBarItem_Acceso
            // 
            this.navBarItem_Acceso.Caption = "Configuración Personal";
            this.navBarItem_Acceso.LargeImage = global::MIBETO.Interface.Properties.Resources.Settings;
            this.navBarItem_Acceso.Name = "navBarItem_Acceso";
            this.navBarItem_Acceso.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAccesoLinkClicked);
            // 
            // navBarGroup_Agenda
            // 
            this.navBarGroup_Agenda.Caption = "Agenda";
            this.navBarGroup_Agenda.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup_Agenda.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Agenda)});
            this.navBarGroup_Agenda.Name = "navBarGroup_Agenda";
            // 
            // navBarItem_Agenda
            // 
            this.navBarItem_Agenda.Caption = "Agenda";
            this.navBarItem_Agenda.LargeImage = global::MIBETO.Interface.Properties.Resources.Calendar;
            this.navBarItem_Agenda.Name = "navBarItem_Agenda";
            this.navBarItem_Agenda.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAgendaLinkClicked);
            // 
            // navBarGroup_Consultorio
            // 
            this.navBarGroup_Consultorio.Caption = "Consultorios";
            this.navBarGroup_Consultorio.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup_Consultorio.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Consultorio_Medico_Detalle),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Consultorio_Recepcionista_Detalle)});
            this.navBarGroup_Consultorio.Name = "navBarGroup_Consultorio";
            // 
            // navBarItem_Consultorio_Medico_Detalle
            // 
            this.navBarItem_Consultorio_Medico_Detalle.Caption = "Mi Consultorio Médico";
            this.navBarItem_Consultorio_Medico_Detalle.LargeImage = global::MIBETO.Interface.Properties.Resources.Medical_Office;
            this.navBarItem_Consultorio_Medico_Detalle.Name = "navBarItem_Consultorio_Medico_Detalle";
            this.navBarItem_Consultorio_Medico_Detalle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemConsultorioDetallesLinkClicked);
            // 
            // navBarItem_Consultorio_Recepcionista_Detalle
            // 
            this.navBarItem_Consultorio_Recepcionista_Detalle.Caption = "Consultorios Médicos";
            this.navBarItem_Consultorio_Recepcionista_Detalle.LargeImage = global::MIBETO.Interface.Properties.Resources.Medical_Office;
            this.navBarItem_Consultorio_Recepcionista_Detalle.Name = "navBarItem_Consultorio_Recepcionista_Detalle";
            this.navBarItem_Consultorio_Recepcionista_Detalle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemConsultorioRecepcionistaDetalleLinkClicked);
            // 
            // navBarGroup_Pacientes
            // 
            this.navBarGroup_Pacientes.Caption = "Expedientes";
            this.navBarGroup_Pacientes.Expanded = true;
            this.navBarGroup_Pacientes.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup_Pacientes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Pacientes_Lista),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Pacientes_Agregar)});
            this.navBarGroup_Pacientes.Name = "navBarGroup_Pacientes";
            // 
            // navBarItem_Pacientes_Lista
            // 
            this.navBarItem_Pacientes_Lista.Caption = "Buscar Expediente";
            this.navBarItem_Pacientes_Lista.LargeImage = global::MIBETO.Interface.Properties.Resources.Group_Patients_Search;
            this.navBarItem_Pacientes_Lista.Name = "navBarItem_Pacientes_Lista";
            // 
            // navBarItem_Pacientes_Agregar
            // 
            this.navBarItem_Pacientes_Agregar.Caption = "Crear Expediente";
            this.navBarItem_Pacientes_Agregar.LargeImage = global::MIBETO.Interface.Properties.Resources.Group_Patients_Add;
            this.navBarItem_Pacientes_Agregar.Name = "navBarItem_Pacientes_Agregar";
            // 
            // navBarGroup_Recepcionista
            // 
            this.navBarGroup_Recepcionista.Caption = "Recepcionistas";
            this.navBarGroup_Recepcionista.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup_Recepcionista.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RecepcionistaAgregar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RecepcionistaMiPerfil),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MisRecepcionistas)});
            this.navBarGroup_Recepcionista.Name = "navBarGroup_Recepcionista";
            // 
            // navBarItem_RecepcionistaAgregar
            // 
            this.navBarItem_RecepcionistaAgregar.Caption = "Agregar";
            this.navBarItem_RecepcionistaAgregar.LargeImage = global::MIBETO.Interface.Properties.Resources.User_Nurse_Female_Add;
            this.navBarItem_RecepcionistaAgregar.Name = "navBarItem_RecepcionistaAgregar";
            this.navBarItem_RecepcionistaAgregar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemRecepcionistaAgregarLinkClicked);
            // 
            // navBarItem_RecepcionistaMiPerfil
            // 
            this.navBarItem_RecepcionistaMiPerfil.Caption = "Mi Perfil";
            this.navBarItem_RecepcionistaMiPerfil.LargeImage = global::MIBETO.Interface.Properties.Resources.User_Nurse_Female;
            this.navBarItem_RecepcionistaMiPerfil.Name = "navBarItem_RecepcionistaMiPerfil";
            this.navBarItem_RecepcionistaMiPerfil.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemRecepcionistaMiPerfilLinkClicked);
            // 
            // navBarItem_MisRecepcionistas
            // 
            this.navBarItem_MisRecepcionistas.Caption = "Mis Recepcionistas";
            this.navBarItem_MisRecepcionistas.LargeImage = global::MIBETO.Interface.Properties.Resources.User_Nurse_Female;
            this.navBarItem_MisRecepcionistas.Name = "navBarItem_MisRecepcionistas";
            this.navBarItem_MisRecepcionistas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemMisRecepcionistasLinkClicked);
            // 
            // navBarGroup_Reportes
            // 
            this.navBarGroup_Reportes.Caption = "Reportes";
            this.navBarGroup_Reportes.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup_Reportes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_CentroDeReportes)});
            this.navBarGroup_Reportes.Name = "navBarGroup_Reportes";
            // 
            // navBarItem_CentroDeReportes
            // 
            this.navBarItem_CentroDeReportes.Caption = "Reportes";
            this.navBarItem_CentroDeReportes.LargeImage = global::MIBETO.Interface.Properties.Resources.Medical_Report;
            this.navBarItem_CentroDeReportes.Name = "navBarItem_CentroDeReportes";
            this.navBarItem_CentroDeReportes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemCentroDeReportesLinkClicked);
            // 
            // xtraTabbedMdiManager_Main
            // 
            this.xtraTabbedMdiManager_Main.MdiParent = this;
            // 
            // sbar_main
            // 
            this.sbar_main.Location = new System.Drawing.Point(0, 742);
            this.sbar_main.Name = "sbar_main";
            this.sbar_main.Size = new System.Drawing.Size(1016, 22);
            this.sbar_main.TabIndex = 4;
            this.sbar_main.Text = "statusBar1";
            // 
            // bgwLicenseCheck
            // 
            this.bgwLicenseCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwLicenseCheckDoWork);
            this.bgwLicenseCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwLicenseCheckRunWorkerCompleted);
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 764);
            this.Controls.Add(this.navBarControl_MainMenu);
            this.Controls.Add(this.sbar_main);
            this.Controls.Add(this.ribbonControl_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl_Main;
            this.Text = "Consultorio Virtual";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_MainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion  InitializeComponent

        #region Preload Services

        private void BgwLicenseCheckDoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void BgwLicenseCheckRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion Preload Services
    }
}

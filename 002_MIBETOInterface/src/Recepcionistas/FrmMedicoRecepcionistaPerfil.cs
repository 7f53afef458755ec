/*
 * Extends the receptionist profile with the doctor's grants: one check box for each access-control
 * module, plus a flag for whether she sees only her own agenda. The base constructor loads the
 * receptionist, and this constructor then reads her current permissions into the controls. When
 * the base form saves, it calls GuardarPermisos after the receptionist's own data, and
 * GuardarPermisos writes every check box and the flag back.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Services;

namespace MIBETO.Interface.Recepcionistas
{
    /// <summary>
    /// El médico ve los datos de su recepcionista, los módulos que le otorga y si ella ve solo su
    /// propia agenda.
    /// </summary>
    public partial class FrmMedicoRecepcionistaPerfil : FrmRecepcionistaPerfil
    {
        /// <summary>
        /// Indexed by the enum value minus one: value 1 maps to "Agenda", and value 3 maps to index
        /// 2, "Expedientes".
        /// </summary>
        private static readonly string[] Modulos = { "Agenda", "Consultorios", "Expedientes", "Crear expedientes", "Reportes" };

        private readonly AccessControlService _accessControlService = new AccessControlService();
        private readonly ConfigurationUsuarioService _configurationUsuarioService = new ConfigurationUsuarioService();
        private readonly Medico _medico;

        public FrmMedicoRecepcionistaPerfil(Medico medico, int recepcionistaId, bool isNew)
            : base(new Recepcionista { RecepcionistaId = recepcionistaId })
        {
            InitializeComponent();
            _medico = medico;
            // Replaces the base title "Mi Perfil - ..." with one built from the receptionist's
            // name.
            Text = "Recepcionista - " + _recepcionista.Nombre;
            lbl_Nuevo.Visible = isNew;

            foreach (AccessControlModule.AccessControlModulesEnum modulo in Enum.GetValues(typeof(AccessControlModule.AccessControlModulesEnum)))
            {
                // Tag keeps the module for saving. The top is 24 times the value, so value 1 sits
                // at y 24, below the group caption.
                groupControl_Permisos.Controls.Add(new CheckEdit
                {
                    Text = Modulos[(int)modulo - 1],
                    Tag = modulo,
                    Location = new Point(10, 24 * (int)modulo),
                    Size = new Size(200, 19),
                    Checked = _accessControlService.CheckAccessControl(modulo, _recepcionista.Id, _medico.MedicoId)
                });
            }
            // Stores "TRUE" when the setting is missing, so a new receptionist starts limited to
            // her own agenda. bool.Parse ignores case.
            chk_AgendaSoloUsuarioActual.Checked = bool.Parse(_configurationUsuarioService.GetOrSetIfDoesntExist(
                _recepcionista.Id, ConfigUsuarioCategoria.RecepcionistaAgendaSoloUsuarioActual, "TRUE").Valor);
        }

        protected override void GuardarPermisos()
        {
            // The group holds only the check boxes added in the constructor, so each control is
            // cast to CheckEdit.
            foreach (var control in groupControl_Permisos.Controls)
            {
                var checkEdit = (CheckEdit)control;
                _accessControlService.SetAccessControl((AccessControlModule.AccessControlModulesEnum)checkEdit.Tag, _recepcionista.Id, _medico.MedicoId, checkEdit.Checked);
            }
            // Written as "TRUE" or "FALSE", the same form that the constructor parses.
            _configurationUsuarioService.Set(_recepcionista.Id, ConfigUsuarioCategoria.RecepcionistaAgendaSoloUsuarioActual,
                chk_AgendaSoloUsuarioActual.Checked ? "TRUE" : "FALSE");
        }
    }
}

/*
 * Collects one drug the patient uses or used in a modal dialog and returns it through Drug and
 * Type; the caller stores it. Aceptar checks the name, builds Drug and closes the dialog with OK.
 * Cancelar closes it with Cancel, so Drug stays unset.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;

namespace MIBETO.Interface.Pacientes
{
    /// <summary>
    /// Captura una droga que el paciente usa o usó; quien la abre la guarda.
    /// </summary>
    public partial class FrmDrug : XtraForm
    {
        public enum ActionType { New, Update }

        #region ATRIBUTOS PRIVADOS

        /// <summary>
        /// Set by the constructor but not read by the code shown.
        /// </summary>
        private readonly int _usuarioId;

        #endregion

        #region PROPIEDADES PUBLICAS

        /// <summary>
        /// Read by the caller after an OK result; this form only ever sets New.
        /// </summary>
        public ActionType Type { get; private set; }

        /// <summary>
        /// Null until Aceptar succeeds.
        /// </summary>
        public Drug Drug { get; private set; }

        #endregion

        #region CONSTRUCTORES

        public FrmDrug(int usuarioId)
        {
            InitializeComponent();
            _usuarioId = usuarioId;
        }

        #endregion

        #region EVENTOS

        /// <summary>
        /// A name made only of spaces counts as empty and keeps the dialog open.
        /// </summary>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // Sin nombre no hay droga: se marca el campo y el diálogo sigue abierto.
            if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
            {
                dxErrorProvider1.SetError(txt_Name, "Por favor escriba el nombre de la droga.");
                return;
            }
            // Only the name is trimmed. An unchecked date picker gives a null date, and .Date
            // drops the time of day.
            Drug = new Drug
            {
                Name = txt_Name.Text.Trim(),
                Category = txt_Category.Text,
                Toxiticy = txt_Toxiticy.Text,
                Dependence = txt_Dependence.Text,
                OtherNames = txt_OtherNames.Text,
                StartDate = dtp_StartDate.Checked ? dtp_StartDate.Value.Date : (DateTime?)null,
                EndDate = dtp_EndDate.Checked ? dtp_EndDate.Value.Date : (DateTime?)null
            };
            Type = ActionType.New;
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}

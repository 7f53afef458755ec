/*
 * Shows and edits the lifestyle part of a patient's basic history (exercise, sleep, meals, coffee,
 * diet, smoking, alcohol and drug use) and lists the patient's drugs in a grid. CtrlLifeStyleInit
 * must run first, because LifeStyleLoad and LifeStyleSave both read the patient it stores.
 * LifeStyleLoad copies history fields into the editors, and LifeStyleSave copies them back and
 * persists the patient through PacienteService. Every editor's change handler raises the
 * GlobalModifiedData flag, which load and save clear. Adding or removing a drug is written at once
 * through DrugService and reloads the grid, without touching that flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIBETO.Core.Entities;
using MIBETO.Data.DataProvider;
using MIBETO.Interface.Pacientes;
using MIBETO.Services;

namespace MIBETO.Interface.Controls.Pacientes
{
    public partial class CtrlLifeStyle : DevExpress.XtraEditors.XtraUserControl
    {
        #region ATRIBUTOS PRIVADOS

        /// <summary>
        /// True once any editor has changed since the last load or save; the owner reads it through
        /// GlobalModifiedData.
        /// </summary>
        private bool _globalModifiedData;
        /// <summary>
        /// Patient whose HistoriaBasica is edited; it is null until CtrlLifeStyleInit runs, and
        /// LifeStyleSave replaces it with the instance returned by the save.
        /// </summary>
        private Paciente _paciente;

        /// <summary>
        /// One DrugService, created in the constructor, serves grid conversion, drug saving,
        /// removal and lookup.
        /// </summary>
        private readonly DrugService _drugService;

        /// <summary>
        /// Only its Id is used here, passed to FrmDrug when a drug is added.
        /// </summary>
        private Usuario _usuario;

        #endregion

        #region PROPIEDADES PUBLICAS

        public bool GlobalModifiedData
        {
            get { return _globalModifiedData; }
        }

        #endregion

        #region CONSTRUCTORES

        public CtrlLifeStyle()
        {
            // InitializeComponent creates the editors and wires their change handlers, so it must
            // run before any value is loaded into them.
            InitializeComponent();
            _drugService = new DrugService();
        }

        #endregion

        #region METODOS PUBLICOS

        /// <summary>
        /// Stores the user and patient, then fills the editors at once; call again to show another
        /// patient.
        /// </summary>
        public void CtrlLifeStyleInit(Usuario usuario, Paciente paciente)
        {
            _usuario = usuario;
            _paciente = paciente;
            LifeStyleLoad();
        }

        public void LifeStyleLoad()
        {
            // Assigning Checked and EditValue fires the change handlers wired in the designer, so
            // each of these lines sets the modified flag as a side effect.
            chkExcercise.Checked = _paciente.HistoriaBasica.Excercise;
            txtExcerciseMinutesPerDay.EditValue = _paciente.HistoriaBasica.ExcerciseMinutesPerDay;
            chkSleepsAtDayTime.Checked = _paciente.HistoriaBasica.SleepsAtDayTime;
            txtHoursOfSleep.EditValue = _paciente.HistoriaBasica.HoursOfSleep;
            chkEatsBreakfast.Checked = _paciente.HistoriaBasica.EatsBreakfast;
            txtMealsPerDay.EditValue = _paciente.HistoriaBasica.MealsPerDay;
            chkCoffee.Checked = _paciente.HistoriaBasica.Coffee;
            txtCoffeeCupsPerDay.EditValue = _paciente.HistoriaBasica.CoffeeCupsPerDay;
            chkSoftDrinks.Checked = _paciente.HistoriaBasica.SoftDrinks;
            chkDiet.Checked = _paciente.HistoriaBasica.Diet;
            txtDietInfo.Text = _paciente.HistoriaBasica.DietInfo;
            chkSmokes.Checked = _paciente.HistoriaBasica.Smokes;
            txtCigarretesADay.EditValue = _paciente.HistoriaBasica.CigarretesADay;
            txtAgeStartedToSmoke.EditValue = _paciente.HistoriaBasica.AgeStartedToSmoke;
            chkExSmoker.Checked = _paciente.HistoriaBasica.ExSmoker;
            txtAgeQuitToSmoke.EditValue = _paciente.HistoriaBasica.AgeQuitToSmoke;
            chkPassiveSmoker.Checked = _paciente.HistoriaBasica.PassiveSmoker;
            chkDrinksAlcohol.Checked = _paciente.HistoriaBasica.DrinksAlcohol;
            txtAgeStartedToDrink.EditValue = _paciente.HistoriaBasica.AgeStartedToDrink;
            txtBeersPerDay.EditValue = _paciente.HistoriaBasica.BeersPerDay;
            txtWinePerday.EditValue = _paciente.HistoriaBasica.WinePerday;
            txtLiquorPerDay.EditValue = _paciente.HistoriaBasica.LiquorPerDay;
            chkExAlcoholic.Checked = _paciente.HistoriaBasica.ExAlcoholic;
            txtAgeQuitToDrink.EditValue = _paciente.HistoriaBasica.AgeQuitToDrink;
            chkDrugHabits.Checked = _paciente.HistoriaBasica.DrugHabits;
            txtAgeStartedDrugs.EditValue = _paciente.HistoriaBasica.AgeStartedDrugs;
            chkExDrugAddict.Checked = _paciente.HistoriaBasica.ExDrugAddict;
            txtAgeQuitDrugs.EditValue = _paciente.HistoriaBasica.AgeQuitDrugs;
            chkIvDrugUser.Checked = _paciente.HistoriaBasica.IvDrugUser;
            // The grid is filled from the patient's in-memory drug list here; the add and remove
            // handlers later refill it from DrugService instead.
            LoadDrugGrid(_paciente.HistoriaBasica.Drugs);
            // Cleared last, after the assignments above have set it through their change handlers,
            // so a freshly loaded patient reads as unmodified.
            _globalModifiedData = false;
        }

        public void LifeStyleSave()
        {
            _paciente.HistoriaBasica.Excercise = chkExcercise.Checked;
            // Convert.ToInt32 on the decimal spin value rounds to the nearest integer with ties to
            // even, e.g. 2.5 becomes 2 and 3.5 becomes 4; a null EditValue converts to 0.
            _paciente.HistoriaBasica.ExcerciseMinutesPerDay = Convert.ToInt32(txtExcerciseMinutesPerDay.EditValue);
            _paciente.HistoriaBasica.SleepsAtDayTime = chkSleepsAtDayTime.Checked;
            _paciente.HistoriaBasica.HoursOfSleep = Convert.ToInt32(txtHoursOfSleep.EditValue);
            _paciente.HistoriaBasica.EatsBreakfast = chkEatsBreakfast.Checked;
            _paciente.HistoriaBasica.MealsPerDay = Convert.ToInt32(txtMealsPerDay.EditValue);
            _paciente.HistoriaBasica.Coffee = chkCoffee.Checked;
            _paciente.HistoriaBasica.CoffeeCupsPerDay = Convert.ToInt32(txtCoffeeCupsPerDay.EditValue);
            _paciente.HistoriaBasica.SoftDrinks = chkSoftDrinks.Checked;
            _paciente.HistoriaBasica.Diet = chkDiet.Checked;
            // Free text is taken from Text, unlike the numeric fields, which are read from
            // EditValue.
            _paciente.HistoriaBasica.DietInfo = txtDietInfo.Text;
            _paciente.HistoriaBasica.Smokes = chkSmokes.Checked;
            _paciente.HistoriaBasica.CigarretesADay = Convert.ToInt32(txtCigarretesADay.EditValue);
            _paciente.HistoriaBasica.AgeStartedToSmoke = Convert.ToInt32(txtAgeStartedToSmoke.EditValue);
            _paciente.HistoriaBasica.ExSmoker = chkExSmoker.Checked;
            _paciente.HistoriaBasica.AgeQuitToSmoke = Convert.ToInt32(txtAgeQuitToSmoke.EditValue);
            _paciente.HistoriaBasica.PassiveSmoker = chkPassiveSmoker.Checked;
            _paciente.HistoriaBasica.DrinksAlcohol = chkDrinksAlcohol.Checked;
            _paciente.HistoriaBasica.AgeStartedToDrink = Convert.ToInt32(txtAgeStartedToDrink.EditValue);
            _paciente.HistoriaBasica.BeersPerDay = Convert.ToInt32(txtBeersPerDay.EditValue);
            _paciente.HistoriaBasica.WinePerday = Convert.ToInt32(txtWinePerday.EditValue);
            _paciente.HistoriaBasica.LiquorPerDay = Convert.ToInt32(txtLiquorPerDay.EditValue);
            _paciente.HistoriaBasica.ExAlcoholic = chkExAlcoholic.Checked;
            _paciente.HistoriaBasica.AgeQuitToDrink = Convert.ToInt32(txtAgeQuitToDrink.EditValue);
            _paciente.HistoriaBasica.DrugHabits = chkDrugHabits.Checked;
            _paciente.HistoriaBasica.AgeStartedDrugs = Convert.ToInt32(txtAgeStartedDrugs.EditValue);
            _paciente.HistoriaBasica.ExDrugAddict = chkExDrugAddict.Checked;
            _paciente.HistoriaBasica.AgeQuitDrugs = Convert.ToInt32(txtAgeQuitDrugs.EditValue);
            _paciente.HistoriaBasica.IvDrugUser = chkIvDrugUser.Checked;
            // The whole patient is saved, not only the lifestyle fields, and the returned object
            // replaces _paciente so later loads and saves use it.
            var service = new PacienteService();
            _paciente = service.Save(_paciente);
            _globalModifiedData = false;
        }

        #endregion

        #region METODOS PRIVADOS

        /// <summary>
        /// Binds the drug list to the grid as a DataSet through its "TABLE" member, then sets
        /// Spanish captions, hides the key and bookkeeping columns and sorts by name; the column
        /// names must match those produced by DrugService.ToDataSet.
        /// </summary>
        private void LoadDrugGrid(List<Drug> drugs)
        {
            var dataSet = _drugService.ToDataSet(drugs);
            gcDrugs.DataSource = dataSet;
            gcDrugs.DataMember = "TABLE";
            gvDrugs.Columns["Name"].Caption = "Nombre";
            // The fixed width of 50 is overridden by BestFitColumns at the end, which sizes each
            // visible column to its content.
            gvDrugs.Columns["Name"].Width = 50;
            gvDrugs.Columns["Category"].Caption = "Categoria";
            gvDrugs.Columns["Category"].Width = 50;
            gvDrugs.Columns["Toxiticy"].Caption = "Toxicidad";
            gvDrugs.Columns["Toxiticy"].Width = 50;
            gvDrugs.Columns["Dependence"].Caption = "Dependencia";
            gvDrugs.Columns["Dependence"].Width = 50;
            gvDrugs.Columns["OtherNames"].Caption = "Otros Nombres";
            gvDrugs.Columns["OtherNames"].Width = 50;
            gvDrugs.Columns["StartDate"].Caption = "Fecha de Inicio";
            gvDrugs.Columns["StartDate"].Width = 50;
            gvDrugs.Columns["EndDate"].Caption = "Fecha Final";
            gvDrugs.Columns["EndDate"].Width = 50;
            gvDrugs.Columns["Id"].Visible = false;
            gvDrugs.Columns["PacienteId"].Visible = false;
            gvDrugs.Columns["FechaDeCreacion"].Visible = false;
            gvDrugs.Columns["IsDeleted"].Visible = false;
            gvDrugs.Columns["Name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gvDrugs.BestFitColumns();
        }

        /// <summary>
        /// Shared by every change handler below; nothing here resets the flag except load and save.
        /// </summary>
        private void SetModifiedData()
        {
            _globalModifiedData = true;
        }

        /// <summary>
        /// Returns the "ID" value of the focused grid row, or 0 when GetDataRow returns null
        /// because no row is focused, so callers treat 0 as no selection.
        /// </summary>
        private int GetSelectedDrugId()
        {
            var dataRow = gvDrugs.GetDataRow(gvDrugs.FocusedRowHandle);
            int val = dataRow != null ? Convert.ToInt32(dataRow["ID"]) : 0;
            return val;
        }

        #endregion

        #region EVENTOS

        /// <summary>
        /// Each handler from here to ChkIvDrugUserCheckedChanged only marks the control as
        /// modified; none validates or saves anything.
        /// </summary>
        private void TxtExcerciseMinutesPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtHoursOfSleepEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtMealsPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtCoffeeCupsPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtDietInfoEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtCigarretesADayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeStartedToSmokeEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeQuitToSmokeEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeStartedToDrinkEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtBeersPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtWinePerdayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtLiquorPerDayEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeQuitToDrinkEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeStartedDrugsEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void TxtAgeQuitDrugsEditValueChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExcerciseCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkSleepsAtDayTimeCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkEatsBreakfastCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkCoffeeCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkSoftDrinksCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkDietCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkSmokesCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExSmokerCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkPassiveSmokerCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkDrinksAlcoholCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExAlcoholicCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkDrugHabitsCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkExDrugAddictCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        private void ChkIvDrugUserCheckedChanged(object sender, EventArgs e)
        {
            SetModifiedData();
        }

        /// <summary>
        /// Opens FrmDrug modally and does nothing more if it does not return OK, so a cancelled
        /// dialog leaves the grid as it is.
        /// </summary>
        private void BtnAgregarDrogaClick(object sender, EventArgs e)
        {
            var dialog = new FrmDrug(_usuario.Id);
            var res = dialog.ShowDialog();
            if (res != DialogResult.OK) return;

            switch (dialog.Type)
            {
                // A new drug is linked to the current patient before saving, so the lookup by
                // PacienteId below finds it.
                case FrmDrug.ActionType.New:
                    {
                        var drug = dialog.Drug;
                        drug.PacienteId = _paciente.Id;
                        _drugService.Save(drug);
                        break;
                    }
                // An update needs no work here; the reload that follows shows the current data.
                case FrmDrug.ActionType.Update:
                    break;
            }

            // Reloads from DrugService rather than from _paciente.HistoriaBasica.Drugs, so the
            // grid reflects what is stored, and GlobalModifiedData stays unchanged.
            var drugs = _drugService.GetByPacienteId(_paciente.Id);
            LoadDrugGrid(drugs);
        }

        private void BtnEliminarDrogaClick(object sender, EventArgs e)
        {
            try
            {
                var drugId = GetSelectedDrugId();
                // A result of 0 means no row is focused, and the click then does nothing without a
                // message.
                if (drugId > 0)
                {
                    var res = MessageBox.Show("¿Esta seguro que desea eliminar el registro seleccionado?",
                        "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        // Removal is stored at once through DrugService, independent of
                        // LifeStyleSave, and the grid is then refilled from the service.
                        _drugService.Remove(drugId);
                        var ethnicGroups = _drugService.GetByPacienteId(_paciente.Id);
                        LoadDrugGrid(ethnicGroups);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from lookup, removal or reload is shown to the user with its
                // message and is not rethrown, so the grid may keep its previous rows.
                MessageBox.Show(string.Format("Un error se ha producido al eliminar el registro seleccionado." +
                    "\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion
    }
}

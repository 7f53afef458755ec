namespace MIBETO.Interface.Controls.Pacientes
{
    partial class CtrlLifeStyle
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDietInfo = new DevExpress.XtraEditors.MemoEdit();
            this.chkDiet = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoftDrinks = new DevExpress.XtraEditors.CheckEdit();
            this.txtCoffeeCupsPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkCoffee = new DevExpress.XtraEditors.CheckEdit();
            this.txtMealsPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkEatsBreakfast = new DevExpress.XtraEditors.CheckEdit();
            this.txtHoursOfSleep = new DevExpress.XtraEditors.SpinEdit();
            this.chkSleepsAtDayTime = new DevExpress.XtraEditors.CheckEdit();
            this.txtExcerciseMinutesPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkExcercise = new DevExpress.XtraEditors.CheckEdit();
            this.btnAgregarDroga = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarDroga = new DevExpress.XtraEditors.SimpleButton();
            this.gcDrugs = new DevExpress.XtraGrid.GridControl();
            this.gvDrugs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkIvDrugUser = new DevExpress.XtraEditors.CheckEdit();
            this.txtAgeQuitDrugs = new DevExpress.XtraEditors.SpinEdit();
            this.txtAgeStartedDrugs = new DevExpress.XtraEditors.SpinEdit();
            this.chkExDrugAddict = new DevExpress.XtraEditors.CheckEdit();
            this.chkDrugHabits = new DevExpress.XtraEditors.CheckEdit();
            this.chkExAlcoholic = new DevExpress.XtraEditors.CheckEdit();
            this.txtAgeQuitToDrink = new DevExpress.XtraEditors.SpinEdit();
            this.txtAgeStartedToDrink = new DevExpress.XtraEditors.SpinEdit();
            this.txtLiquorPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.txtWinePerday = new DevExpress.XtraEditors.SpinEdit();
            this.txtBeersPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkDrinksAlcohol = new DevExpress.XtraEditors.CheckEdit();
            this.chkPassiveSmoker = new DevExpress.XtraEditors.CheckEdit();
            this.txtAgeQuitToSmoke = new DevExpress.XtraEditors.SpinEdit();
            this.txtAgeStartedToSmoke = new DevExpress.XtraEditors.SpinEdit();
            this.chkExSmoker = new DevExpress.XtraEditors.CheckEdit();
            this.txtCigarretesADay = new DevExpress.XtraEditors.SpinEdit();
            this.chkSmokes = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtDietInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoftDrinks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoffeeCupsPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoffee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMealsPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEatsBreakfast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursOfSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSleepsAtDayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcerciseMinutesPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcercise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDrugs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDrugs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIvDrugUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitDrugs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedDrugs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExDrugAddict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrugHabits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExAlcoholic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToDrink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToDrink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquorPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWinePerday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeersPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrinksAlcohol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassiveSmoker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToSmoke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToSmoke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExSmoker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCigarretesADay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSmokes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDietInfo
            // 
            this.txtDietInfo.Location = new System.Drawing.Point(152, 157);
            this.txtDietInfo.Name = "txtDietInfo";
            this.txtDietInfo.Size = new System.Drawing.Size(209, 33);
            this.txtDietInfo.TabIndex = 10;
            this.txtDietInfo.EditValueChanged += new System.EventHandler(this.TxtDietInfoEditValueChanged);
            // 
            // chkDiet
            // 
            this.chkDiet.Location = new System.Drawing.Point(5, 155);
            this.chkDiet.Name = "chkDiet";
            this.chkDiet.Properties.Caption = "¿Sigue alguna dieta?";
            this.chkDiet.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDiet.Size = new System.Drawing.Size(141, 19);
            this.chkDiet.TabIndex = 9;
            this.chkDiet.CheckedChanged += new System.EventHandler(this.ChkDietCheckedChanged);
            // 
            // chkSoftDrinks
            // 
            this.chkSoftDrinks.Location = new System.Drawing.Point(5, 130);
            this.chkSoftDrinks.Name = "chkSoftDrinks";
            this.chkSoftDrinks.Properties.Caption = "¿Toma refresco?";
            this.chkSoftDrinks.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSoftDrinks.Size = new System.Drawing.Size(141, 19);
            this.chkSoftDrinks.TabIndex = 8;
            this.chkSoftDrinks.CheckedChanged += new System.EventHandler(this.ChkSoftDrinksCheckedChanged);
            // 
            // txtCoffeeCupsPerDay
            // 
            this.txtCoffeeCupsPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCoffeeCupsPerDay.Location = new System.Drawing.Point(311, 107);
            this.txtCoffeeCupsPerDay.Name = "txtCoffeeCupsPerDay";
            this.txtCoffeeCupsPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCoffeeCupsPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtCoffeeCupsPerDay.TabIndex = 7;
            this.txtCoffeeCupsPerDay.EditValueChanged += new System.EventHandler(this.TxtCoffeeCupsPerDayEditValueChanged);
            // 
            // chkCoffee
            // 
            this.chkCoffee.Location = new System.Drawing.Point(5, 104);
            this.chkCoffee.Name = "chkCoffee";
            this.chkCoffee.Properties.Caption = "¿Toma café?";
            this.chkCoffee.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCoffee.Size = new System.Drawing.Size(141, 19);
            this.chkCoffee.TabIndex = 6;
            this.chkCoffee.CheckedChanged += new System.EventHandler(this.ChkCoffeeCheckedChanged);
            // 
            // txtMealsPerDay
            // 
            this.txtMealsPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMealsPerDay.Location = new System.Drawing.Point(311, 81);
            this.txtMealsPerDay.Name = "txtMealsPerDay";
            this.txtMealsPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMealsPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtMealsPerDay.TabIndex = 5;
            this.txtMealsPerDay.EditValueChanged += new System.EventHandler(this.TxtMealsPerDayEditValueChanged);
            // 
            // chkEatsBreakfast
            // 
            this.chkEatsBreakfast.Location = new System.Drawing.Point(5, 79);
            this.chkEatsBreakfast.Name = "chkEatsBreakfast";
            this.chkEatsBreakfast.Properties.Caption = "¿Desayuna?";
            this.chkEatsBreakfast.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkEatsBreakfast.Size = new System.Drawing.Size(141, 19);
            this.chkEatsBreakfast.TabIndex = 4;
            this.chkEatsBreakfast.CheckedChanged += new System.EventHandler(this.ChkEatsBreakfastCheckedChanged);
            // 
            // txtHoursOfSleep
            // 
            this.txtHoursOfSleep.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHoursOfSleep.Location = new System.Drawing.Point(311, 48);
            this.txtHoursOfSleep.Name = "txtHoursOfSleep";
            this.txtHoursOfSleep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHoursOfSleep.Size = new System.Drawing.Size(50, 20);
            this.txtHoursOfSleep.TabIndex = 3;
            this.txtHoursOfSleep.EditValueChanged += new System.EventHandler(this.TxtHoursOfSleepEditValueChanged);
            // 
            // chkSleepsAtDayTime
            // 
            this.chkSleepsAtDayTime.Location = new System.Drawing.Point(5, 47);
            this.chkSleepsAtDayTime.Name = "chkSleepsAtDayTime";
            this.chkSleepsAtDayTime.Properties.Caption = "¿Duerme durante el día?";
            this.chkSleepsAtDayTime.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSleepsAtDayTime.Size = new System.Drawing.Size(141, 19);
            this.chkSleepsAtDayTime.TabIndex = 2;
            this.chkSleepsAtDayTime.CheckedChanged += new System.EventHandler(this.ChkSleepsAtDayTimeCheckedChanged);
            // 
            // txtExcerciseMinutesPerDay
            // 
            this.txtExcerciseMinutesPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExcerciseMinutesPerDay.Location = new System.Drawing.Point(311, 24);
            this.txtExcerciseMinutesPerDay.Name = "txtExcerciseMinutesPerDay";
            this.txtExcerciseMinutesPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtExcerciseMinutesPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtExcerciseMinutesPerDay.TabIndex = 1;
            this.txtExcerciseMinutesPerDay.EditValueChanged += new System.EventHandler(this.TxtExcerciseMinutesPerDayEditValueChanged);
            // 
            // chkExcercise
            // 
            this.chkExcercise.Location = new System.Drawing.Point(5, 24);
            this.chkExcercise.Name = "chkExcercise";
            this.chkExcercise.Properties.Caption = "¿Realiza ejercicio?";
            this.chkExcercise.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExcercise.Size = new System.Drawing.Size(141, 19);
            this.chkExcercise.TabIndex = 0;
            this.chkExcercise.CheckedChanged += new System.EventHandler(this.ChkExcerciseCheckedChanged);
            // 
            // btnAgregarDroga
            // 
            this.btnAgregarDroga.Image = global::MIBETO.Interface.Properties.Resources.Add_16x16;
            this.btnAgregarDroga.Location = new System.Drawing.Point(5, 101);
            this.btnAgregarDroga.Name = "btnAgregarDroga";
            this.btnAgregarDroga.Size = new System.Drawing.Size(171, 24);
            this.btnAgregarDroga.TabIndex = 5;
            this.btnAgregarDroga.Text = "Agregar Droga En Uso/Usada";
            this.btnAgregarDroga.Click += new System.EventHandler(this.BtnAgregarDrogaClick);
            // 
            // btnEliminarDroga
            // 
            this.btnEliminarDroga.Image = global::MIBETO.Interface.Properties.Resources.Delete_16x16;
            this.btnEliminarDroga.Location = new System.Drawing.Point(342, 299);
            this.btnEliminarDroga.Name = "btnEliminarDroga";
            this.btnEliminarDroga.Size = new System.Drawing.Size(115, 24);
            this.btnEliminarDroga.TabIndex = 6;
            this.btnEliminarDroga.Text = "Eliminar";
            this.btnEliminarDroga.Click += new System.EventHandler(this.BtnEliminarDrogaClick);
            // 
            // gcDrugs
            // 
            this.gcDrugs.Location = new System.Drawing.Point(5, 128);
            this.gcDrugs.MainView = this.gvDrugs;
            this.gcDrugs.Name = "gcDrugs";
            this.gcDrugs.Size = new System.Drawing.Size(452, 165);
            this.gcDrugs.TabIndex = 6;
            this.gcDrugs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDrugs});
            // 
            // gvDrugs
            // 
            this.gvDrugs.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvDrugs.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDrugs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDrugs.GridControl = this.gcDrugs;
            this.gvDrugs.Name = "gvDrugs";
            this.gvDrugs.OptionsBehavior.Editable = false;
            this.gvDrugs.OptionsView.ColumnAutoWidth = false;
            this.gvDrugs.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDrugs.OptionsView.ShowGroupPanel = false;
            this.gvDrugs.PaintStyleName = "WindowsXP";
            // 
            // chkIvDrugUser
            // 
            this.chkIvDrugUser.Location = new System.Drawing.Point(5, 74);
            this.chkIvDrugUser.Name = "chkIvDrugUser";
            this.chkIvDrugUser.Properties.Caption = "¿Usa drogras intravenosa?";
            this.chkIvDrugUser.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkIvDrugUser.Size = new System.Drawing.Size(171, 19);
            this.chkIvDrugUser.TabIndex = 4;
            this.chkIvDrugUser.CheckedChanged += new System.EventHandler(this.ChkIvDrugUserCheckedChanged);
            // 
            // txtAgeQuitDrugs
            // 
            this.txtAgeQuitDrugs.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeQuitDrugs.Location = new System.Drawing.Point(407, 50);
            this.txtAgeQuitDrugs.Name = "txtAgeQuitDrugs";
            this.txtAgeQuitDrugs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeQuitDrugs.Size = new System.Drawing.Size(50, 20);
            this.txtAgeQuitDrugs.TabIndex = 3;
            this.txtAgeQuitDrugs.EditValueChanged += new System.EventHandler(this.TxtAgeQuitDrugsEditValueChanged);
            // 
            // txtAgeStartedDrugs
            // 
            this.txtAgeStartedDrugs.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeStartedDrugs.Location = new System.Drawing.Point(407, 25);
            this.txtAgeStartedDrugs.Name = "txtAgeStartedDrugs";
            this.txtAgeStartedDrugs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeStartedDrugs.Size = new System.Drawing.Size(50, 20);
            this.txtAgeStartedDrugs.TabIndex = 1;
            this.txtAgeStartedDrugs.EditValueChanged += new System.EventHandler(this.TxtAgeStartedDrugsEditValueChanged);
            // 
            // chkExDrugAddict
            // 
            this.chkExDrugAddict.Location = new System.Drawing.Point(5, 49);
            this.chkExDrugAddict.Name = "chkExDrugAddict";
            this.chkExDrugAddict.Properties.Caption = "¿Ex-adicto?";
            this.chkExDrugAddict.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExDrugAddict.Size = new System.Drawing.Size(171, 19);
            this.chkExDrugAddict.TabIndex = 2;
            this.chkExDrugAddict.CheckedChanged += new System.EventHandler(this.ChkExDrugAddictCheckedChanged);
            // 
            // chkDrugHabits
            // 
            this.chkDrugHabits.Location = new System.Drawing.Point(5, 25);
            this.chkDrugHabits.Name = "chkDrugHabits";
            this.chkDrugHabits.Properties.Caption = "¿Consume algún tipo de droga?";
            this.chkDrugHabits.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDrugHabits.Size = new System.Drawing.Size(171, 19);
            this.chkDrugHabits.TabIndex = 0;
            this.chkDrugHabits.CheckedChanged += new System.EventHandler(this.ChkDrugHabitsCheckedChanged);
            // 
            // chkExAlcoholic
            // 
            this.chkExAlcoholic.Location = new System.Drawing.Point(5, 53);
            this.chkExAlcoholic.Name = "chkExAlcoholic";
            this.chkExAlcoholic.Properties.Caption = "Ex-alcohólico";
            this.chkExAlcoholic.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExAlcoholic.Size = new System.Drawing.Size(141, 19);
            this.chkExAlcoholic.TabIndex = 8;
            this.chkExAlcoholic.CheckedChanged += new System.EventHandler(this.ChkExAlcoholicCheckedChanged);
            // 
            // txtAgeQuitToDrink
            // 
            this.txtAgeQuitToDrink.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeQuitToDrink.Location = new System.Drawing.Point(311, 51);
            this.txtAgeQuitToDrink.Name = "txtAgeQuitToDrink";
            this.txtAgeQuitToDrink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeQuitToDrink.Size = new System.Drawing.Size(50, 20);
            this.txtAgeQuitToDrink.TabIndex = 9;
            this.txtAgeQuitToDrink.EditValueChanged += new System.EventHandler(this.TxtAgeQuitToDrinkEditValueChanged);
            // 
            // txtAgeStartedToDrink
            // 
            this.txtAgeStartedToDrink.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeStartedToDrink.Location = new System.Drawing.Point(311, 25);
            this.txtAgeStartedToDrink.Name = "txtAgeStartedToDrink";
            this.txtAgeStartedToDrink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeStartedToDrink.Size = new System.Drawing.Size(50, 20);
            this.txtAgeStartedToDrink.TabIndex = 7;
            this.txtAgeStartedToDrink.EditValueChanged += new System.EventHandler(this.TxtAgeStartedToDrinkEditValueChanged);
            // 
            // txtLiquorPerDay
            // 
            this.txtLiquorPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLiquorPerDay.Location = new System.Drawing.Point(311, 102);
            this.txtLiquorPerDay.Name = "txtLiquorPerDay";
            this.txtLiquorPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLiquorPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtLiquorPerDay.TabIndex = 12;
            this.txtLiquorPerDay.EditValueChanged += new System.EventHandler(this.TxtLiquorPerDayEditValueChanged);
            // 
            // txtWinePerday
            // 
            this.txtWinePerday.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWinePerday.Location = new System.Drawing.Point(311, 77);
            this.txtWinePerday.Name = "txtWinePerday";
            this.txtWinePerday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWinePerday.Size = new System.Drawing.Size(50, 20);
            this.txtWinePerday.TabIndex = 11;
            this.txtWinePerday.EditValueChanged += new System.EventHandler(this.TxtWinePerdayEditValueChanged);
            // 
            // txtBeersPerDay
            // 
            this.txtBeersPerDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBeersPerDay.Location = new System.Drawing.Point(311, 128);
            this.txtBeersPerDay.Name = "txtBeersPerDay";
            this.txtBeersPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBeersPerDay.Size = new System.Drawing.Size(50, 20);
            this.txtBeersPerDay.TabIndex = 10;
            this.txtBeersPerDay.EditValueChanged += new System.EventHandler(this.TxtBeersPerDayEditValueChanged);
            // 
            // chkDrinksAlcohol
            // 
            this.chkDrinksAlcohol.Location = new System.Drawing.Point(5, 28);
            this.chkDrinksAlcohol.Name = "chkDrinksAlcohol";
            this.chkDrinksAlcohol.Properties.Caption = "¿Consume alcohol?";
            this.chkDrinksAlcohol.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDrinksAlcohol.Size = new System.Drawing.Size(141, 19);
            this.chkDrinksAlcohol.TabIndex = 6;
            this.chkDrinksAlcohol.CheckedChanged += new System.EventHandler(this.ChkDrinksAlcoholCheckedChanged);
            // 
            // chkPassiveSmoker
            // 
            this.chkPassiveSmoker.Location = new System.Drawing.Point(5, 242);
            this.chkPassiveSmoker.Name = "chkPassiveSmoker";
            this.chkPassiveSmoker.Properties.Caption = "¿Fumador pasivo?";
            this.chkPassiveSmoker.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPassiveSmoker.Size = new System.Drawing.Size(141, 19);
            this.chkPassiveSmoker.TabIndex = 5;
            this.chkPassiveSmoker.CheckedChanged += new System.EventHandler(this.ChkPassiveSmokerCheckedChanged);
            // 
            // txtAgeQuitToSmoke
            // 
            this.txtAgeQuitToSmoke.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeQuitToSmoke.Location = new System.Drawing.Point(311, 216);
            this.txtAgeQuitToSmoke.Name = "txtAgeQuitToSmoke";
            this.txtAgeQuitToSmoke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeQuitToSmoke.Size = new System.Drawing.Size(50, 20);
            this.txtAgeQuitToSmoke.TabIndex = 4;
            this.txtAgeQuitToSmoke.EditValueChanged += new System.EventHandler(this.TxtAgeQuitToSmokeEditValueChanged);
            // 
            // txtAgeStartedToSmoke
            // 
            this.txtAgeStartedToSmoke.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgeStartedToSmoke.Location = new System.Drawing.Point(311, 166);
            this.txtAgeStartedToSmoke.Name = "txtAgeStartedToSmoke";
            this.txtAgeStartedToSmoke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAgeStartedToSmoke.Size = new System.Drawing.Size(50, 20);
            this.txtAgeStartedToSmoke.TabIndex = 1;
            this.txtAgeStartedToSmoke.EditValueChanged += new System.EventHandler(this.TxtAgeStartedToSmokeEditValueChanged);
            // 
            // chkExSmoker
            // 
            this.chkExSmoker.Location = new System.Drawing.Point(5, 217);
            this.chkExSmoker.Name = "chkExSmoker";
            this.chkExSmoker.Properties.Caption = "¿Ex-fumador?";
            this.chkExSmoker.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkExSmoker.Size = new System.Drawing.Size(141, 19);
            this.chkExSmoker.TabIndex = 3;
            this.chkExSmoker.CheckedChanged += new System.EventHandler(this.ChkExSmokerCheckedChanged);
            // 
            // txtCigarretesADay
            // 
            this.txtCigarretesADay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCigarretesADay.Location = new System.Drawing.Point(311, 191);
            this.txtCigarretesADay.Name = "txtCigarretesADay";
            this.txtCigarretesADay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCigarretesADay.Size = new System.Drawing.Size(50, 20);
            this.txtCigarretesADay.TabIndex = 2;
            this.txtCigarretesADay.EditValueChanged += new System.EventHandler(this.TxtCigarretesADayEditValueChanged);
            // 
            // chkSmokes
            // 
            this.chkSmokes.Location = new System.Drawing.Point(5, 166);
            this.chkSmokes.Name = "chkSmokes";
            this.chkSmokes.Properties.Caption = "¿Fúma?";
            this.chkSmokes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSmokes.Size = new System.Drawing.Size(141, 19);
            this.chkSmokes.TabIndex = 0;
            this.chkSmokes.CheckedChanged += new System.EventHandler(this.ChkSmokesCheckedChanged);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(99, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(23, 143);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(286, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(80, 143);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.chkExcercise);
            this.groupControl1.Controls.Add(this.chkSleepsAtDayTime);
            this.groupControl1.Controls.Add(this.chkEatsBreakfast);
            this.groupControl1.Controls.Add(this.txtDietInfo);
            this.groupControl1.Controls.Add(this.chkCoffee);
            this.groupControl1.Controls.Add(this.txtCoffeeCupsPerDay);
            this.groupControl1.Controls.Add(this.txtMealsPerDay);
            this.groupControl1.Controls.Add(this.txtHoursOfSleep);
            this.groupControl1.Controls.Add(this.txtExcerciseMinutesPerDay);
            this.groupControl1.Controls.Add(this.chkSoftDrinks);
            this.groupControl1.Controls.Add(this.chkDiet);
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(368, 197);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "ACTIVIDAD FISICA Y HABITOS ALIMENTICIOS";
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(12, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(345, 2);
            this.label2.TabIndex = 25;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(152, 141);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(125, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Información sobre la dieta";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(152, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(109, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Número de tazas al día";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(152, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(121, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Número de comidas al día";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(152, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(116, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Horas que duerme al día";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(152, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Minutos al día";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.txtCigarretesADay);
            this.groupControl2.Controls.Add(this.txtWinePerday);
            this.groupControl2.Controls.Add(this.txtBeersPerDay);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.txtAgeQuitToDrink);
            this.groupControl2.Controls.Add(this.chkExAlcoholic);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.txtLiquorPerDay);
            this.groupControl2.Controls.Add(this.txtAgeStartedToDrink);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.chkDrinksAlcohol);
            this.groupControl2.Controls.Add(this.chkSmokes);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.chkPassiveSmoker);
            this.groupControl2.Controls.Add(this.txtAgeStartedToSmoke);
            this.groupControl2.Controls.Add(this.txtAgeQuitToSmoke);
            this.groupControl2.Controls.Add(this.chkExSmoker);
            this.groupControl2.Location = new System.Drawing.Point(2, 203);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(368, 282);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "ALCOHOLISMO Y TABAQUISMO";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(10, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(345, 2);
            this.label1.TabIndex = 24;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(152, 105);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(93, 13);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = "Vasos de licor al día";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(152, 80);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(96, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Copas de vino al día";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(152, 131);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(126, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Número de cervezas al día";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(152, 54);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(141, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Edad en la que dejo de beber";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(152, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(150, 13);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Edad a la que comenzó a beber";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(152, 219);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(141, 13);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "Edad en la que dejo de fumar";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(152, 194);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(121, 13);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Número de cigarros al día";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(152, 169);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(156, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Edad en la que comenzó a fumar";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.chkDrugHabits);
            this.groupControl3.Controls.Add(this.chkExDrugAddict);
            this.groupControl3.Controls.Add(this.chkIvDrugUser);
            this.groupControl3.Controls.Add(this.btnEliminarDroga);
            this.groupControl3.Controls.Add(this.btnAgregarDroga);
            this.groupControl3.Controls.Add(this.txtAgeStartedDrugs);
            this.groupControl3.Controls.Add(this.txtAgeQuitDrugs);
            this.groupControl3.Controls.Add(this.gcDrugs);
            this.groupControl3.Location = new System.Drawing.Point(384, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(467, 483);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "CONSUMO DE DROGAS ";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(235, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(149, 13);
            this.labelControl15.TabIndex = 21;
            this.labelControl15.Text = "¿A qué edad dejó de consumir?";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(235, 28);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(161, 13);
            this.labelControl14.TabIndex = 20;
            this.labelControl14.Text = "¿A qué edad se inició el consumo?";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem5,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(863, 487);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(372, 201);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(372, 201);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(372, 201);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(372, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 487);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(372, 286);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl3;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(382, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(471, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(471, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(471, 487);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(853, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 487);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(863, 487);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CtrlLifeStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "CtrlLifeStyle";
            this.Size = new System.Drawing.Size(863, 487);
            ((System.ComponentModel.ISupportInitialize)(this.txtDietInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoftDrinks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoffeeCupsPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoffee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMealsPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEatsBreakfast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursOfSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSleepsAtDayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcerciseMinutesPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcercise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDrugs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDrugs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIvDrugUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitDrugs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedDrugs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExDrugAddict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrugHabits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExAlcoholic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToDrink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToDrink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquorPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWinePerday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeersPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrinksAlcohol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassiveSmoker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeQuitToSmoke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeStartedToSmoke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExSmoker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCigarretesADay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSmokes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtDietInfo;
        private DevExpress.XtraEditors.CheckEdit chkDiet;
        private DevExpress.XtraEditors.CheckEdit chkSoftDrinks;
        private DevExpress.XtraEditors.SpinEdit txtCoffeeCupsPerDay;
        private DevExpress.XtraEditors.CheckEdit chkCoffee;
        private DevExpress.XtraEditors.SpinEdit txtMealsPerDay;
        private DevExpress.XtraEditors.CheckEdit chkEatsBreakfast;
        private DevExpress.XtraEditors.SpinEdit txtHoursOfSleep;
        private DevExpress.XtraEditors.CheckEdit chkSleepsAtDayTime;
        private DevExpress.XtraEditors.SpinEdit txtExcerciseMinutesPerDay;
        private DevExpress.XtraEditors.CheckEdit chkExcercise;
        private DevExpress.XtraEditors.CheckEdit chkIvDrugUser;
        private DevExpress.XtraEditors.SpinEdit txtAgeQuitDrugs;
        private DevExpress.XtraEditors.SpinEdit txtAgeStartedDrugs;
        private DevExpress.XtraEditors.CheckEdit chkExDrugAddict;
        private DevExpress.XtraEditors.CheckEdit chkDrugHabits;
        private DevExpress.XtraEditors.SpinEdit txtAgeQuitToSmoke;
        private DevExpress.XtraEditors.SpinEdit txtAgeStartedToSmoke;
        private DevExpress.XtraEditors.CheckEdit chkExSmoker;
        private DevExpress.XtraEditors.SpinEdit txtCigarretesADay;
        private DevExpress.XtraEditors.CheckEdit chkSmokes;
        private DevExpress.XtraEditors.SimpleButton btnAgregarDroga;
        private DevExpress.XtraEditors.SimpleButton btnEliminarDroga;
        private DevExpress.XtraGrid.GridControl gcDrugs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDrugs;
        private DevExpress.XtraEditors.CheckEdit chkExAlcoholic;
        private DevExpress.XtraEditors.SpinEdit txtAgeQuitToDrink;
        private DevExpress.XtraEditors.SpinEdit txtAgeStartedToDrink;
        private DevExpress.XtraEditors.SpinEdit txtLiquorPerDay;
        private DevExpress.XtraEditors.SpinEdit txtWinePerday;
        private DevExpress.XtraEditors.SpinEdit txtBeersPerDay;
        private DevExpress.XtraEditors.CheckEdit chkDrinksAlcohol;
        private DevExpress.XtraEditors.CheckEdit chkPassiveSmoker;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}

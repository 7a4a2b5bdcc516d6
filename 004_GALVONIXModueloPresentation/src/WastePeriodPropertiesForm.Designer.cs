namespace GALVONIX.Moduelo.Presentation
{
    partial class WastePeriodPropertiesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WastePeriodComponent", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialComponentContent");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentContentGrowth");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecycledFraction");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WastePeriodComponent_WastePeriodComponentGeneration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsParent", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentComponentName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Icono", 3);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WastePeriodComponent_WastePeriodComponentGeneration", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthlyGeneration");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WastePeriodGlobalGeneration", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthlyGeneration");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WastePeriodComponentGeneration", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthlyGeneration");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentName", 0);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbBiodegradability = new Infragistics.Win.Misc.UltraGroupBox();
            this.uneTotalBiodegradability = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulTotalBiodegradability = new Infragistics.Win.Misc.UltraLabel();
            this.ulReadilyBiodegradableFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneInertFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInertFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneSlowlyBiodegradableFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSlowlyBiodegradableFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneReadilyBiodegradableFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbComposition = new Infragistics.Win.Misc.UltraGroupBox();
            this.uneTotalComposition = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulTotalComposition = new Infragistics.Win.Misc.UltraLabel();
            this.uneCarbonContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneAshesContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAshesContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneSulphurContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSulphurContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneNitrogenContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulNitrogenContent = new Infragistics.Win.Misc.UltraLabel();
            this.ulCarbonContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneOxygenContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOxygenContent = new Infragistics.Win.Misc.UltraLabel();
            this.ulHydrogenContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneHydrogenContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulWastePeriodInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ugWastePeriodComponent = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.wasteModelData = new GALVONIX.Moduelo.Common.DataSets.WasteModelData();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucheGrowthByComponents = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulInitialPopulation = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialPopulation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulPopulationAnnualGrowth = new Infragistics.Win.Misc.UltraLabel();
            this.unePopulationAnnualGrowth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulDailyUnitWasteGeneration = new Infragistics.Win.Misc.UltraLabel();
            this.uneDailyUnitWasteGeneration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulUnitWasteGenerationGrowth = new Infragistics.Win.Misc.UltraLabel();
            this.uneUnitWasteGenerationGrowth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubApplyGlobalGeneration = new Infragistics.Win.Misc.UltraButton();
            this.ulGlobalGeneration = new Infragistics.Win.Misc.UltraLabel();
            this.uneGlobalGeneration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugWastePeriodGlobalGeneration = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubApplyComponentGeneration = new Infragistics.Win.Misc.UltraButton();
            this.ulComponentGeneration = new Infragistics.Win.Misc.UltraLabel();
            this.uneComponentGeneration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugWastePeriodComponentGeneration = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucheCalorificPowerByComponents = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucheGlobalDensityByComponents = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uneDraggingFactor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulGlobalMoistureContent = new Infragistics.Win.Misc.UltraLabel();
            this.ulAccesibilityFactor = new Infragistics.Win.Misc.UltraLabel();
            this.uneCalorificPower = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCalorificPower = new Infragistics.Win.Misc.UltraLabel();
            this.uneGlobalDensity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulGlobalDensity = new Infragistics.Win.Misc.UltraLabel();
            this.ulDraggingFactor = new Infragistics.Win.Misc.UltraLabel();
            this.uneAccesibilityFactor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneGlobalMoistureContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulWastePeriodID = new Infragistics.Win.Misc.UltraLabel();
            this.uneWastePeriodID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteInitialDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulFinalDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteFinalDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uosPeriodType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulPeriodType = new Infragistics.Win.Misc.UltraLabel();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBiodegradability)).BeginInit();
            this.ugbBiodegradability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotalBiodegradability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInertFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlowlyBiodegradableFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneReadilyBiodegradableFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbComposition)).BeginInit();
            this.ugbComposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotalComposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCarbonContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAshesContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSulphurContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNitrogenContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOxygenContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydrogenContent)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugWastePeriodComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteModelData)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheGrowthByComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialPopulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePopulationAnnualGrowth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDailyUnitWasteGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneUnitWasteGenerationGrowth)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugWastePeriodGlobalGeneration)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneComponentGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugWastePeriodComponentGeneration)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheCalorificPowerByComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheGlobalDensityByComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDraggingFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCalorificPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAccesibilityFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalMoistureContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWastePeriodID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosPeriodType)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 387);
            this.panelButtons.Size = new System.Drawing.Size(599, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(305, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(401, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(497, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl.Size = new System.Drawing.Size(575, 375);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "GlobalComposition";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Global composition";
            ultraTab2.Key = "WastePeriodComponent";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "Composition by components";
            ultraTab3.Key = "Population";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Generation by population";
            ultraTab4.Key = "WastePeriodGlobalGeneration";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Monthly global generation";
            ultraTab5.Key = "WastePeriodComponentGeneration";
            ultraTab5.TabPage = this.ultraTabPageControl6;
            ultraTab5.Text = "Generation by components";
            ultraTab6.Key = "OtherCharacteristics";
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Other characteristics";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.ultraTabControl.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl_SelectedTabChanging);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(571, 348);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(571, 348);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(599, 387);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulPeriodType);
            this.smartPanel.Controls.Add(this.uosPeriodType);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Controls.Add(this.ulWastePeriodID);
            this.smartPanel.Controls.Add(this.uneWastePeriodID);
            this.smartPanel.Controls.Add(this.ulInitialDate);
            this.smartPanel.Controls.Add(this.udteInitialDate);
            this.smartPanel.Controls.Add(this.ulFinalDate);
            this.smartPanel.Controls.Add(this.udteFinalDate);
            this.smartPanel.Size = new System.Drawing.Size(571, 348);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugbBiodegradability);
            this.ultraTabPageControl3.Controls.Add(this.ugbComposition);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(571, 348);
            // 
            // ugbBiodegradability
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ugbBiodegradability.Appearance = appearance1;
            this.ugbBiodegradability.Controls.Add(this.uneTotalBiodegradability);
            this.ugbBiodegradability.Controls.Add(this.ulTotalBiodegradability);
            this.ugbBiodegradability.Controls.Add(this.ulReadilyBiodegradableFraction);
            this.ugbBiodegradability.Controls.Add(this.uneInertFraction);
            this.ugbBiodegradability.Controls.Add(this.ulInertFraction);
            this.ugbBiodegradability.Controls.Add(this.uneSlowlyBiodegradableFraction);
            this.ugbBiodegradability.Controls.Add(this.ulSlowlyBiodegradableFraction);
            this.ugbBiodegradability.Controls.Add(this.uneReadilyBiodegradableFraction);
            this.ugbBiodegradability.Location = new System.Drawing.Point(194, 15);
            this.ugbBiodegradability.Name = "ugbBiodegradability";
            this.ugbBiodegradability.Size = new System.Drawing.Size(201, 284);
            this.ugbBiodegradability.TabIndex = 1;
            this.ugbBiodegradability.Text = "Biodegradability (%)";
            // 
            // uneTotalBiodegradability
            // 
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneTotalBiodegradability.Appearance = appearance2;
            this.uneTotalBiodegradability.Enabled = false;
            this.uneTotalBiodegradability.Location = new System.Drawing.Point(133, 211);
            this.uneTotalBiodegradability.MaskInput = "nnn.nn";
            this.uneTotalBiodegradability.MaxValue = 999;
            this.uneTotalBiodegradability.MinValue = 0;
            this.uneTotalBiodegradability.Name = "uneTotalBiodegradability";
            this.uneTotalBiodegradability.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTotalBiodegradability.PromptChar = ' ';
            this.uneTotalBiodegradability.Size = new System.Drawing.Size(45, 24);
            this.uneTotalBiodegradability.TabIndex = 51;
            // 
            // ulTotalBiodegradability
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulTotalBiodegradability.Appearance = appearance3;
            this.ulTotalBiodegradability.Location = new System.Drawing.Point(19, 211);
            this.ulTotalBiodegradability.Name = "ulTotalBiodegradability";
            this.ulTotalBiodegradability.Size = new System.Drawing.Size(108, 21);
            this.ulTotalBiodegradability.TabIndex = 52;
            this.ulTotalBiodegradability.Text = "Total:";
            // 
            // ulReadilyBiodegradableFraction
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.ulReadilyBiodegradableFraction.Appearance = appearance4;
            this.ulReadilyBiodegradableFraction.Location = new System.Drawing.Point(19, 34);
            this.ulReadilyBiodegradableFraction.Name = "ulReadilyBiodegradableFraction";
            this.ulReadilyBiodegradableFraction.Size = new System.Drawing.Size(108, 21);
            this.ulReadilyBiodegradableFraction.TabIndex = 46;
            this.ulReadilyBiodegradableFraction.Text = "Readily fraction:";
            // 
            // uneInertFraction
            // 
            this.uneInertFraction.Location = new System.Drawing.Point(133, 94);
            this.uneInertFraction.MaskInput = "nnn.nn";
            this.uneInertFraction.MaxValue = 999;
            this.uneInertFraction.MinValue = 0;
            this.uneInertFraction.Name = "uneInertFraction";
            this.uneInertFraction.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInertFraction.PromptChar = ' ';
            this.uneInertFraction.Size = new System.Drawing.Size(45, 24);
            this.uneInertFraction.TabIndex = 2;
            this.uneInertFraction.ValueChanged += new System.EventHandler(this.uneInertFraction_ValueChanged);
            // 
            // ulInertFraction
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.ulInertFraction.Appearance = appearance5;
            this.ulInertFraction.Location = new System.Drawing.Point(19, 94);
            this.ulInertFraction.Name = "ulInertFraction";
            this.ulInertFraction.Size = new System.Drawing.Size(108, 21);
            this.ulInertFraction.TabIndex = 50;
            this.ulInertFraction.Text = "Inert fraction:";
            // 
            // uneSlowlyBiodegradableFraction
            // 
            this.uneSlowlyBiodegradableFraction.Location = new System.Drawing.Point(133, 64);
            this.uneSlowlyBiodegradableFraction.MaskInput = "nnn.nn";
            this.uneSlowlyBiodegradableFraction.MaxValue = 999;
            this.uneSlowlyBiodegradableFraction.MinValue = 0;
            this.uneSlowlyBiodegradableFraction.Name = "uneSlowlyBiodegradableFraction";
            this.uneSlowlyBiodegradableFraction.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSlowlyBiodegradableFraction.PromptChar = ' ';
            this.uneSlowlyBiodegradableFraction.Size = new System.Drawing.Size(45, 24);
            this.uneSlowlyBiodegradableFraction.TabIndex = 1;
            this.uneSlowlyBiodegradableFraction.ValueChanged += new System.EventHandler(this.uneSlowlyBiodegradableFraction_ValueChanged);
            // 
            // ulSlowlyBiodegradableFraction
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.ulSlowlyBiodegradableFraction.Appearance = appearance6;
            this.ulSlowlyBiodegradableFraction.Location = new System.Drawing.Point(19, 64);
            this.ulSlowlyBiodegradableFraction.Name = "ulSlowlyBiodegradableFraction";
            this.ulSlowlyBiodegradableFraction.Size = new System.Drawing.Size(108, 21);
            this.ulSlowlyBiodegradableFraction.TabIndex = 48;
            this.ulSlowlyBiodegradableFraction.Text = "Slowly fraction:";
            // 
            // uneReadilyBiodegradableFraction
            // 
            this.uneReadilyBiodegradableFraction.Location = new System.Drawing.Point(133, 34);
            this.uneReadilyBiodegradableFraction.MaskInput = "nnn.nn";
            this.uneReadilyBiodegradableFraction.MaxValue = 999;
            this.uneReadilyBiodegradableFraction.MinValue = 0;
            this.uneReadilyBiodegradableFraction.Name = "uneReadilyBiodegradableFraction";
            this.uneReadilyBiodegradableFraction.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneReadilyBiodegradableFraction.PromptChar = ' ';
            this.uneReadilyBiodegradableFraction.Size = new System.Drawing.Size(45, 24);
            this.uneReadilyBiodegradableFraction.TabIndex = 0;
            this.uneReadilyBiodegradableFraction.ValueChanged += new System.EventHandler(this.uneReadilyBiodegradableFraction_ValueChanged);
            // 
            // ugbComposition
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ugbComposition.Appearance = appearance7;
            this.ugbComposition.Controls.Add(this.uneTotalComposition);
            this.ugbComposition.Controls.Add(this.ulTotalComposition);
            this.ugbComposition.Controls.Add(this.uneCarbonContent);
            this.ugbComposition.Controls.Add(this.uneAshesContent);
            this.ugbComposition.Controls.Add(this.ulAshesContent);
            this.ugbComposition.Controls.Add(this.uneSulphurContent);
            this.ugbComposition.Controls.Add(this.ulSulphurContent);
            this.ugbComposition.Controls.Add(this.uneNitrogenContent);
            this.ugbComposition.Controls.Add(this.ulNitrogenContent);
            this.ugbComposition.Controls.Add(this.ulCarbonContent);
            this.ugbComposition.Controls.Add(this.uneOxygenContent);
            this.ugbComposition.Controls.Add(this.ulOxygenContent);
            this.ugbComposition.Controls.Add(this.ulHydrogenContent);
            this.ugbComposition.Controls.Add(this.uneHydrogenContent);
            this.ugbComposition.Location = new System.Drawing.Point(16, 15);
            this.ugbComposition.Name = "ugbComposition";
            this.ugbComposition.Size = new System.Drawing.Size(172, 284);
            this.ugbComposition.TabIndex = 0;
            this.ugbComposition.Text = "Composition (%)";
            // 
            // uneTotalComposition
            // 
            appearance8.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneTotalComposition.Appearance = appearance8;
            this.uneTotalComposition.Enabled = false;
            this.uneTotalComposition.Location = new System.Drawing.Point(105, 214);
            this.uneTotalComposition.MaskInput = "nnn.nn";
            this.uneTotalComposition.MaxValue = 999;
            this.uneTotalComposition.MinValue = 0;
            this.uneTotalComposition.Name = "uneTotalComposition";
            this.uneTotalComposition.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTotalComposition.PromptChar = ' ';
            this.uneTotalComposition.Size = new System.Drawing.Size(45, 24);
            this.uneTotalComposition.TabIndex = 6;
            // 
            // ulTotalComposition
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ulTotalComposition.Appearance = appearance9;
            this.ulTotalComposition.Location = new System.Drawing.Point(19, 216);
            this.ulTotalComposition.Name = "ulTotalComposition";
            this.ulTotalComposition.Size = new System.Drawing.Size(80, 21);
            this.ulTotalComposition.TabIndex = 18;
            this.ulTotalComposition.Text = "Total:";
            // 
            // uneCarbonContent
            // 
            this.uneCarbonContent.Location = new System.Drawing.Point(105, 34);
            this.uneCarbonContent.MaskInput = "nnn.nn";
            this.uneCarbonContent.MaxValue = 100;
            this.uneCarbonContent.MinValue = 0;
            this.uneCarbonContent.Name = "uneCarbonContent";
            this.uneCarbonContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCarbonContent.PromptChar = ' ';
            this.uneCarbonContent.Size = new System.Drawing.Size(45, 24);
            this.uneCarbonContent.TabIndex = 0;
            this.uneCarbonContent.ValueChanged += new System.EventHandler(this.uneCarbonContent_ValueChanged);
            // 
            // uneAshesContent
            // 
            this.uneAshesContent.Location = new System.Drawing.Point(105, 184);
            this.uneAshesContent.MaskInput = "nnn.nn";
            this.uneAshesContent.MaxValue = 100;
            this.uneAshesContent.MinValue = 0;
            this.uneAshesContent.Name = "uneAshesContent";
            this.uneAshesContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAshesContent.PromptChar = ' ';
            this.uneAshesContent.Size = new System.Drawing.Size(45, 24);
            this.uneAshesContent.TabIndex = 5;
            this.uneAshesContent.ValueChanged += new System.EventHandler(this.uneAshesContent_ValueChanged);
            // 
            // ulAshesContent
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.ulAshesContent.Appearance = appearance10;
            this.ulAshesContent.Location = new System.Drawing.Point(19, 186);
            this.ulAshesContent.Name = "ulAshesContent";
            this.ulAshesContent.Size = new System.Drawing.Size(80, 21);
            this.ulAshesContent.TabIndex = 16;
            this.ulAshesContent.Text = "Ashes:";
            // 
            // uneSulphurContent
            // 
            this.uneSulphurContent.Location = new System.Drawing.Point(105, 154);
            this.uneSulphurContent.MaskInput = "nnn.nn";
            this.uneSulphurContent.MaxValue = 100;
            this.uneSulphurContent.MinValue = 0;
            this.uneSulphurContent.Name = "uneSulphurContent";
            this.uneSulphurContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSulphurContent.PromptChar = ' ';
            this.uneSulphurContent.Size = new System.Drawing.Size(45, 24);
            this.uneSulphurContent.TabIndex = 4;
            this.uneSulphurContent.ValueChanged += new System.EventHandler(this.uneSulphurContent_ValueChanged);
            // 
            // ulSulphurContent
            // 
            appearance11.TextVAlignAsString = "Middle";
            this.ulSulphurContent.Appearance = appearance11;
            this.ulSulphurContent.Location = new System.Drawing.Point(19, 156);
            this.ulSulphurContent.Name = "ulSulphurContent";
            this.ulSulphurContent.Size = new System.Drawing.Size(80, 21);
            this.ulSulphurContent.TabIndex = 14;
            this.ulSulphurContent.Text = "Sulphur:";
            // 
            // uneNitrogenContent
            // 
            this.uneNitrogenContent.Location = new System.Drawing.Point(105, 124);
            this.uneNitrogenContent.MaskInput = "nnn.nn";
            this.uneNitrogenContent.MaxValue = 100;
            this.uneNitrogenContent.MinValue = 0;
            this.uneNitrogenContent.Name = "uneNitrogenContent";
            this.uneNitrogenContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneNitrogenContent.PromptChar = ' ';
            this.uneNitrogenContent.Size = new System.Drawing.Size(45, 24);
            this.uneNitrogenContent.TabIndex = 3;
            this.uneNitrogenContent.ValueChanged += new System.EventHandler(this.uneNitrogenContent_ValueChanged);
            // 
            // ulNitrogenContent
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ulNitrogenContent.Appearance = appearance12;
            this.ulNitrogenContent.Location = new System.Drawing.Point(19, 126);
            this.ulNitrogenContent.Name = "ulNitrogenContent";
            this.ulNitrogenContent.Size = new System.Drawing.Size(80, 21);
            this.ulNitrogenContent.TabIndex = 12;
            this.ulNitrogenContent.Text = "Nitrogen:";
            // 
            // ulCarbonContent
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ulCarbonContent.Appearance = appearance13;
            this.ulCarbonContent.Location = new System.Drawing.Point(19, 36);
            this.ulCarbonContent.Name = "ulCarbonContent";
            this.ulCarbonContent.Size = new System.Drawing.Size(80, 21);
            this.ulCarbonContent.TabIndex = 6;
            this.ulCarbonContent.Text = "Carbon:";
            // 
            // uneOxygenContent
            // 
            this.uneOxygenContent.Location = new System.Drawing.Point(105, 94);
            this.uneOxygenContent.MaskInput = "nnn.nn";
            this.uneOxygenContent.MaxValue = 100;
            this.uneOxygenContent.MinValue = 0;
            this.uneOxygenContent.Name = "uneOxygenContent";
            this.uneOxygenContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneOxygenContent.PromptChar = ' ';
            this.uneOxygenContent.Size = new System.Drawing.Size(45, 24);
            this.uneOxygenContent.TabIndex = 2;
            this.uneOxygenContent.ValueChanged += new System.EventHandler(this.uneOxygenContent_ValueChanged);
            // 
            // ulOxygenContent
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ulOxygenContent.Appearance = appearance14;
            this.ulOxygenContent.Location = new System.Drawing.Point(19, 96);
            this.ulOxygenContent.Name = "ulOxygenContent";
            this.ulOxygenContent.Size = new System.Drawing.Size(80, 21);
            this.ulOxygenContent.TabIndex = 10;
            this.ulOxygenContent.Text = "Oxygen:";
            // 
            // ulHydrogenContent
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ulHydrogenContent.Appearance = appearance15;
            this.ulHydrogenContent.Location = new System.Drawing.Point(19, 66);
            this.ulHydrogenContent.Name = "ulHydrogenContent";
            this.ulHydrogenContent.Size = new System.Drawing.Size(80, 21);
            this.ulHydrogenContent.TabIndex = 8;
            this.ulHydrogenContent.Text = "Hydrogen:";
            // 
            // uneHydrogenContent
            // 
            this.uneHydrogenContent.Location = new System.Drawing.Point(105, 64);
            this.uneHydrogenContent.MaskInput = "nnn.nn";
            this.uneHydrogenContent.MaxValue = 100;
            this.uneHydrogenContent.MinValue = 0;
            this.uneHydrogenContent.Name = "uneHydrogenContent";
            this.uneHydrogenContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHydrogenContent.PromptChar = ' ';
            this.uneHydrogenContent.Size = new System.Drawing.Size(45, 24);
            this.uneHydrogenContent.TabIndex = 1;
            this.uneHydrogenContent.ValueChanged += new System.EventHandler(this.uneHydrogenContent_ValueChanged);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ulWastePeriodInfo);
            this.ultraTabPageControl5.Controls.Add(this.ugWastePeriodComponent);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(571, 348);
            // 
            // ulWastePeriodInfo
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.Blue;
            appearance16.TextVAlignAsString = "Middle";
            this.ulWastePeriodInfo.Appearance = appearance16;
            this.ulWastePeriodInfo.Location = new System.Drawing.Point(16, 8);
            this.ulWastePeriodInfo.Name = "ulWastePeriodInfo";
            this.ulWastePeriodInfo.Size = new System.Drawing.Size(371, 21);
            this.ulWastePeriodInfo.TabIndex = 14;
            this.ulWastePeriodInfo.Text = "Drag components here.";
            // 
            // ugWastePeriodComponent
            // 
            this.ugWastePeriodComponent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugWastePeriodComponent.DataMember = "WastePeriodComponent";
            this.ugWastePeriodComponent.DataSource = this.wasteModelData;
            appearance17.BackColor = System.Drawing.Color.AliceBlue;
            appearance17.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugWastePeriodComponent.DisplayLayout.Appearance = appearance17;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance18;
            ultraGridColumn4.Header.Caption = "Initial";
            ultraGridColumn4.Header.ToolTipText = "Initial component content (% wet weight)";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn4.MaskInput = "nnn.n";
            ultraGridColumn4.PromptChar = ' ';
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance19;
            ultraGridColumn5.Header.Caption = "Growth";
            ultraGridColumn5.Header.ToolTipText = "Annual growth rate of component content (%)";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn5.MaskInput = "nnn.nn";
            ultraGridColumn5.PromptChar = ' ';
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance20;
            ultraGridColumn6.Header.Caption = "Recycled";
            ultraGridColumn6.Header.ToolTipText = "Recycled fraction of the component(%)";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn6.MaskInput = "nnn.n";
            ultraGridColumn6.PromptChar = ' ';
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Component";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 177;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.Header.Caption = "Is Parent";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 79;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Parent Component";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 185;
            ultraGridColumn11.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11.Header.Caption = "";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Width = 22;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            appearance21.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance21.ForeColor = System.Drawing.Color.SteelBlue;
            appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance21;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridBand2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            this.ugWastePeriodComponent.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugWastePeriodComponent.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance22.BackColor = System.Drawing.Color.SteelBlue;
            appearance22.ForeColor = System.Drawing.Color.AliceBlue;
            this.ugWastePeriodComponent.DisplayLayout.CaptionAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.AliceBlue;
            appearance23.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugWastePeriodComponent.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodComponent.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ugWastePeriodComponent.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugWastePeriodComponent.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugWastePeriodComponent.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.ugWastePeriodComponent.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance25.BackColor = System.Drawing.Color.AliceBlue;
            appearance25.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugWastePeriodComponent.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance26.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodComponent.DisplayLayout.Override.CellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugWastePeriodComponent.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ugWastePeriodComponent.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance28.BackColor = System.Drawing.Color.AliceBlue;
            appearance28.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodComponent.DisplayLayout.Override.RowAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugWastePeriodComponent.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.ugWastePeriodComponent.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugWastePeriodComponent.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ugWastePeriodComponent.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugWastePeriodComponent.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugWastePeriodComponent.Location = new System.Drawing.Point(16, 35);
            this.ugWastePeriodComponent.Name = "ugWastePeriodComponent";
            this.ugWastePeriodComponent.Size = new System.Drawing.Size(540, 298);
            this.ugWastePeriodComponent.TabIndex = 1;
            this.ugWastePeriodComponent.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugWastePeriodComponent_InitializeRow);
            // 
            // wasteModelData
            // 
            this.wasteModelData.DataSetName = "WasteModelData";
            this.wasteModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ucheGrowthByComponents);
            this.ultraTabPageControl2.Controls.Add(this.ulInitialPopulation);
            this.ultraTabPageControl2.Controls.Add(this.uneInitialPopulation);
            this.ultraTabPageControl2.Controls.Add(this.ulPopulationAnnualGrowth);
            this.ultraTabPageControl2.Controls.Add(this.unePopulationAnnualGrowth);
            this.ultraTabPageControl2.Controls.Add(this.ulDailyUnitWasteGeneration);
            this.ultraTabPageControl2.Controls.Add(this.uneDailyUnitWasteGeneration);
            this.ultraTabPageControl2.Controls.Add(this.ulUnitWasteGenerationGrowth);
            this.ultraTabPageControl2.Controls.Add(this.uneUnitWasteGenerationGrowth);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(571, 348);
            // 
            // ucheGrowthByComponents
            // 
            this.ucheGrowthByComponents.BackColor = System.Drawing.Color.Transparent;
            this.ucheGrowthByComponents.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheGrowthByComponents.Location = new System.Drawing.Point(22, 114);
            this.ucheGrowthByComponents.Name = "ucheGrowthByComponents";
            this.ucheGrowthByComponents.Size = new System.Drawing.Size(323, 20);
            this.ucheGrowthByComponents.TabIndex = 2;
            this.ucheGrowthByComponents.Text = "Growth rate by components";
            this.ucheGrowthByComponents.CheckedChanged += new System.EventHandler(this.ucheGrowthByComponents_CheckedChanged);
            // 
            // ulInitialPopulation
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextVAlignAsString = "Middle";
            this.ulInitialPopulation.Appearance = appearance30;
            this.ulInitialPopulation.Location = new System.Drawing.Point(22, 41);
            this.ulInitialPopulation.Name = "ulInitialPopulation";
            this.ulInitialPopulation.Size = new System.Drawing.Size(159, 21);
            this.ulInitialPopulation.TabIndex = 42;
            this.ulInitialPopulation.Text = "Initial served population :";
            // 
            // uneInitialPopulation
            // 
            this.uneInitialPopulation.Location = new System.Drawing.Point(351, 39);
            this.uneInitialPopulation.MaskInput = "nnnnnnnnnn";
            this.uneInitialPopulation.MinValue = 0;
            this.uneInitialPopulation.Name = "uneInitialPopulation";
            this.uneInitialPopulation.Nullable = true;
            this.uneInitialPopulation.PromptChar = ' ';
            this.uneInitialPopulation.Size = new System.Drawing.Size(77, 24);
            this.uneInitialPopulation.TabIndex = 0;
            // 
            // ulPopulationAnnualGrowth
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextVAlignAsString = "Middle";
            this.ulPopulationAnnualGrowth.Appearance = appearance31;
            this.ulPopulationAnnualGrowth.Location = new System.Drawing.Point(22, 157);
            this.ulPopulationAnnualGrowth.Name = "ulPopulationAnnualGrowth";
            this.ulPopulationAnnualGrowth.Size = new System.Drawing.Size(323, 21);
            this.ulPopulationAnnualGrowth.TabIndex = 44;
            this.ulPopulationAnnualGrowth.Text = "Population annual accumulative growth rate (%):";
            // 
            // unePopulationAnnualGrowth
            // 
            this.unePopulationAnnualGrowth.Location = new System.Drawing.Point(351, 155);
            this.unePopulationAnnualGrowth.MaskInput = "nnn.nn";
            this.unePopulationAnnualGrowth.MaxValue = 999;
            this.unePopulationAnnualGrowth.MinValue = -999;
            this.unePopulationAnnualGrowth.Name = "unePopulationAnnualGrowth";
            this.unePopulationAnnualGrowth.Nullable = true;
            this.unePopulationAnnualGrowth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePopulationAnnualGrowth.PromptChar = ' ';
            this.unePopulationAnnualGrowth.Size = new System.Drawing.Size(77, 24);
            this.unePopulationAnnualGrowth.TabIndex = 3;
            // 
            // ulDailyUnitWasteGeneration
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextVAlignAsString = "Middle";
            this.ulDailyUnitWasteGeneration.Appearance = appearance32;
            this.ulDailyUnitWasteGeneration.Location = new System.Drawing.Point(22, 71);
            this.ulDailyUnitWasteGeneration.Name = "ulDailyUnitWasteGeneration";
            this.ulDailyUnitWasteGeneration.Size = new System.Drawing.Size(323, 21);
            this.ulDailyUnitWasteGeneration.TabIndex = 46;
            this.ulDailyUnitWasteGeneration.Text = "Daily unit waste generation (wet weight, kg / inhab/d):";
            // 
            // uneDailyUnitWasteGeneration
            // 
            this.uneDailyUnitWasteGeneration.Location = new System.Drawing.Point(351, 69);
            this.uneDailyUnitWasteGeneration.MaskInput = "n.nn";
            this.uneDailyUnitWasteGeneration.MaxValue = 9;
            this.uneDailyUnitWasteGeneration.MinValue = 0;
            this.uneDailyUnitWasteGeneration.Name = "uneDailyUnitWasteGeneration";
            this.uneDailyUnitWasteGeneration.Nullable = true;
            this.uneDailyUnitWasteGeneration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneDailyUnitWasteGeneration.PromptChar = ' ';
            this.uneDailyUnitWasteGeneration.Size = new System.Drawing.Size(77, 24);
            this.uneDailyUnitWasteGeneration.TabIndex = 1;
            // 
            // ulUnitWasteGenerationGrowth
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextVAlignAsString = "Middle";
            this.ulUnitWasteGenerationGrowth.Appearance = appearance33;
            this.ulUnitWasteGenerationGrowth.Location = new System.Drawing.Point(22, 188);
            this.ulUnitWasteGenerationGrowth.Name = "ulUnitWasteGenerationGrowth";
            this.ulUnitWasteGenerationGrowth.Size = new System.Drawing.Size(323, 34);
            this.ulUnitWasteGenerationGrowth.TabIndex = 48;
            this.ulUnitWasteGenerationGrowth.Text = "Global annual accumulative growth rate of unit waste generation (%):";
            // 
            // uneUnitWasteGenerationGrowth
            // 
            this.uneUnitWasteGenerationGrowth.Location = new System.Drawing.Point(351, 185);
            this.uneUnitWasteGenerationGrowth.MaskInput = "nnn.nn";
            this.uneUnitWasteGenerationGrowth.MaxValue = 999;
            this.uneUnitWasteGenerationGrowth.MinValue = -999;
            this.uneUnitWasteGenerationGrowth.Name = "uneUnitWasteGenerationGrowth";
            this.uneUnitWasteGenerationGrowth.Nullable = true;
            this.uneUnitWasteGenerationGrowth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneUnitWasteGenerationGrowth.PromptChar = ' ';
            this.uneUnitWasteGenerationGrowth.Size = new System.Drawing.Size(77, 24);
            this.uneUnitWasteGenerationGrowth.TabIndex = 4;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ubApplyGlobalGeneration);
            this.ultraTabPageControl4.Controls.Add(this.ulGlobalGeneration);
            this.ultraTabPageControl4.Controls.Add(this.uneGlobalGeneration);
            this.ultraTabPageControl4.Controls.Add(this.ugWastePeriodGlobalGeneration);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(571, 348);
            // 
            // ubApplyGlobalGeneration
            // 
            this.ubApplyGlobalGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApplyGlobalGeneration.Location = new System.Drawing.Point(456, 73);
            this.ubApplyGlobalGeneration.Name = "ubApplyGlobalGeneration";
            this.ubApplyGlobalGeneration.Size = new System.Drawing.Size(90, 27);
            this.ubApplyGlobalGeneration.TabIndex = 9;
            this.ubApplyGlobalGeneration.Text = "Apply";
            this.ubApplyGlobalGeneration.Click += new System.EventHandler(this.ubApplyGlobalGeneration_Click);
            // 
            // ulGlobalGeneration
            // 
            this.ulGlobalGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextVAlignAsString = "Middle";
            this.ulGlobalGeneration.Appearance = appearance34;
            this.ulGlobalGeneration.Location = new System.Drawing.Point(456, 14);
            this.ulGlobalGeneration.Name = "ulGlobalGeneration";
            this.ulGlobalGeneration.Size = new System.Drawing.Size(112, 23);
            this.ulGlobalGeneration.TabIndex = 8;
            this.ulGlobalGeneration.Text = "Generation (T):";
            // 
            // uneGlobalGeneration
            // 
            this.uneGlobalGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneGlobalGeneration.Location = new System.Drawing.Point(456, 43);
            this.uneGlobalGeneration.MaskInput = "nnnnnnn.nnn";
            this.uneGlobalGeneration.MaxValue = 9999999;
            this.uneGlobalGeneration.MinValue = 0;
            this.uneGlobalGeneration.Name = "uneGlobalGeneration";
            this.uneGlobalGeneration.Nullable = true;
            this.uneGlobalGeneration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGlobalGeneration.PromptChar = ' ';
            this.uneGlobalGeneration.Size = new System.Drawing.Size(90, 24);
            this.uneGlobalGeneration.TabIndex = 7;
            // 
            // ugWastePeriodGlobalGeneration
            // 
            this.ugWastePeriodGlobalGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugWastePeriodGlobalGeneration.DataMember = "WastePeriodGlobalGeneration";
            this.ugWastePeriodGlobalGeneration.DataSource = this.wasteModelData;
            appearance35.BackColor = System.Drawing.Color.AliceBlue;
            appearance35.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Appearance = appearance35;
            ultraGridColumn18.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "Year";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Width = 67;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "Month";
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn21.Width = 69;
            ultraGridColumn22.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance36;
            ultraGridColumn22.Header.Caption = "Generation (wet T)";
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn22.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn22.MaskInput = "nnnnnnn.nnn";
            ultraGridColumn22.PromptChar = ' ';
            ultraGridColumn22.Width = 131;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            appearance37.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance37.ForeColor = System.Drawing.Color.SteelBlue;
            appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand3.Header.Appearance = appearance37;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance38.BackColor = System.Drawing.Color.SteelBlue;
            appearance38.ForeColor = System.Drawing.Color.AliceBlue;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.CaptionAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.AliceBlue;
            appearance39.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.ForeColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance41.BackColor = System.Drawing.Color.AliceBlue;
            appearance41.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance42.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.CellAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance44.BackColor = System.Drawing.Color.AliceBlue;
            appearance44.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.RowAppearance = appearance44;
            appearance45.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.RowSelectorAppearance = appearance45;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugWastePeriodGlobalGeneration.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ugWastePeriodGlobalGeneration.Location = new System.Drawing.Point(14, 14);
            this.ugWastePeriodGlobalGeneration.Name = "ugWastePeriodGlobalGeneration";
            this.ugWastePeriodGlobalGeneration.Size = new System.Drawing.Size(436, 321);
            this.ugWastePeriodGlobalGeneration.TabIndex = 0;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ubApplyComponentGeneration);
            this.ultraTabPageControl6.Controls.Add(this.ulComponentGeneration);
            this.ultraTabPageControl6.Controls.Add(this.uneComponentGeneration);
            this.ultraTabPageControl6.Controls.Add(this.ugWastePeriodComponentGeneration);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(571, 348);
            // 
            // ubApplyComponentGeneration
            // 
            this.ubApplyComponentGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApplyComponentGeneration.Location = new System.Drawing.Point(469, 73);
            this.ubApplyComponentGeneration.Name = "ubApplyComponentGeneration";
            this.ubApplyComponentGeneration.Size = new System.Drawing.Size(90, 27);
            this.ubApplyComponentGeneration.TabIndex = 6;
            this.ubApplyComponentGeneration.Text = "Apply";
            this.ubApplyComponentGeneration.Click += new System.EventHandler(this.ubApplyComponentGeneration_Click);
            // 
            // ulComponentGeneration
            // 
            this.ulComponentGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextVAlignAsString = "Middle";
            this.ulComponentGeneration.Appearance = appearance46;
            this.ulComponentGeneration.Location = new System.Drawing.Point(469, 14);
            this.ulComponentGeneration.Name = "ulComponentGeneration";
            this.ulComponentGeneration.Size = new System.Drawing.Size(102, 23);
            this.ulComponentGeneration.TabIndex = 5;
            this.ulComponentGeneration.Text = "Generation (T):";
            // 
            // uneComponentGeneration
            // 
            this.uneComponentGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneComponentGeneration.Location = new System.Drawing.Point(469, 43);
            this.uneComponentGeneration.MaskInput = "nnnnnnn.nnn";
            this.uneComponentGeneration.MaxValue = 9999999;
            this.uneComponentGeneration.MinValue = 0;
            this.uneComponentGeneration.Name = "uneComponentGeneration";
            this.uneComponentGeneration.Nullable = true;
            this.uneComponentGeneration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneComponentGeneration.PromptChar = ' ';
            this.uneComponentGeneration.Size = new System.Drawing.Size(90, 24);
            this.uneComponentGeneration.TabIndex = 4;
            // 
            // ugWastePeriodComponentGeneration
            // 
            this.ugWastePeriodComponentGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugWastePeriodComponentGeneration.DataMember = "WastePeriodComponentGeneration";
            this.ugWastePeriodComponentGeneration.DataSource = this.wasteModelData;
            appearance47.BackColor = System.Drawing.Color.AliceBlue;
            appearance47.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Appearance = appearance47;
            ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.Caption = "Year";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.Header.Caption = "Month";
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn28.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance48;
            ultraGridColumn28.Header.Caption = "Generation (wet T)";
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn28.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn28.MaskInput = "nnnnnnn.nnn";
            ultraGridColumn28.PromptChar = ' ';
            ultraGridColumn28.Width = 131;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Header.Caption = "Component";
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Width = 126;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            appearance49.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance49.ForeColor = System.Drawing.Color.SteelBlue;
            appearance49.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand4.Header.Appearance = appearance49;
            this.ugWastePeriodComponentGeneration.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance50.BackColor = System.Drawing.Color.SteelBlue;
            appearance50.ForeColor = System.Drawing.Color.AliceBlue;
            this.ugWastePeriodComponentGeneration.DisplayLayout.CaptionAppearance = appearance50;
            appearance51.BackColor = System.Drawing.Color.AliceBlue;
            appearance51.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugWastePeriodComponentGeneration.DisplayLayout.GroupByBox.Appearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.ForeColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodComponentGeneration.DisplayLayout.GroupByBox.PromptAppearance = appearance52;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance53.BackColor = System.Drawing.Color.AliceBlue;
            appearance53.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.CardAreaAppearance = appearance53;
            appearance54.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance54.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.CellAppearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance56.BackColor = System.Drawing.Color.AliceBlue;
            appearance56.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.RowAppearance = appearance56;
            appearance57.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.RowSelectorAppearance = appearance57;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugWastePeriodComponentGeneration.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ugWastePeriodComponentGeneration.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugWastePeriodComponentGeneration.Location = new System.Drawing.Point(14, 14);
            this.ugWastePeriodComponentGeneration.Name = "ugWastePeriodComponentGeneration";
            this.ugWastePeriodComponentGeneration.Size = new System.Drawing.Size(449, 321);
            this.ugWastePeriodComponentGeneration.TabIndex = 1;
            this.ugWastePeriodComponentGeneration.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugWastePeriodComponentGeneration_InitializeRow);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ucheCalorificPowerByComponents);
            this.ultraTabPageControl7.Controls.Add(this.ucheGlobalDensityByComponents);
            this.ultraTabPageControl7.Controls.Add(this.uneDraggingFactor);
            this.ultraTabPageControl7.Controls.Add(this.ulGlobalMoistureContent);
            this.ultraTabPageControl7.Controls.Add(this.ulAccesibilityFactor);
            this.ultraTabPageControl7.Controls.Add(this.uneCalorificPower);
            this.ultraTabPageControl7.Controls.Add(this.ulCalorificPower);
            this.ultraTabPageControl7.Controls.Add(this.uneGlobalDensity);
            this.ultraTabPageControl7.Controls.Add(this.ulGlobalDensity);
            this.ultraTabPageControl7.Controls.Add(this.ulDraggingFactor);
            this.ultraTabPageControl7.Controls.Add(this.uneAccesibilityFactor);
            this.ultraTabPageControl7.Controls.Add(this.uneGlobalMoistureContent);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(571, 348);
            // 
            // ucheCalorificPowerByComponents
            // 
            this.ucheCalorificPowerByComponents.BackColor = System.Drawing.Color.Transparent;
            this.ucheCalorificPowerByComponents.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheCalorificPowerByComponents.Location = new System.Drawing.Point(370, 175);
            this.ucheCalorificPowerByComponents.Name = "ucheCalorificPowerByComponents";
            this.ucheCalorificPowerByComponents.Size = new System.Drawing.Size(157, 20);
            this.ucheCalorificPowerByComponents.TabIndex = 6;
            this.ucheCalorificPowerByComponents.Text = "By components";
            this.ucheCalorificPowerByComponents.CheckedChanged += new System.EventHandler(this.ucheCalorificPowerByComponents_CheckedChanged);
            // 
            // ucheGlobalDensityByComponents
            // 
            this.ucheGlobalDensityByComponents.BackColor = System.Drawing.Color.Transparent;
            this.ucheGlobalDensityByComponents.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheGlobalDensityByComponents.Location = new System.Drawing.Point(370, 145);
            this.ucheGlobalDensityByComponents.Name = "ucheGlobalDensityByComponents";
            this.ucheGlobalDensityByComponents.Size = new System.Drawing.Size(157, 20);
            this.ucheGlobalDensityByComponents.TabIndex = 4;
            this.ucheGlobalDensityByComponents.Text = "By components";
            this.ucheGlobalDensityByComponents.CheckedChanged += new System.EventHandler(this.ucheGlobalDensityByComponents_CheckedChanged);
            // 
            // uneDraggingFactor
            // 
            this.uneDraggingFactor.Location = new System.Drawing.Point(289, 59);
            this.uneDraggingFactor.MaskInput = "nn.nn";
            this.uneDraggingFactor.MaxValue = 99;
            this.uneDraggingFactor.MinValue = 0;
            this.uneDraggingFactor.Name = "uneDraggingFactor";
            this.uneDraggingFactor.Nullable = true;
            this.uneDraggingFactor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneDraggingFactor.PromptChar = ' ';
            this.uneDraggingFactor.Size = new System.Drawing.Size(75, 24);
            this.uneDraggingFactor.TabIndex = 1;
            // 
            // ulGlobalMoistureContent
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.TextVAlignAsString = "Middle";
            this.ulGlobalMoistureContent.Appearance = appearance58;
            this.ulGlobalMoistureContent.Location = new System.Drawing.Point(21, 114);
            this.ulGlobalMoistureContent.Name = "ulGlobalMoistureContent";
            this.ulGlobalMoistureContent.Size = new System.Drawing.Size(262, 21);
            this.ulGlobalMoistureContent.TabIndex = 76;
            this.ulGlobalMoistureContent.Text = "Global Moisture Content (% wet weight):";
            // 
            // ulAccesibilityFactor
            // 
            appearance59.BackColor = System.Drawing.Color.Transparent;
            appearance59.TextVAlignAsString = "Middle";
            this.ulAccesibilityFactor.Appearance = appearance59;
            this.ulAccesibilityFactor.Location = new System.Drawing.Point(21, 31);
            this.ulAccesibilityFactor.Name = "ulAccesibilityFactor";
            this.ulAccesibilityFactor.Size = new System.Drawing.Size(262, 21);
            this.ulAccesibilityFactor.TabIndex = 74;
            this.ulAccesibilityFactor.Text = "Accessibility factor:";
            // 
            // uneCalorificPower
            // 
            this.uneCalorificPower.Location = new System.Drawing.Point(289, 172);
            this.uneCalorificPower.MaskInput = "nnnnn.nn";
            this.uneCalorificPower.MaxValue = 99999;
            this.uneCalorificPower.MinValue = 0;
            this.uneCalorificPower.Name = "uneCalorificPower";
            this.uneCalorificPower.Nullable = true;
            this.uneCalorificPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCalorificPower.PromptChar = ' ';
            this.uneCalorificPower.Size = new System.Drawing.Size(75, 24);
            this.uneCalorificPower.TabIndex = 5;
            // 
            // ulCalorificPower
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.TextVAlignAsString = "Middle";
            this.ulCalorificPower.Appearance = appearance60;
            this.ulCalorificPower.Location = new System.Drawing.Point(21, 174);
            this.ulCalorificPower.Name = "ulCalorificPower";
            this.ulCalorificPower.Size = new System.Drawing.Size(262, 21);
            this.ulCalorificPower.TabIndex = 78;
            this.ulCalorificPower.Text = "Calorific Power (kcal/kg dry weight):";
            // 
            // uneGlobalDensity
            // 
            this.uneGlobalDensity.Location = new System.Drawing.Point(289, 142);
            this.uneGlobalDensity.MaskInput = "n.nn";
            this.uneGlobalDensity.MaxValue = 9;
            this.uneGlobalDensity.MinValue = 0;
            this.uneGlobalDensity.Name = "uneGlobalDensity";
            this.uneGlobalDensity.Nullable = true;
            this.uneGlobalDensity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGlobalDensity.PromptChar = ' ';
            this.uneGlobalDensity.Size = new System.Drawing.Size(75, 24);
            this.uneGlobalDensity.TabIndex = 3;
            // 
            // ulGlobalDensity
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.TextVAlignAsString = "Middle";
            this.ulGlobalDensity.Appearance = appearance61;
            this.ulGlobalDensity.Location = new System.Drawing.Point(21, 144);
            this.ulGlobalDensity.Name = "ulGlobalDensity";
            this.ulGlobalDensity.Size = new System.Drawing.Size(262, 21);
            this.ulGlobalDensity.TabIndex = 77;
            this.ulGlobalDensity.Text = "Global Density (wet weight T/m3):";
            // 
            // ulDraggingFactor
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.TextVAlignAsString = "Middle";
            this.ulDraggingFactor.Appearance = appearance62;
            this.ulDraggingFactor.Location = new System.Drawing.Point(21, 61);
            this.ulDraggingFactor.Name = "ulDraggingFactor";
            this.ulDraggingFactor.Size = new System.Drawing.Size(262, 21);
            this.ulDraggingFactor.TabIndex = 75;
            this.ulDraggingFactor.Text = "Dragging factor:";
            // 
            // uneAccesibilityFactor
            // 
            this.uneAccesibilityFactor.Location = new System.Drawing.Point(289, 29);
            this.uneAccesibilityFactor.MaskInput = "n.nn";
            this.uneAccesibilityFactor.MaxValue = 1;
            this.uneAccesibilityFactor.MinValue = 0;
            this.uneAccesibilityFactor.Name = "uneAccesibilityFactor";
            this.uneAccesibilityFactor.Nullable = true;
            this.uneAccesibilityFactor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAccesibilityFactor.PromptChar = ' ';
            this.uneAccesibilityFactor.Size = new System.Drawing.Size(75, 24);
            this.uneAccesibilityFactor.TabIndex = 0;
            // 
            // uneGlobalMoistureContent
            // 
            this.uneGlobalMoistureContent.Location = new System.Drawing.Point(289, 112);
            this.uneGlobalMoistureContent.MaskInput = "nnn.nn";
            this.uneGlobalMoistureContent.MaxValue = 999;
            this.uneGlobalMoistureContent.MinValue = 0;
            this.uneGlobalMoistureContent.Name = "uneGlobalMoistureContent";
            this.uneGlobalMoistureContent.Nullable = true;
            this.uneGlobalMoistureContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGlobalMoistureContent.PromptChar = ' ';
            this.uneGlobalMoistureContent.Size = new System.Drawing.Size(75, 24);
            this.uneGlobalMoistureContent.TabIndex = 2;
            // 
            // ulWastePeriodID
            // 
            appearance63.TextVAlignAsString = "Middle";
            this.ulWastePeriodID.Appearance = appearance63;
            this.ulWastePeriodID.Location = new System.Drawing.Point(17, 23);
            this.ulWastePeriodID.Name = "ulWastePeriodID";
            this.ulWastePeriodID.Size = new System.Drawing.Size(93, 21);
            this.ulWastePeriodID.TabIndex = 0;
            this.ulWastePeriodID.Text = "Code:";
            // 
            // uneWastePeriodID
            // 
            appearance64.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneWastePeriodID.Appearance = appearance64;
            this.uneWastePeriodID.Location = new System.Drawing.Point(116, 21);
            this.uneWastePeriodID.MaskInput = "nnnn";
            this.uneWastePeriodID.MaxValue = 9999;
            this.uneWastePeriodID.MinValue = 1;
            this.uneWastePeriodID.Name = "uneWastePeriodID";
            this.uneWastePeriodID.PromptChar = ' ';
            this.uneWastePeriodID.Size = new System.Drawing.Size(43, 24);
            this.uneWastePeriodID.TabIndex = 0;
            // 
            // ulInitialDate
            // 
            appearance65.TextVAlignAsString = "Middle";
            this.ulInitialDate.Appearance = appearance65;
            this.ulInitialDate.Location = new System.Drawing.Point(17, 83);
            this.ulInitialDate.Name = "ulInitialDate";
            this.ulInitialDate.Size = new System.Drawing.Size(93, 21);
            this.ulInitialDate.TabIndex = 2;
            this.ulInitialDate.Text = "Initial date:";
            // 
            // udteInitialDate
            // 
            appearance66.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.udteInitialDate.Appearance = appearance66;
            this.udteInitialDate.Location = new System.Drawing.Point(116, 81);
            this.udteInitialDate.Name = "udteInitialDate";
            this.udteInitialDate.Size = new System.Drawing.Size(100, 24);
            this.udteInitialDate.TabIndex = 2;
            // 
            // ulFinalDate
            // 
            appearance67.TextVAlignAsString = "Middle";
            this.ulFinalDate.Appearance = appearance67;
            this.ulFinalDate.Location = new System.Drawing.Point(238, 83);
            this.ulFinalDate.Name = "ulFinalDate";
            this.ulFinalDate.Size = new System.Drawing.Size(84, 21);
            this.ulFinalDate.TabIndex = 4;
            this.ulFinalDate.Text = "Final date:";
            // 
            // udteFinalDate
            // 
            appearance68.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.udteFinalDate.Appearance = appearance68;
            this.udteFinalDate.Location = new System.Drawing.Point(328, 81);
            this.udteFinalDate.Name = "udteFinalDate";
            this.udteFinalDate.Size = new System.Drawing.Size(100, 24);
            this.udteFinalDate.TabIndex = 3;
            // 
            // ulName
            // 
            appearance69.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance69;
            this.ulName.Location = new System.Drawing.Point(17, 53);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(93, 21);
            this.ulName.TabIndex = 6;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(116, 51);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(433, 24);
            this.uteName.TabIndex = 1;
            // 
            // ulDescription
            // 
            appearance70.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance70;
            this.ulDescription.Location = new System.Drawing.Point(17, 257);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(93, 21);
            this.ulDescription.TabIndex = 8;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(116, 256);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(433, 72);
            this.uteDescription.TabIndex = 5;
            // 
            // uosPeriodType
            // 
            appearance71.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance71.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uosPeriodType.Appearance = appearance71;
            this.uosPeriodType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosPeriodType.CheckedIndex = 0;
            valueListItem1.DataValue = "GBP";
            valueListItem1.DisplayText = "Global by population";
            valueListItem2.DataValue = "GBM";
            valueListItem2.DisplayText = "Global by monthly generation";
            valueListItem3.DataValue = "CPP";
            valueListItem3.DisplayText = "Components by population";
            valueListItem4.DataValue = "CMP";
            valueListItem4.DisplayText = "Components by monthly global generation";
            valueListItem5.DataValue = "CMC";
            valueListItem5.DisplayText = "Monthly components generation";
            this.uosPeriodType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.uosPeriodType.ItemSpacingVertical = 7;
            this.uosPeriodType.Location = new System.Drawing.Point(116, 123);
            this.uosPeriodType.Name = "uosPeriodType";
            this.uosPeriodType.Size = new System.Drawing.Size(399, 127);
            this.uosPeriodType.TabIndex = 4;
            this.uosPeriodType.Text = "Global by population";
            this.uosPeriodType.ValueChanged += new System.EventHandler(this.uosPeriodType_ValueChanged);
            // 
            // ulPeriodType
            // 
            appearance72.TextVAlignAsString = "Middle";
            this.ulPeriodType.Appearance = appearance72;
            this.ulPeriodType.Location = new System.Drawing.Point(17, 123);
            this.ulPeriodType.Name = "ulPeriodType";
            this.ulPeriodType.Size = new System.Drawing.Size(93, 21);
            this.ulPeriodType.TabIndex = 12;
            this.ulPeriodType.Text = "Period type:";
            // 
            // WastePeriodPropertiesForm
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(599, 433);
            this.Name = "WastePeriodPropertiesForm";
            this.Text = "WastePeriod";
            this.Load += new System.EventHandler(this.WastePeriodPropertiesForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.WastePeriodPropertiesForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.WastePeriodPropertiesForm_DragEnter);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBiodegradability)).EndInit();
            this.ugbBiodegradability.ResumeLayout(false);
            this.ugbBiodegradability.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotalBiodegradability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInertFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlowlyBiodegradableFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneReadilyBiodegradableFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbComposition)).EndInit();
            this.ugbComposition.ResumeLayout(false);
            this.ugbComposition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotalComposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCarbonContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAshesContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSulphurContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNitrogenContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOxygenContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydrogenContent)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugWastePeriodComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteModelData)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheGrowthByComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialPopulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePopulationAnnualGrowth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDailyUnitWasteGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneUnitWasteGenerationGrowth)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugWastePeriodGlobalGeneration)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneComponentGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugWastePeriodComponentGeneration)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheCalorificPowerByComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheGlobalDensityByComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDraggingFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCalorificPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAccesibilityFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalMoistureContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWastePeriodID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosPeriodType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulWastePeriodID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneWastePeriodID;
        private Infragistics.Win.Misc.UltraLabel ulInitialDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteInitialDate;
        private Infragistics.Win.Misc.UltraLabel ulFinalDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFinalDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ulInitialPopulation;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneInitialPopulation;
        private Infragistics.Win.Misc.UltraLabel ulPopulationAnnualGrowth;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePopulationAnnualGrowth;
        private Infragistics.Win.Misc.UltraLabel ulDailyUnitWasteGeneration;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDailyUnitWasteGeneration;
        private Infragistics.Win.Misc.UltraLabel ulUnitWasteGenerationGrowth;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneUnitWasteGenerationGrowth;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraLabel ulReadilyBiodegradableFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneReadilyBiodegradableFraction;
        private Infragistics.Win.Misc.UltraLabel ulSlowlyBiodegradableFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSlowlyBiodegradableFraction;
        private Infragistics.Win.Misc.UltraLabel ulInertFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneInertFraction;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosPeriodType;
        private Infragistics.Win.Misc.UltraLabel ulPeriodType;
        private Infragistics.Win.Misc.UltraGroupBox ugbComposition;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTotalComposition;
        private Infragistics.Win.Misc.UltraLabel ulTotalComposition;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCarbonContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAshesContent;
        private Infragistics.Win.Misc.UltraLabel ulAshesContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSulphurContent;
        private Infragistics.Win.Misc.UltraLabel ulSulphurContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNitrogenContent;
        private Infragistics.Win.Misc.UltraLabel ulNitrogenContent;
        private Infragistics.Win.Misc.UltraLabel ulCarbonContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneOxygenContent;
        private Infragistics.Win.Misc.UltraLabel ulOxygenContent;
        private Infragistics.Win.Misc.UltraLabel ulHydrogenContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHydrogenContent;
        private Infragistics.Win.Misc.UltraGroupBox ugbBiodegradability;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugWastePeriodGlobalGeneration;
        private GALVONIX.Moduelo.Common.DataSets.WasteModelData wasteModelData;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugWastePeriodComponent;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugWastePeriodComponentGeneration;
        private Infragistics.Win.Misc.UltraButton ubApplyComponentGeneration;
        private Infragistics.Win.Misc.UltraLabel ulComponentGeneration;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneComponentGeneration;
        private Infragistics.Win.Misc.UltraButton ubApplyGlobalGeneration;
        private Infragistics.Win.Misc.UltraLabel ulGlobalGeneration;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGlobalGeneration;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDraggingFactor;
        private Infragistics.Win.Misc.UltraLabel ulGlobalMoistureContent;
        private Infragistics.Win.Misc.UltraLabel ulAccesibilityFactor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCalorificPower;
        private Infragistics.Win.Misc.UltraLabel ulCalorificPower;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGlobalDensity;
        private Infragistics.Win.Misc.UltraLabel ulGlobalDensity;
        private Infragistics.Win.Misc.UltraLabel ulDraggingFactor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAccesibilityFactor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGlobalMoistureContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTotalBiodegradability;
        private Infragistics.Win.Misc.UltraLabel ulTotalBiodegradability;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheCalorificPowerByComponents;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheGlobalDensityByComponents;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheGrowthByComponents;
        private Infragistics.Win.Misc.UltraLabel ulWastePeriodInfo;
    }
}

/*
 * Shows waste generation models as a six-band hierarchical grid bound to a WasteModelData dataset:
 * models, their components, their periods, each period's components, and monthly generation per
 * component and overall. The base GridForm loads and saves the dataset through the
 * WasteModelServices type, using the load and update method names set at the end of
 * InitializeComponent. Some display columns are not stored data. As each row is initialized,
 * InitializeRow fills the component name, parent name and parent flag by calling the service. On
 * Load, InitializeSort sorts the bands by those filled columns, so each parent component is listed
 * directly above its children.
 */
using System.Data;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;


namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Summary description for WasteModelGridForm.
	/// </summary>
	public class WasteModelGridForm : GridForm
	{
		/// <summary>
		/// Typed dataset that gridPrincipal is bound to, also registered as the form's MainDataSet.
		/// </summary>
		WasteModelData wasteModelData;
		/// <summary>
		/// Service instance used here only for the per-row name and parent lookups in
		/// gridPrincipal_InitializeRow.
		/// </summary>
		WasteModelServices srvWasteModel = new WasteModelServices();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WasteModelGridForm()
        {
            // This call is required by the Windows Form Designer.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteModel_WasteComponent");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteModel_WastePeriod");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WasteModel", -1);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteModel_WasteComponent", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentComponentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarbonContent");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HydrogenContent");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OxygenContent");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NitrogenContent");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SulphurContent");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AshesContent");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BiodegradableFraction");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Biodegradability", -1, 35951844);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalMoistureContent");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalDensity");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalorificPower");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentComponentName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsParent", 1);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteModel_WastePeriod", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodType", -1, 6956516);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarbonContent");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HydrogenContent");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OxygenContent");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NitrogenContent");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SulphurContent");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AshesContent");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradableFraction");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradableFraction");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InertFraction");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccesibilityFactor");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DraggingFactor");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalDensityByComponents", -1, 34305547);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalorificPowerByComponents", -1, 34305547);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalMoistureContent");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalDensity");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalorificPower");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrowthByComponents", -1, 34396032);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialPopulation");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PopulationAnnualGrowth");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DailyUnitWasteGeneration");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitWasteGenerationGrowth");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WastePeriod_WastePeriodComponent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WastePeriod_WastePeriodGlobalGeneration");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WastePeriod_WastePeriodComponent", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialComponentContent");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentContentGrowth");
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecycledFraction");
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WastePeriodComponent_WastePeriodComponentGeneration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentComponentName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsParent", 2);
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WastePeriodComponent_WastePeriodComponentGeneration", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthlyGeneration");
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WastePeriod_WastePeriodGlobalGeneration", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthlyGeneration");
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueList BiodegradabilityValueList = new Infragistics.Win.ValueList(35951844);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueList PeriodTypeValueList = new Infragistics.Win.ValueList(6956516);
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueList OtherAttributesValueList = new Infragistics.Win.ValueList(34305547);
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueList GrowthValueList = new Infragistics.Win.ValueList(34396032);
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			
			this.wasteModelData = new GALVONIX.Moduelo.Common.DataSets.WasteModelData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wasteModelData)).BeginInit();
			this.SuspendLayout();
			// 
			// gridFormToolbarsManager
			// 
			this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
			this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
			// 
			// GridForm_Fill_Panel
			// 
			this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(579, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(579, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(579, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(579, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
			this.gridFormStatusBar.Size = new System.Drawing.Size(579, 23);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "WasteModel";
			this.gridPrincipal.DataSource = this.wasteModelData;
			appearance9.BackColor = System.Drawing.Color.AliceBlue;
			appearance9.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Appearance = appearance9;
			ultraGridColumn1.Header.Caption = "Code";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 340;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 243;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridBand1.Columns.AddRange(new object[] {
                                                             ultraGridColumn1,
                                                             ultraGridColumn2,
                                                             ultraGridColumn3,
                                                             ultraGridColumn4,
                                                             ultraGridColumn5});
            appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance10.ForeColor = System.Drawing.Color.SteelBlue;
			appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridBand1.Header.Appearance = appearance10;
			// 
			// ultraGridBand2
			// 
			ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn6.Header.VisiblePosition = 0;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.Caption = "Code";
			ultraGridColumn7.Header.VisiblePosition = 1;
			ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn8.Header.VisiblePosition = 2;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 3;
			ultraGridColumn9.Width = 321;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 125;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn11.CellAppearance = appearance3;
			ultraGridColumn11.Header.Caption = "Carbon (%)";
			ultraGridColumn11.Header.ToolTipText = "dry weight";
			ultraGridColumn11.Header.VisiblePosition = 6;
			ultraGridColumn11.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn11.MaskInput = "nnn.nn";
			ultraGridColumn11.PromptChar = ' ';
			appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn12.CellAppearance = appearance1;
			ultraGridColumn12.Header.Caption = "Hydrogen (%)";
			ultraGridColumn12.Header.ToolTipText = "dry weight";
			ultraGridColumn12.Header.VisiblePosition = 7;
			ultraGridColumn12.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn12.MaskInput = "nnn.nn";
			ultraGridColumn12.PromptChar = ' ';
			appearance18.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn13.CellAppearance = appearance18;
			ultraGridColumn13.Header.Caption = "Oxygen (%)";
			ultraGridColumn13.Header.ToolTipText = "dry weight";
			ultraGridColumn13.Header.VisiblePosition = 8;
			ultraGridColumn13.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn13.MaskInput = "nnn.nn";
			ultraGridColumn13.PromptChar = ' ';
			appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn14.CellAppearance = appearance15;
			ultraGridColumn14.Header.Caption = "Nitrogen (%)";
			ultraGridColumn14.Header.ToolTipText = "dry weight";
			ultraGridColumn14.Header.VisiblePosition = 9;
			ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn14.MaskInput = "nnn.nn";
			ultraGridColumn14.PromptChar = ' ';
			appearance16.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn15.CellAppearance = appearance16;
			ultraGridColumn15.Header.Caption = "Sulphur (%)";
			ultraGridColumn15.Header.ToolTipText = "dry weight";
			ultraGridColumn15.Header.VisiblePosition = 10;
			ultraGridColumn15.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn15.MaskInput = "nnn.nn";
			ultraGridColumn15.PromptChar = ' ';
			appearance20.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn16.CellAppearance = appearance20;
			ultraGridColumn16.Header.Caption = "Ashes (%)";
			ultraGridColumn16.Header.ToolTipText = "dry weight";
			ultraGridColumn16.Header.VisiblePosition = 11;
			ultraGridColumn16.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn16.MaskInput = "nnn.nn";
			ultraGridColumn16.PromptChar = ' ';
			appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn17.CellAppearance = appearance17;
			ultraGridColumn17.Header.Caption = "Biodegradable Fraction (%)";
			ultraGridColumn17.Header.ToolTipText = "dry weight";
			ultraGridColumn17.Header.VisiblePosition = 12;
			ultraGridColumn17.PromptChar = ' ';
			ultraGridColumn18.Header.VisiblePosition = 13;
			ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			appearance19.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn19.CellAppearance = appearance19;
			ultraGridColumn19.Header.Caption = "Global Moisture Content";
			ultraGridColumn19.Header.ToolTipText = "% wet weigth";
			ultraGridColumn19.Header.VisiblePosition = 14;
			ultraGridColumn19.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn19.MaskInput = "nnn.nn";
			ultraGridColumn19.PromptChar = ' ';
			appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn20.CellAppearance = appearance2;
			ultraGridColumn20.Header.Caption = "Global Density";
			ultraGridColumn20.Header.ToolTipText = "wet T / m3";
			ultraGridColumn20.Header.VisiblePosition = 15;
			ultraGridColumn20.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn20.MaskInput = "n.nn";
			ultraGridColumn20.PromptChar = ' ';
			appearance21.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn21.CellAppearance = appearance21;
			ultraGridColumn21.Header.Caption = "Calorific Power";
			ultraGridColumn21.Header.ToolTipText = "kcal / kg dry waste";
			ultraGridColumn21.Header.VisiblePosition = 16;
			ultraGridColumn21.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn21.MaskInput = "nnnnn.nn";
			ultraGridColumn21.PromptChar = ' ';
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn22.Header.Caption = "Parent Component";
			ultraGridColumn22.Header.VisiblePosition = 4;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn23.DataType = typeof(bool);
			ultraGridColumn23.Header.Caption = "Is Parent";
			ultraGridColumn23.Header.VisiblePosition = 17;
			ultraGridColumn23.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
                                                             ultraGridColumn6,
                                                             ultraGridColumn7,
                                                             ultraGridColumn8,
                                                             ultraGridColumn9,
                                                             ultraGridColumn10,
                                                             ultraGridColumn11,
                                                             ultraGridColumn12,
                                                             ultraGridColumn13,
                                                             ultraGridColumn14,
                                                             ultraGridColumn15,
                                                             ultraGridColumn16,
                                                             ultraGridColumn17,
                                                             ultraGridColumn18,
                                                             ultraGridColumn19,
                                                             ultraGridColumn20,
                                                             ultraGridColumn21,
                                                             ultraGridColumn22,
                                                             ultraGridColumn23});
			appearance4.BackColor = System.Drawing.Color.Thistle;
			appearance4.ForeColor = System.Drawing.Color.Purple;
			appearance4.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridBand2.Header.Appearance = appearance4;
			ultraGridBand2.Header.Caption = "Components";
			ultraGridBand2.HeaderVisible = true;
			appearance5.BorderColor = System.Drawing.Color.Purple;
			ultraGridBand2.Override.CellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.Thistle;
			ultraGridBand2.Override.HeaderAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.LavenderBlush;
			appearance7.BorderColor = System.Drawing.Color.Purple;
			ultraGridBand2.Override.RowAppearance = appearance7;
			appearance8.BackColor = System.Drawing.Color.Thistle;
			ultraGridBand2.Override.RowSelectorAppearance = appearance8;
			// 
			// ultraGridBand3
			// 
			ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn24.Header.VisiblePosition = 0;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.Caption = "Code";
			ultraGridColumn25.Header.VisiblePosition = 1;
			ultraGridColumn26.Header.VisiblePosition = 2;
			ultraGridColumn26.Width = 320;
			ultraGridColumn27.Header.VisiblePosition = 3;
			ultraGridColumn28.Header.Caption = "Initial Date";
			ultraGridColumn28.Header.VisiblePosition = 4;
			ultraGridColumn29.Header.Caption = "Final Date";
			ultraGridColumn29.Header.VisiblePosition = 5;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn30.Header.Caption = "Period Type";
			ultraGridColumn30.Header.VisiblePosition = 6;
			ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn30.Width = 285;
			appearance23.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn31.CellAppearance = appearance23;
			ultraGridColumn31.Header.Caption = "Carbon (%)";
			ultraGridColumn31.Header.ToolTipText = "dry weight";
			ultraGridColumn31.Header.VisiblePosition = 7;
			ultraGridColumn31.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn31.MaskInput = "nnn.nn";
			ultraGridColumn31.PromptChar = ' ';
			appearance24.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn32.CellAppearance = appearance24;
			ultraGridColumn32.Header.Caption = "Hydrogen (%)";
			ultraGridColumn32.Header.ToolTipText = "dry weight";
			ultraGridColumn32.Header.VisiblePosition = 8;
			ultraGridColumn32.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn32.MaskInput = "nnn.nn";
			ultraGridColumn32.PromptChar = ' ';
			appearance25.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn33.CellAppearance = appearance25;
			ultraGridColumn33.Header.Caption = "Oxygen (%)";
			ultraGridColumn33.Header.ToolTipText = "dry weight";
			ultraGridColumn33.Header.VisiblePosition = 9;
			ultraGridColumn33.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn33.MaskInput = "nnn.nn";
			ultraGridColumn33.PromptChar = ' ';
			appearance26.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn34.CellAppearance = appearance26;
			ultraGridColumn34.Header.Caption = "Nitrogen (%)";
			ultraGridColumn34.Header.ToolTipText = "dry weight";
			ultraGridColumn34.Header.VisiblePosition = 10;
			ultraGridColumn34.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn34.MaskInput = "nnn.nn";
			ultraGridColumn34.PromptChar = ' ';
			appearance27.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn35.CellAppearance = appearance27;
			ultraGridColumn35.Header.Caption = "Sulphur (%)";
			ultraGridColumn35.Header.ToolTipText = "dry weight";
			ultraGridColumn35.Header.VisiblePosition = 11;
			ultraGridColumn35.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn35.MaskInput = "nnn.nn";
			ultraGridColumn35.PromptChar = ' ';
			appearance28.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn36.CellAppearance = appearance28;
			ultraGridColumn36.Header.Caption = "Ashes (%)";
			ultraGridColumn36.Header.ToolTipText = "dry weight";
			ultraGridColumn36.Header.VisiblePosition = 12;
			ultraGridColumn36.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn36.MaskInput = "nnn.nn";
			ultraGridColumn36.PromptChar = ' ';
			appearance29.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn37.CellAppearance = appearance29;
			ultraGridColumn37.Header.Caption = "Readily Fraction (%)";
			ultraGridColumn37.Header.ToolTipText = "dry weight";
			ultraGridColumn37.Header.VisiblePosition = 13;
			ultraGridColumn37.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn37.MaskInput = "nnn.nn";
			ultraGridColumn37.PromptChar = ' ';
			appearance30.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn38.CellAppearance = appearance30;
			ultraGridColumn38.Header.Caption = "Slowly Fraction (%)";
			ultraGridColumn38.Header.ToolTipText = "dry weight";
			ultraGridColumn38.Header.VisiblePosition = 14;
			ultraGridColumn38.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn38.MaskInput = "nnn.nn";
			ultraGridColumn38.PromptChar = ' ';
			appearance32.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn39.CellAppearance = appearance32;
			ultraGridColumn39.Header.Caption = "Inert Fraction (%)";
			ultraGridColumn39.Header.ToolTipText = "dry weight";
			ultraGridColumn39.Header.VisiblePosition = 15;
			ultraGridColumn39.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn39.MaskInput = "nnn.nn";
			ultraGridColumn39.PromptChar = ' ';
			appearance31.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn40.CellAppearance = appearance31;
			ultraGridColumn40.Header.Caption = "Accesibility Factor";
			ultraGridColumn40.Header.VisiblePosition = 16;
			ultraGridColumn40.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn40.MaskInput = "n.nn";
			ultraGridColumn40.PromptChar = ' ';
			appearance33.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn41.CellAppearance = appearance33;
			ultraGridColumn41.Header.Caption = "Dragging Factor";
			ultraGridColumn41.Header.VisiblePosition = 17;
			ultraGridColumn41.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn41.MaskInput = "nn.nn";
			ultraGridColumn41.PromptChar = ' ';
			ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn42.Header.Caption = "Density Source";
			ultraGridColumn42.Header.VisiblePosition = 18;
			ultraGridColumn42.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn43.Header.Caption = "Calorific Power Source";
			ultraGridColumn43.Header.VisiblePosition = 19;
			ultraGridColumn43.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			appearance34.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn44.CellAppearance = appearance34;
			ultraGridColumn44.Header.Caption = "Global Moisture Content";
			ultraGridColumn44.Header.ToolTipText = "% wet weigth";
			ultraGridColumn44.Header.VisiblePosition = 20;
			ultraGridColumn44.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn44.MaskInput = "nnn.nn";
			ultraGridColumn44.PromptChar = ' ';
			appearance35.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn45.CellAppearance = appearance35;
			ultraGridColumn45.Header.Caption = "Global Density";
			ultraGridColumn45.Header.ToolTipText = "wet T / m3";
			ultraGridColumn45.Header.VisiblePosition = 21;
			ultraGridColumn45.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn45.MaskInput = "n.nn";
			ultraGridColumn45.PromptChar = ' ';
			appearance36.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn46.CellAppearance = appearance36;
			ultraGridColumn46.Header.Caption = "Calorific Power";
			ultraGridColumn46.Header.ToolTipText = "kcal / kg dry waste";
			ultraGridColumn46.Header.VisiblePosition = 22;
			ultraGridColumn46.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn46.MaskInput = "nnnnn.nn";
			ultraGridColumn46.PromptChar = ' ';
			ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn47.Header.Caption = "Growth Source";
			ultraGridColumn47.Header.VisiblePosition = 23;
			ultraGridColumn47.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			appearance37.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn48.CellAppearance = appearance37;
			ultraGridColumn48.Header.Caption = "Initial Population";
			ultraGridColumn48.Header.VisiblePosition = 24;
			ultraGridColumn48.PromptChar = ' ';
			appearance38.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn49.CellAppearance = appearance38;
			ultraGridColumn49.Header.Caption = "Population Annual Growth (%)";
			ultraGridColumn49.Header.VisiblePosition = 25;
			ultraGridColumn49.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn49.MaskInput = "nnn.nn";
			ultraGridColumn49.PromptChar = ' ';
			appearance39.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn50.CellAppearance = appearance39;
			ultraGridColumn50.Header.Caption = "Daily Unit Waste Generation";
			ultraGridColumn50.Header.ToolTipText = "wet weight, kg / inhab/d";
			ultraGridColumn50.Header.VisiblePosition = 26;
			ultraGridColumn50.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn50.MaskInput = "n.nn";
			ultraGridColumn50.PromptChar = ' ';
			appearance40.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn51.CellAppearance = appearance40;
			ultraGridColumn51.Header.Caption = "Unit Waste Generation Growth (%)";
			ultraGridColumn51.Header.VisiblePosition = 27;
			ultraGridColumn51.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn51.MaskInput = "nnn.nn";
			ultraGridColumn51.PromptChar = ' ';
			ultraGridColumn52.Header.VisiblePosition = 28;
			ultraGridColumn53.Header.VisiblePosition = 29;
            ultraGridBand3.Columns.AddRange(new object[] {
                                                             ultraGridColumn24,
                                                             ultraGridColumn25,
                                                             ultraGridColumn26,
                                                             ultraGridColumn27,
                                                             ultraGridColumn28,
                                                             ultraGridColumn29,
                                                             ultraGridColumn30,
                                                             ultraGridColumn31,
                                                             ultraGridColumn32,
                                                             ultraGridColumn33,
                                                             ultraGridColumn34,
                                                             ultraGridColumn35,
                                                             ultraGridColumn36,
                                                             ultraGridColumn37,
                                                             ultraGridColumn38,
                                                             ultraGridColumn39,
                                                             ultraGridColumn40,
                                                             ultraGridColumn41,
                                                             ultraGridColumn42,
                                                             ultraGridColumn43,
                                                             ultraGridColumn44,
                                                             ultraGridColumn45,
                                                             ultraGridColumn46,
                                                             ultraGridColumn47,
                                                             ultraGridColumn48,
                                                             ultraGridColumn49,
                                                             ultraGridColumn50,
                                                             ultraGridColumn51,
                                                             ultraGridColumn52,
                                                             ultraGridColumn53});
			appearance41.TextHAlign = Infragistics.Win.HAlign.Left;
			ultraGridBand3.Header.Appearance = appearance41;
			ultraGridBand3.Header.Caption = "Periods";
			ultraGridBand3.HeaderVisible = true;
			// ultraGridBand4
			ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn54.Header.VisiblePosition = 0;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn55.Header.VisiblePosition = 1;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn56.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn56.Header.Caption = "Component ID";
			ultraGridColumn56.Header.VisiblePosition = 2;
			ultraGridColumn56.Hidden = true;
			appearance42.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn57.CellAppearance = appearance42;
			ultraGridColumn57.Header.Caption = "Initial Content (%)";
			ultraGridColumn57.Header.ToolTipText = "wet weight";
			ultraGridColumn57.Header.VisiblePosition = 6;
			ultraGridColumn57.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn57.MaskInput = "nn.n";
			ultraGridColumn57.PromptChar = ' ';
			appearance43.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn58.CellAppearance = appearance43;
			ultraGridColumn58.Header.Caption = "Content Growth (%)";
			ultraGridColumn58.Header.ToolTipText = "wet weight";
			ultraGridColumn58.Header.VisiblePosition = 7;
			ultraGridColumn58.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn58.MaskInput = "nnn.nn";
			ultraGridColumn58.PromptChar = ' ';
			appearance44.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn59.CellAppearance = appearance44;
			ultraGridColumn59.Header.Caption = "Recycled Fraction (%)";
			ultraGridColumn59.Header.ToolTipText = "wet weight";
			ultraGridColumn59.Header.VisiblePosition = 8;
			ultraGridColumn59.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn59.MaskInput = "nn.n";
			ultraGridColumn59.PromptChar = ' ';
			ultraGridColumn60.Header.VisiblePosition = 9;
			ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn61.Header.Caption = "Component Name";
			ultraGridColumn61.Header.VisiblePosition = 3;
			ultraGridColumn61.Width = 212;
			ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn62.Header.Caption = "Parent Component Name";
			ultraGridColumn62.Header.VisiblePosition = 4;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn63.DataType = typeof(bool);
			ultraGridColumn63.Header.Caption = "Is Parent";
			ultraGridColumn63.Header.VisiblePosition = 5;
			ultraGridColumn63.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
                                                             ultraGridColumn54,
                                                             ultraGridColumn55,
                                                             ultraGridColumn56,
                                                             ultraGridColumn57,
                                                             ultraGridColumn58,
                                                             ultraGridColumn59,
                                                             ultraGridColumn60,
                                                             ultraGridColumn61,
                                                             ultraGridColumn62,
                                                             ultraGridColumn63});
			appearance45.TextHAlign = Infragistics.Win.HAlign.Left;
			ultraGridBand4.Header.Appearance = appearance45;
			ultraGridBand4.Header.Caption = "Components in period";
			ultraGridBand4.HeaderVisible = true;
			// ultraGridBand5
			ultraGridColumn64.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn64.Header.VisiblePosition = 0;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn65.Header.VisiblePosition = 1;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn66.Header.VisiblePosition = 2;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn67.Header.Caption = "Year";
			ultraGridColumn67.Header.VisiblePosition = 3;
			ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn68.Header.Caption = "Month";
			ultraGridColumn68.Header.VisiblePosition = 4;
			appearance46.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn69.CellAppearance = appearance46;
			ultraGridColumn69.Header.Caption = "Generation (T)";
			ultraGridColumn69.Header.ToolTipText = "wet weight (T)";
			ultraGridColumn69.Header.VisiblePosition = 5;
			ultraGridColumn69.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn69.MaskInput = "nnnnnnn.nnn";
			ultraGridColumn69.PromptChar = ' ';
            ultraGridBand5.Columns.AddRange(new object[] {
                                                             ultraGridColumn64,
                                                             ultraGridColumn65,
                                                             ultraGridColumn66,
                                                             ultraGridColumn67,
                                                             ultraGridColumn68,
                                                             ultraGridColumn69});
			appearance47.TextHAlign = Infragistics.Win.HAlign.Left;
			ultraGridBand5.Header.Appearance = appearance47;
			ultraGridBand5.Header.Caption = "Monthly generation of each component";
			ultraGridBand5.HeaderVisible = true;
			// ultraGridBand6
			ultraGridColumn70.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn70.Header.VisiblePosition = 0;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn71.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn71.Header.VisiblePosition = 1;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn72.Header.Caption = "Year";
			ultraGridColumn72.Header.VisiblePosition = 2;
			ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn73.Header.Caption = "Month";
			ultraGridColumn73.Header.VisiblePosition = 3;
			appearance48.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn74.CellAppearance = appearance48;
			ultraGridColumn74.Header.Caption = "Generation (T)";
			ultraGridColumn74.Header.ToolTipText = "wet weight (T)";
			ultraGridColumn74.Header.VisiblePosition = 4;
			ultraGridColumn74.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn74.MaskInput = "nnnnnnn.nnn";
			ultraGridColumn74.PromptChar = ' ';
            ultraGridBand6.Columns.AddRange(new object[] {
                                                             ultraGridColumn70,
                                                             ultraGridColumn71,
                                                             ultraGridColumn72,
                                                             ultraGridColumn73,
                                                             ultraGridColumn74});
			appearance49.TextHAlign = Infragistics.Win.HAlign.Left;
			ultraGridBand6.Header.Appearance = appearance49;
			ultraGridBand6.Header.Caption = "Monthly global generation";
			ultraGridBand6.HeaderVisible = true;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			appearance50.BackColor = System.Drawing.Color.SteelBlue;
			appearance50.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance50;
			appearance51.BackColor = System.Drawing.Color.AliceBlue;
			appearance51.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance51;
			appearance52.BackColor = System.Drawing.Color.Transparent;
			appearance52.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance52;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.gridPrincipal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			appearance53.BackColor = System.Drawing.Color.AliceBlue;
			appearance53.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance53;
			appearance54.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance54.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance54;
			appearance55.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance55;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance56.BackColor = System.Drawing.Color.AliceBlue;
			appearance56.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance56;
			appearance57.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance57;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			BiodegradabilityValueList.Key = "Biodegradability";
			valueListItem1.DisplayText = "<none>";
			valueListItem2.DataValue = "R";
			valueListItem2.DisplayText = "Readily";
			valueListItem3.DataValue = "S";
			valueListItem3.DisplayText = "Slowly";
			valueListItem4.DataValue = "I";
			valueListItem4.DisplayText = "Inert";
			BiodegradabilityValueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
                                                                                                       valueListItem1,
                                                                                                       valueListItem2,
                                                                                                       valueListItem3,
                                                                                                       valueListItem4});
			PeriodTypeValueList.Key = "PeriodType";
			valueListItem5.DataValue = "GBP";
			valueListItem5.DisplayText = "Global by population";
			valueListItem6.DataValue = "GBM";
			valueListItem6.DisplayText = "Global by monthly generation";
			valueListItem7.DataValue = "CPP";
			valueListItem7.DisplayText = "Components by population";
			valueListItem8.DataValue = "CMP";
			valueListItem8.DisplayText = "Components by monthly global generation";
			valueListItem9.DataValue = "CMC";
			valueListItem9.DisplayText = "Monthly components generation";
			PeriodTypeValueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
                                                                                                valueListItem5,
                                                                                                valueListItem6,
                                                                                                valueListItem7,
                                                                                                valueListItem8,
                                                                                                valueListItem9});
			OtherAttributesValueList.Key = "OtherAttributes";
			valueListItem10.DisplayText = "";
			valueListItem11.DataValue = ((byte)(0));
			valueListItem11.DisplayText = "By period";
			valueListItem12.DataValue = ((byte)(1));
			valueListItem12.DisplayText = "By components";
			OtherAttributesValueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
                                                                                                      valueListItem10,
                                                                                                      valueListItem11,
                                                                                                      valueListItem12});
			GrowthValueList.Key = "Growth";
			valueListItem13.DisplayText = "";
			valueListItem14.DataValue = ((byte)(0));
			valueListItem14.DisplayText = "By population";
			valueListItem15.DataValue = ((byte)(1));
			valueListItem15.DisplayText = "By components";
			GrowthValueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
                                                                                             valueListItem13,
                                                                                             valueListItem14,
                                                                                             valueListItem15});
			this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
                                                                                                     BiodegradabilityValueList,
                                                                                                     PeriodTypeValueList,
                                                                                                     OtherAttributesValueList,
                                                                                                     GrowthValueList});
			this.gridPrincipal.Size = new System.Drawing.Size(579, 189);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
			// 
			// wasteModelData
			// 
			this.wasteModelData.DataSetName = "WasteModelData";
			this.wasteModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// WasteModelGridForm
			// 
			this.ClientSize = new System.Drawing.Size(579, 266);
			this.DataProvider = "GALVONIX.Moduelo.Services.WasteModelServices, GALVONIX.Moduelo.Services, Version=1.0.0.0, " +
				"Culture=neutral, PublicKeyToken=null";
			this.FormIcon = "WasteModel";
			this.LoadMethod = "GetWasteModelData";
			this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.CustomService;
			this.MainDataSet = this.wasteModelData;
			this.MainDataTable = this.wasteModelData.WasteModel;
			this.Name = "WasteModelGridForm";
			this.Text = "Waste generation models";
			this.UpdateMethod = "UpdateWasteModelData";
			this.Load += new System.EventHandler(this.WasteModelGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wasteModelData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Grid Form Events
		
		private void WasteModelGridForm_Load(object sender, System.EventArgs e)
		{
			this.QueryMode = true;
			this.InitializeSort();
		}
		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			LayoutManager.ManageLayout(gridPrincipal, "WasteModelGridForm");
		}
		#endregion

		private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Band indexes follow the order in which the bands are added to BandsSerializer; index
			// 1 is the model's components. A child row takes its parent's name, while a top-level
			// row takes its own name. This gives both the same ParentComponentName, which is the
			// sort key for grouping.
			if (e.Row.Band.Index == 1)
			{ // Component Grid.
				if (e.Row.Cells["ParentComponentID"].Value != System.DBNull.Value)
				{
					e.Row.Cells["ParentComponentName"].Value = this.srvWasteModel.GetComponentName(System.Convert.ToInt32(e.Row.Cells["WasteModelID"].Value), System.Convert.ToInt32(e.Row.Cells["ParentComponentID"].Value));
					e.Row.Cells["IsParent"].Value = false;
					e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
				}
				else
				{
					if (e.Row.Cells["ComponentID"].Value != System.DBNull.Value)
					{
						e.Row.Cells["ParentComponentName"].Value = this.srvWasteModel.GetComponentName(System.Convert.ToInt32(e.Row.Cells["WasteModelID"].Value), System.Convert.ToInt32(e.Row.Cells["ComponentID"].Value));
						e.Row.Cells["IsParent"].Value = true;
						e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
					}
				}
			}
			// Index 3 is the components within a period. Each row makes three service calls to get
			// the parent ID, the parent flag and the names, and rows with a null ComponentID are
			// left unfilled.
			if (e.Row.Band.Index == 3)
			{ // Waste Periods components grid
				if (e.Row.Cells["ComponentID"].Value != System.DBNull.Value)
				{
					int iWasteModelID = System.Convert.ToInt32(e.Row.Cells["WasteModelID"].Value);
					int iComponentID = System.Convert.ToInt32(e.Row.Cells["ComponentID"].Value);
					int iParentComponentID = this.srvWasteModel.GetParentComponentID(iWasteModelID, iComponentID);
					bool isParent = this.srvWasteModel.IsParentComponent(iWasteModelID, iComponentID);
					e.Row.Cells["IsParent"].Value = isParent;
					e.Row.Cells["ComponentName"].Value = this.srvWasteModel.GetComponentName(iWasteModelID, iComponentID);
					e.Row.Cells["ParentComponentName"].Value = this.srvWasteModel.GetComponentName(iWasteModelID, iParentComponentID);
					if (isParent)
					{
						e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
					}
					else
					{
						e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
					}
				}
			}
		}

		/// <summary>
		/// Relies on the band indexes set by the serializer order in InitializeComponent.
		/// SortedColumns.Add takes the column key, then descending, then group-by. Sorting IsParent
		/// descending puts true before false, so with a parent "Paper" and child "Cardboard" that
		/// both have ParentComponentName "Paper", the parent row is listed first. Bands 4 and 5 are
		/// sorted by year, then month, in ascending order.
		/// </summary>
		private void InitializeSort()
		{
			// Ordenamiento del band de Componentes
			this.gridPrincipal.DisplayLayout.Bands[1].SortedColumns.Clear();
			this.gridPrincipal.DisplayLayout.Bands[1].SortedColumns.Add("ParentComponentName", false, false);
			this.gridPrincipal.DisplayLayout.Bands[1].SortedColumns.Add("IsParent", true, false);
			this.gridPrincipal.DisplayLayout.Bands[1].SortedColumns.Add("Name", false, false);

			// Ordenamiento del band de Componentes en Periodo
			this.gridPrincipal.DisplayLayout.Bands[3].SortedColumns.Clear();
			this.gridPrincipal.DisplayLayout.Bands[3].SortedColumns.Add("ParentComponentName", false, false);
			this.gridPrincipal.DisplayLayout.Bands[3].SortedColumns.Add("IsParent", true, false);
			this.gridPrincipal.DisplayLayout.Bands[3].SortedColumns.Add("ComponentName", false, false);

			// Ordenamiento del band de Generacion de cada Componente
			this.gridPrincipal.DisplayLayout.Bands[4].SortedColumns.Clear();
			this.gridPrincipal.DisplayLayout.Bands[4].SortedColumns.Add("YearID", false, false);
			this.gridPrincipal.DisplayLayout.Bands[4].SortedColumns.Add("MonthID", false, false);

			// Ordenamiento del band de Generacion Global
			this.gridPrincipal.DisplayLayout.Bands[5].SortedColumns.Clear();
			this.gridPrincipal.DisplayLayout.Bands[5].SortedColumns.Add("YearID", false, false);
			this.gridPrincipal.DisplayLayout.Bands[5].SortedColumns.Add("MonthID", false, false);
		}
	}
}

/*
 * A grid editor for cell-type records, bound to the CellType table of a typed dataset that the
 * base GridForm loads and saves using the service type and the load and update method names set in
 * InitializeComponent. The stored Color (an integer) and Image (bytes) columns are hidden. Two
 * unbound columns show them instead: InitializeRow fills ColorSelector and ImageView from the
 * stored values. Edits flow back through AfterCellUpdate, which writes the picked color as an ARGB
 * integer, and through the image button, which reads a file into Image.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace GALVONIX.Moduelo.Presentation
{
    public class CellTypeGridForm : GridForm
    {
        #region Miembros internos
        /// <summary>
        /// Typed dataset the grid is bound to; InitializeComponent also sets it as MainDataSet,
        /// with its CellType table as MainDataTable.
        /// </summary>
        private CellTypeData cellTypeData;
        private CellTypeServices srvCellType = new CellTypeServices();
        #endregion

        #region Constructores

        public CellTypeGridForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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
        #endregion

        #region Metodo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CellType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellBaseType", -1, 9478282);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumInfiltrationRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumInfiltrationRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HortonParameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporationDepth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HygroscopicMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialCapacityMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialSaturationMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialResidualMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverThickness");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverCapacityMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverSaturationMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverResidualMoisture");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumSurfaceAccumulation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VHydraulicConductivityCover");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HydraulicConductivityRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumResidualMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoistureLoadInfluence");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialMoistureContent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new UltraGridColumn("InitialDensity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new UltraGridColumn("CompressionRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new UltraGridColumn("MassLossRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new UltraGridColumn("SpecificHeatCapacity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new UltraGridColumn("ThermalConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new UltraGridColumn("OxygenUptakeRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new UltraGridColumn("AerobicHeatGeneration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new UltraGridColumn("AnaerobicHeatGeneration");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new UltraGridColumn("CompactionLiftThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new UltraGridColumn("LiftsTimeInterval");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new UltraGridColumn("ReadilyHydrolisisTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new UltraGridColumn("SlowlyHydrolisisTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new UltraGridColumn("MethanogenesisTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new UltraGridColumn("ReadilyHydrolisisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new UltraGridColumn("SlowlyHydrolisisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new UltraGridColumn("AcetogenesisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new UltraGridColumn("AMethanogenesisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new UltraGridColumn("HMethanogenesisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new UltraGridColumn("IntermediateCarbonFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new UltraGridColumn("HydrolisisCarbonFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new UltraGridColumn("AcetogenesisCarbonFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new UltraGridColumn("MoistureHydrolysisCurve");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColorSelector", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageView", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(9478282);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.cellTypeData = new GALVONIX.Moduelo.Common.DataSets.CellTypeData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellTypeData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFormToolbarsManager
            // 
            this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 50);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(464, 216);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 216);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(464, 50);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 216);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(464, 50);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(464, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 193);
            this.gridFormStatusBar.Size = new System.Drawing.Size(464, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "CellType";
            this.gridPrincipal.DataSource = this.cellTypeData;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Code";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MinValue = 1;
            ultraGridColumn2.Header.Caption = "Base Type";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 199;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Minimum Infiltration Rate";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn8.Header.Caption = "Maximum Infiltration Rate";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.Header.Caption = "Horton Parameter";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.Caption = "Evaporation Depth";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn11.Header.Caption = "Hygroscopic Moisture";
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn12.Header.Caption = "Initial Capacity Moisture";
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn13.Header.Caption = "Initial Saturation Moisture";
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn14.Header.Caption = "Initial Residual Moisture";
            ultraGridColumn14.Header.VisiblePosition = 17;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance2;
            ultraGridColumn15.Header.Caption = "Cover Thickness";
            ultraGridColumn15.Header.ToolTipText = "Cover thickness in meters";
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn15.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn15.MaskInput = "nn.nn";
            ultraGridColumn15.PromptChar = ' ';
            ultraGridColumn21.Header.Caption = "Cover Capacity Moisture";
            ultraGridColumn21.Header.VisiblePosition = 16;
            ultraGridColumn22.Header.Caption = "Cover Saturation Moisture";
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn23.Header.Caption = "Cover Residual Moisture";
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn24.Header.Caption = "Maximum Surface Accumulation";
            ultraGridColumn24.Header.VisiblePosition = 21;
            ultraGridColumn25.Header.Caption = "H. Hydraulic Conductivity";
            ultraGridColumn25.Header.VisiblePosition = 20;
            ultraGridColumn26.Header.Caption = "V. Hydraulic Conductivity";
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn27.Header.Caption = "V. Hydraulic Conductivity Cover";
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn28.Header.Caption = "Preferential Channels Fraction";
            ultraGridColumn28.Header.VisiblePosition = 24;
            ultraGridColumn29.Header.Caption = "Hydraulic Conductivity Ratio";
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn30.Header.Caption = "Minimum Residual Moisture";
            ultraGridColumn30.Header.VisiblePosition = 26;
            ultraGridColumn31.Header.Caption = "Residual Moisture Load Influence";
            ultraGridColumn31.Header.VisiblePosition = 27;
            ultraGridColumn32.Header.Caption = "Initial Moisture Content";
            ultraGridColumn32.Header.VisiblePosition = 28;
            ultraGridColumn33.Header.Caption = "Initial Density";
            ultraGridColumn33.Header.VisiblePosition = 29;
            ultraGridColumn34.Header.Caption = "Compression Ratio";
            ultraGridColumn34.Header.VisiblePosition = 30;
            ultraGridColumn35.Header.Caption = "Mass Loss Ratio";
            ultraGridColumn35.Header.VisiblePosition = 31;
            ultraGridColumn36.Header.Caption = "Specific Heat Capacity";
            ultraGridColumn36.Header.VisiblePosition = 32;
            ultraGridColumn37.Header.Caption = "Thermal Conductivity";
            ultraGridColumn37.Header.VisiblePosition = 33;
            ultraGridColumn38.Header.Caption = "Oxygen Uptake Rate";
            ultraGridColumn38.Header.VisiblePosition = 34;
            ultraGridColumn39.Header.Caption = "Aerobic Heat Generation";
            ultraGridColumn39.Header.VisiblePosition = 35;
            ultraGridColumn40.Header.Caption = "Anaerobic Heat Generation";
            ultraGridColumn40.Header.VisiblePosition = 36;
            ultraGridColumn41.Header.Caption = "Compaction Lift Thickness";
            ultraGridColumn41.Header.VisiblePosition = 37;
            ultraGridColumn42.Header.Caption = "Lifts Time Interval";
            ultraGridColumn42.Header.VisiblePosition = 38;
            ultraGridColumn43.Header.Caption = "Readily Hydrolysis Time";
            ultraGridColumn43.Header.VisiblePosition = 39;
            ultraGridColumn44.Header.Caption = "Slowly Hydrolysis Time";
            ultraGridColumn44.Header.VisiblePosition = 40;
            ultraGridColumn45.Header.Caption = "Methanogenesis Time";
            ultraGridColumn45.Header.VisiblePosition = 41;
            ultraGridColumn46.Header.Caption = "Readily Hydrolysis Rate";
            ultraGridColumn46.Header.VisiblePosition = 42;
            ultraGridColumn47.Header.Caption = "Slowly Hydrolysis Rate";
            ultraGridColumn47.Header.VisiblePosition = 43;
            ultraGridColumn48.Header.Caption = "Acetogenesis Rate";
            ultraGridColumn48.Header.VisiblePosition = 44;
            ultraGridColumn49.Header.Caption = "A. Methanogenesis Rate";
            ultraGridColumn49.Header.VisiblePosition = 45;
            ultraGridColumn50.Header.Caption = "H. Methanogenesis Rate";
            ultraGridColumn50.Header.VisiblePosition = 46;
            ultraGridColumn51.Header.Caption = "Intermediate Carbon Fraction";
            ultraGridColumn51.Header.VisiblePosition = 47;
            ultraGridColumn52.Header.Caption = "Hydrolysis Carbon Fraction";
            ultraGridColumn52.Header.VisiblePosition = 48;
            ultraGridColumn53.Header.Caption = "Acetogenesis Carbon Fraction";
            ultraGridColumn53.Header.VisiblePosition = 50;
            ultraGridColumn54.Header.Caption = "Moisture Hydrolysis Curve";
            ultraGridColumn54.Header.VisiblePosition = 49;

            ultraGridColumn55.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn55.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn55.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn55.DataType = typeof(System.Drawing.Color);
            ultraGridColumn55.Header.Caption = "Color";
            ultraGridColumn55.Header.VisiblePosition = 5;
            ultraGridColumn55.Width = 119;
            ultraGridColumn56.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn56.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn56.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn56.Header.Caption = "Image";
            ultraGridColumn56.Header.VisiblePosition = 7;
            ultraGridColumn56.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn56.Width = 47;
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
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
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
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
            appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance3.ForeColor = System.Drawing.Color.SteelBlue;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance3;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance4.BackColor = System.Drawing.Color.SteelBlue;
            appearance4.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.AliceBlue;
            appearance5.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance7.BackColor = System.Drawing.Color.AliceBlue;
            appearance7.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance8.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackColor = System.Drawing.Color.AliceBlue;
            appearance10.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueList1.Key = "BaseType";
            valueListItem1.DataValue = "landfill";
            valueListItem1.DisplayText = "Landfill";
            valueListItem2.DataValue = "closedlandfill";
            valueListItem2.DisplayText = "Closed Landfill";
            valueListItem3.DataValue = "soil";
            valueListItem3.DisplayText = "Soil";
            valueListItem4.DataValue = "closedsoil";
            valueListItem4.DisplayText = "Closed Soil";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.gridPrincipal.Size = new System.Drawing.Size(464, 193);
            this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            this.gridPrincipal.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_ClickCellButton);
            // 
            // cellTypeData
            // 
            this.cellTypeData.DataSetName = "CellTypeData";
            this.cellTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CellTypeGridForm
            // 
            this.ClientSize = new System.Drawing.Size(464, 266);
            this.DataProvider = "GALVONIX.Moduelo.Services.CellTypeServices, GALVONIX.Moduelo.Services, Version=1.0.2804.331" +
                "22, Culture=neutral, PublicKeyToken=null";
            this.FormIcon = "CellType";
            this.LoadMethod = "GetCellTypeData";
            this.MainDataSet = this.cellTypeData;
            this.MainDataTable = this.cellTypeData.CellType;
            this.Name = "CellTypeGridForm";
            this.Text = "Cell Types";
            this.UpdateMethod = "UpdateCellTypeData";
            this.Load += new System.EventHandler(this.CellTypeGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellTypeData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Overrides

        private void CellTypeGridForm_Load(object sender, System.EventArgs e)
        {
            // Runs after InitializeComponent has set the binding and the provider settings the
            // base form loads with.
            LoadAllData();
        }

        private void gridPrincipal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            LayoutManager.ManageLayout(this.gridPrincipal, "CellTypeGridForm");
        }

        private void gridPrincipal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only band 0 holds the CellType rows that have Color and Image cells.
            if (e.Row.Band.Index == 0)
            {
                if (e.Row.Cells["Color"].Value != DBNull.Value)
                {
                    // Color is stored as a signed ARGB integer: for example, -16776961 is
                    // 0xFF0000FF, which is opaque blue. A DBNull leaves the selector empty.
                    Color color = System.Drawing.Color.FromArgb(Convert.ToInt32(e.Row.Cells["Color"].Value));
                    e.Row.Cells["ColorSelector"].Value = color;
                }
                if (e.Row.Cells["Image"].Value != DBNull.Value)
                {
                    Byte[] bytedata = (Byte[])(e.Row.Cells["Image"].Value);
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(bytedata);
                    // The stream stays open because a GDI+ bitmap needs its source stream for as
                    // long as the bitmap lives.
                    System.Drawing.Bitmap bmp = new Bitmap(stream);
                    e.Row.Cells["ImageView"].Appearance.Image = bmp;
                }
            }
        }

        private void gridPrincipal_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "ColorSelector")
            {
                // Clearing the selector stores DBNull, so the old color is not kept.
                if (e.Cell.Value == null)
                {
                    e.Cell.Row.Cells["Color"].Value = DBNull.Value;
                }
                else
                {
                    Color color = (Color)e.Cell.Value;
                    // This is the inverse of the FromArgb call in InitializeRow, so the value
                    // round-trips on reload.
                    e.Cell.Row.Cells["Color"].Value = color.ToArgb();
                }
            }
        }

        private void gridPrincipal_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "ImageView")
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.Filter = "Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Byte[] bytes;
                    using (System.IO.FileStream fileStream = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        // The whole file is read into one array, and its length is cast to int.
                        bytes = new Byte[fileStream.Length];
                        fileStream.Read(bytes, 0, (int)fileStream.Length);
                    }
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes);
                    System.Drawing.Bitmap bmp;
                    try
                    {
                        // The file is decoded before the row is touched, so a non-image file
                        // leaves Image and the preview unchanged.
                        bmp = new Bitmap(stream);
                    }
                    catch (ArgumentException)
                    {
                        MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The raw file bytes are stored, not a re-encoded bitmap. UpdateData then
                    // commits the pending grid edit to the bound dataset.
                    e.Cell.Row.Cells["Image"].Value = bytes;
                    e.Cell.Appearance.Image = bmp;
                    gridPrincipal.UpdateData();
                }
            }
        }
        #endregion
    }
}

/*
 * A properties window for one cell type record, built on the shared PropertiesForm base. It offers
 * a general panel with code, base type, name, description, image and base color, plus three tabs
 * of numeric editors for initial cell characteristics, hydrological models and other models. On
 * Load, a new item takes its base type from the parent item and its next identifier from
 * CellTypeServices, while an existing item shows its stored image bytes and ARGB color. Each
 * editor is then data-bound to a column of the CellType table in MainDataSet. The image buttons
 * and the color picker write their values straight into row 0 of that table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Properties form for CellTypes.
    /// </summary>
    public class CellTypeSoilPropertiesForm : PropertiesForm
    {
        #region Controls

        private UltraLabel ulCellTypeID;

        private UltraNumericEditor uneCellTypeID;

        private UltraLabel ulName;

        private UltraTextEditor uteName;

        private UltraLabel ulDescription;

        private UltraTextEditor uteDescription;

        private UltraLabel ulCellBaseType;

        /// <summary>
        /// The combo is disabled in InitializeComponent, so it only shows the base type that Load
        /// sets or that the bound row holds; its data values are landfill, closedlandfill, soil and
        /// closedsoil.
        /// </summary>
        private UltraComboEditor uceCellBaseType;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

        private UltraGroupBox ugbSurfaceInfiltrationModel;

        private UltraLabel ulMinimumInfiltrationRate;

        private UltraNumericEditor uneHortonParameter;

        private UltraLabel ulHortonParameter;

        private UltraNumericEditor uneMinimumInfiltrationRate;

        private UltraNumericEditor uneMaximumInfiltrationRate;

        private UltraLabel ulMaximumInfiltrationRate;

        private UltraGroupBox ugbEvapotranspirationModel;

        private UltraLabel ulEvaporationDepth;

        private UltraNumericEditor uneHygroscopicMoisture;

        private UltraNumericEditor uneEvaporationDepth;

        private UltraLabel ulHygroscopicMoisture;

        private UltraPictureBox upbImage;

        private UltraButton ubLoadImage;

        /// <summary>
        /// Starts as Color.Empty and shows "None" as its null text; its ColorChanged handler keeps
        /// the Color column of the row in step.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker;

        private UltraLabel ultraLabel1;

        /// <summary>
        /// Owned by components, so it is released in Dispose; it shows a units balloon on each
        /// numeric editor after a 1000 ms delay.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;

        private UltraGroupBox ugbSettlementModel;

        private UltraLabel ulCompressionRatio;

        private UltraNumericEditor uneCompressionRatio;

        private UltraGroupBox ugbTemperatureModel;

        private UltraLabel ulSpecificHeatCapacity;

        private UltraNumericEditor uneThermalConductivity;

        private UltraNumericEditor uneSpecificHeatCapacity;

        private UltraLabel ulThermalConductivity;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;

        private UltraLabel ulInitialMoistureContent;

        private UltraNumericEditor uneInitialDensity;

        private UltraLabel ulInitialDensity;

        private UltraNumericEditor uneInitialMoistureContent;

        private UltraLabel ulInitialCapacityMoisture;

        private UltraNumericEditor uneInitialCapacityMoisture;

        private UltraLabel ulInitialSaturationMoisture;

        private UltraNumericEditor uneInitialSaturationMoisture;

        private UltraNumericEditor uneVHydraulicConductivity;

        private UltraLabel ulInitialResidualMoisture;

        private UltraLabel ulVHydraulicConductivity;

        private UltraNumericEditor uneInitialResidualMoisture;

        private UltraNumericEditor uneHHydraulicConductivity;

        private UltraLabel ulHHydraulicConductivity;

        private UltraButton ubRemoveImage;

        private UltraNumericEditor uneMaximumSurfaceAccumulation;

        private UltraLabel ulMaximumSurfaceAccumulation;

        private Infragistics.Win.Misc.UltraGroupBox ugbRunoffModel;

        private Infragistics.Win.Misc.UltraGroupBox ugbResidualMoistureModel;

        private Infragistics.Win.Misc.UltraLabel ulMinimumResidualMoisture;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMinimumResidualMoisture;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneResidualMoistureLoadInfluence;

        private Infragistics.Win.Misc.UltraLabel ulResidualMoistureLoadInfluence;
        #endregion

        /// <summary>
        /// Container for non-control components created in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CellTypeSoilPropertiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="currentItem"></param>
        public CellTypeSoilPropertiesForm(Item currentItem)
            : base(currentItem)
        {
            // The item is handed to the base form; reading it into the editors is left to the Load
            // handler, after data binding is set up.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CellTypeSoilPropertiesForm(Item currentItem, Item parentItem)
            : base(currentItem, parentItem)
        {
            // The parent item passed here is what Load reads CellBaseType from when the form edits
            // a new item.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is created only inside InitializeComponent, so this null check covers
                // a form whose setup never ran.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each numeric editor's mask and Min/MaxValue set its accepted range:
        /// moisture fields use nn.nn with MaxValue 99, and the code field allows 1 to 999. Nullable
        /// editors may be left empty. The two hydraulic conductivity editors display values with
        /// the format string #E-00, so 0.00001 is shown as 1E-05. The wilting point editor is an
        /// integer field from 0 to 999 and is not nullable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("kg/m3 wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m/s", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m/s", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("mm/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("as a fraction of the residual moisture (%)", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("1/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("mm/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("mm/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% dry weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kg/m2", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("adimensional", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("J/m/s/ºC", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("J/Kg /ºC", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulInitialMoistureContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialDensity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialDensity = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialMoistureContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialCapacityMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialCapacityMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialSaturationMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialSaturationMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneVHydraulicConductivity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialResidualMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.ulVHydraulicConductivity = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialResidualMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneHHydraulicConductivity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHHydraulicConductivity = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbRunoffModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulMaximumSurfaceAccumulation = new Infragistics.Win.Misc.UltraLabel();
            this.uneMaximumSurfaceAccumulation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbEvapotranspirationModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulEvaporationDepth = new Infragistics.Win.Misc.UltraLabel();
            this.uneHygroscopicMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneEvaporationDepth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHygroscopicMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.ugbSurfaceInfiltrationModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulMinimumInfiltrationRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneHortonParameter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHortonParameter = new Infragistics.Win.Misc.UltraLabel();
            this.uneMinimumInfiltrationRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMaximumInfiltrationRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulMaximumInfiltrationRate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbResidualMoistureModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulMinimumResidualMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneMinimumResidualMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneResidualMoistureLoadInfluence = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulResidualMoistureLoadInfluence = new Infragistics.Win.Misc.UltraLabel();
            this.ugbSettlementModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulCompressionRatio = new Infragistics.Win.Misc.UltraLabel();
            this.uneCompressionRatio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbTemperatureModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulSpecificHeatCapacity = new Infragistics.Win.Misc.UltraLabel();
            this.uneThermalConductivity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneSpecificHeatCapacity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulThermalConductivity = new Infragistics.Win.Misc.UltraLabel();
            this.ulCellTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellTypeID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulCellBaseType = new Infragistics.Win.Misc.UltraLabel();
            this.uceCellBaseType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.upbImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ubLoadImage = new Infragistics.Win.Misc.UltraButton();
            this.ultraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ubRemoveImage = new Infragistics.Win.Misc.UltraButton();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialMoistureContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialCapacityMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialSaturationMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVHydraulicConductivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialResidualMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHHydraulicConductivity)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRunoffModel)).BeginInit();
            this.ugbRunoffModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumSurfaceAccumulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEvapotranspirationModel)).BeginInit();
            this.ugbEvapotranspirationModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHygroscopicMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEvaporationDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSurfaceInfiltrationModel)).BeginInit();
            this.ugbSurfaceInfiltrationModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHortonParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumInfiltrationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumInfiltrationRate)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbResidualMoistureModel)).BeginInit();
            this.ugbResidualMoistureModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumResidualMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneResidualMoistureLoadInfluence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSettlementModel)).BeginInit();
            this.ugbSettlementModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCompressionRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemperatureModel)).BeginInit();
            this.ugbTemperatureModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneThermalConductivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpecificHeatCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCellBaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 333);
            this.panelButtons.Size = new System.Drawing.Size(511, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(214, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(310, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(406, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl.Size = new System.Drawing.Size(487, 321);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "CellCharacteristics";
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Cell characteristics";
            ultraTab2.Key = "HydrologicalModels";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Hydrological models";
            ultraTab3.Key = "OtherModels";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Other models";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(483, 294);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(483, 294);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(511, 333);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ubRemoveImage);
            this.smartPanel.Controls.Add(this.ultraLabel1);
            this.smartPanel.Controls.Add(this.ultraColorPicker);
            this.smartPanel.Controls.Add(this.ubLoadImage);
            this.smartPanel.Controls.Add(this.upbImage);
            this.smartPanel.Controls.Add(this.ulCellTypeID);
            this.smartPanel.Controls.Add(this.uneCellTypeID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Controls.Add(this.ulCellBaseType);
            this.smartPanel.Controls.Add(this.uceCellBaseType);
            this.smartPanel.Size = new System.Drawing.Size(483, 294);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ulInitialMoistureContent);
            this.ultraTabPageControl4.Controls.Add(this.uneInitialDensity);
            this.ultraTabPageControl4.Controls.Add(this.ulInitialDensity);
            this.ultraTabPageControl4.Controls.Add(this.uneInitialMoistureContent);
            this.ultraTabPageControl4.Controls.Add(this.ulInitialCapacityMoisture);
            this.ultraTabPageControl4.Controls.Add(this.uneInitialCapacityMoisture);
            this.ultraTabPageControl4.Controls.Add(this.ulInitialSaturationMoisture);
            this.ultraTabPageControl4.Controls.Add(this.uneInitialSaturationMoisture);
            this.ultraTabPageControl4.Controls.Add(this.uneVHydraulicConductivity);
            this.ultraTabPageControl4.Controls.Add(this.ulInitialResidualMoisture);
            this.ultraTabPageControl4.Controls.Add(this.ulVHydraulicConductivity);
            this.ultraTabPageControl4.Controls.Add(this.uneInitialResidualMoisture);
            this.ultraTabPageControl4.Controls.Add(this.uneHHydraulicConductivity);
            this.ultraTabPageControl4.Controls.Add(this.ulHHydraulicConductivity);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(483, 294);
            // 
            // ulInitialMoistureContent
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.ulInitialMoistureContent.Appearance = appearance3;
            this.ulInitialMoistureContent.Location = new System.Drawing.Point(22, 26);
            this.ulInitialMoistureContent.Name = "ulInitialMoistureContent";
            this.ulInitialMoistureContent.Size = new System.Drawing.Size(270, 21);
            this.ulInitialMoistureContent.TabIndex = 51;
            this.ulInitialMoistureContent.Text = "Initial moisture content (% wet weight):";
            // 
            // uneInitialDensity
            // 
            this.uneInitialDensity.Location = new System.Drawing.Point(298, 56);
            this.uneInitialDensity.MaskInput = "nnnnn";
            this.uneInitialDensity.MaxValue = 99999;
            this.uneInitialDensity.MinValue = 0;
            this.uneInitialDensity.Name = "uneInitialDensity";
            this.uneInitialDensity.Nullable = true;
            this.uneInitialDensity.PromptChar = ' ';
            this.uneInitialDensity.Size = new System.Drawing.Size(100, 24);
            this.uneInitialDensity.TabIndex = 1;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipText = "kg/m3 wet weigth";
            ultraToolTipInfo1.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialDensity, ultraToolTipInfo1);
            // 
            // ulInitialDensity
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.ulInitialDensity.Appearance = appearance4;
            this.ulInitialDensity.Location = new System.Drawing.Point(22, 56);
            this.ulInitialDensity.Name = "ulInitialDensity";
            this.ulInitialDensity.Size = new System.Drawing.Size(270, 21);
            this.ulInitialDensity.TabIndex = 52;
            this.ulInitialDensity.Text = "Initial cell density (kg/m3 wet weight):";
            // 
            // uneInitialMoistureContent
            // 
            this.uneInitialMoistureContent.Location = new System.Drawing.Point(298, 26);
            this.uneInitialMoistureContent.MaskInput = "nn.nn";
            this.uneInitialMoistureContent.MaxValue = 99;
            this.uneInitialMoistureContent.MinValue = 0;
            this.uneInitialMoistureContent.Name = "uneInitialMoistureContent";
            this.uneInitialMoistureContent.Nullable = true;
            this.uneInitialMoistureContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialMoistureContent.PromptChar = ' ';
            this.uneInitialMoistureContent.Size = new System.Drawing.Size(100, 24);
            this.uneInitialMoistureContent.TabIndex = 0;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipText = "% wet weigth";
            ultraToolTipInfo2.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialMoistureContent, ultraToolTipInfo2);
            // 
            // ulInitialCapacityMoisture
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.ulInitialCapacityMoisture.Appearance = appearance5;
            this.ulInitialCapacityMoisture.Location = new System.Drawing.Point(22, 127);
            this.ulInitialCapacityMoisture.Name = "ulInitialCapacityMoisture";
            this.ulInitialCapacityMoisture.Size = new System.Drawing.Size(270, 21);
            this.ulInitialCapacityMoisture.TabIndex = 44;
            this.ulInitialCapacityMoisture.Text = "Initial field capacity (% wet weight):";
            // 
            // uneInitialCapacityMoisture
            // 
            this.uneInitialCapacityMoisture.Location = new System.Drawing.Point(298, 127);
            this.uneInitialCapacityMoisture.MaskInput = "nn.nn";
            this.uneInitialCapacityMoisture.MaxValue = 99;
            this.uneInitialCapacityMoisture.MinValue = 0;
            this.uneInitialCapacityMoisture.Name = "uneInitialCapacityMoisture";
            this.uneInitialCapacityMoisture.Nullable = true;
            this.uneInitialCapacityMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialCapacityMoisture.PromptChar = ' ';
            this.uneInitialCapacityMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneInitialCapacityMoisture.TabIndex = 3;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipText = "% wet weigth";
            ultraToolTipInfo3.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialCapacityMoisture, ultraToolTipInfo3);
            // 
            // ulInitialSaturationMoisture
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.ulInitialSaturationMoisture.Appearance = appearance6;
            this.ulInitialSaturationMoisture.Location = new System.Drawing.Point(22, 157);
            this.ulInitialSaturationMoisture.Name = "ulInitialSaturationMoisture";
            this.ulInitialSaturationMoisture.Size = new System.Drawing.Size(270, 21);
            this.ulInitialSaturationMoisture.TabIndex = 45;
            this.ulInitialSaturationMoisture.Text = "Initial saturation moisture (% wet weight):";
            // 
            // uneInitialSaturationMoisture
            // 
            this.uneInitialSaturationMoisture.Location = new System.Drawing.Point(298, 157);
            this.uneInitialSaturationMoisture.MaskInput = "nn.nn";
            this.uneInitialSaturationMoisture.MaxValue = 99;
            this.uneInitialSaturationMoisture.MinValue = 0;
            this.uneInitialSaturationMoisture.Name = "uneInitialSaturationMoisture";
            this.uneInitialSaturationMoisture.Nullable = true;
            this.uneInitialSaturationMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialSaturationMoisture.PromptChar = ' ';
            this.uneInitialSaturationMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneInitialSaturationMoisture.TabIndex = 4;
            ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo4.ToolTipText = "% wet weigth";
            ultraToolTipInfo4.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialSaturationMoisture, ultraToolTipInfo4);
            // 
            // uneVHydraulicConductivity
            // 
            this.uneVHydraulicConductivity.FormatString = "#E-00";
            this.uneVHydraulicConductivity.Location = new System.Drawing.Point(298, 201);
            this.uneVHydraulicConductivity.MaskInput = "{double:9.12}";
            this.uneVHydraulicConductivity.MinValue = 0;
            this.uneVHydraulicConductivity.Name = "uneVHydraulicConductivity";
            this.uneVHydraulicConductivity.Nullable = true;
            this.uneVHydraulicConductivity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneVHydraulicConductivity.PromptChar = ' ';
            this.uneVHydraulicConductivity.Size = new System.Drawing.Size(100, 24);
            this.uneVHydraulicConductivity.TabIndex = 5;
            ultraToolTipInfo5.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo5.ToolTipText = "m/s";
            ultraToolTipInfo5.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneVHydraulicConductivity, ultraToolTipInfo5);
            // 
            // ulInitialResidualMoisture
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.ulInitialResidualMoisture.Appearance = appearance7;
            this.ulInitialResidualMoisture.Location = new System.Drawing.Point(22, 97);
            this.ulInitialResidualMoisture.Name = "ulInitialResidualMoisture";
            this.ulInitialResidualMoisture.Size = new System.Drawing.Size(270, 21);
            this.ulInitialResidualMoisture.TabIndex = 46;
            this.ulInitialResidualMoisture.Text = "Initial residual moisture (% wet weight):";
            // 
            // ulVHydraulicConductivity
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.ulVHydraulicConductivity.Appearance = appearance8;
            this.ulVHydraulicConductivity.Location = new System.Drawing.Point(22, 201);
            this.ulVHydraulicConductivity.Name = "ulVHydraulicConductivity";
            this.ulVHydraulicConductivity.Size = new System.Drawing.Size(270, 21);
            this.ulVHydraulicConductivity.TabIndex = 48;
            this.ulVHydraulicConductivity.Text = "Initial vertical hydraulic conductivity (m/s):";
            // 
            // uneInitialResidualMoisture
            // 
            this.uneInitialResidualMoisture.Location = new System.Drawing.Point(298, 97);
            this.uneInitialResidualMoisture.MaskInput = "nn.nn";
            this.uneInitialResidualMoisture.MaxValue = 99;
            this.uneInitialResidualMoisture.MinValue = 0;
            this.uneInitialResidualMoisture.Name = "uneInitialResidualMoisture";
            this.uneInitialResidualMoisture.Nullable = true;
            this.uneInitialResidualMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialResidualMoisture.PromptChar = ' ';
            this.uneInitialResidualMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneInitialResidualMoisture.TabIndex = 2;
            ultraToolTipInfo6.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo6.ToolTipText = "% wet weigth";
            ultraToolTipInfo6.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialResidualMoisture, ultraToolTipInfo6);
            // 
            // uneHHydraulicConductivity
            // 
            this.uneHHydraulicConductivity.FormatString = "#E-00";
            this.uneHHydraulicConductivity.Location = new System.Drawing.Point(298, 231);
            this.uneHHydraulicConductivity.MaskInput = "{double:9.12}";
            this.uneHHydraulicConductivity.MinValue = 0;
            this.uneHHydraulicConductivity.Name = "uneHHydraulicConductivity";
            this.uneHHydraulicConductivity.Nullable = true;
            this.uneHHydraulicConductivity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHHydraulicConductivity.PromptChar = ' ';
            this.uneHHydraulicConductivity.Size = new System.Drawing.Size(100, 24);
            this.uneHHydraulicConductivity.TabIndex = 6;
            ultraToolTipInfo7.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo7.ToolTipText = "m/s";
            ultraToolTipInfo7.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHHydraulicConductivity, ultraToolTipInfo7);
            // 
            // ulHHydraulicConductivity
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.ulHHydraulicConductivity.Appearance = appearance9;
            this.ulHHydraulicConductivity.Location = new System.Drawing.Point(22, 231);
            this.ulHHydraulicConductivity.Name = "ulHHydraulicConductivity";
            this.ulHHydraulicConductivity.Size = new System.Drawing.Size(270, 21);
            this.ulHHydraulicConductivity.TabIndex = 47;
            this.ulHHydraulicConductivity.Text = "Initial horizontal hydraulic conductivity (m/s):";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugbRunoffModel);
            this.ultraTabPageControl2.Controls.Add(this.ugbEvapotranspirationModel);
            this.ultraTabPageControl2.Controls.Add(this.ugbSurfaceInfiltrationModel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(483, 294);
            // 
            // ugbRunoffModel
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ugbRunoffModel.Appearance = appearance10;
            this.ugbRunoffModel.Controls.Add(this.ulMaximumSurfaceAccumulation);
            this.ugbRunoffModel.Controls.Add(this.uneMaximumSurfaceAccumulation);
            this.ugbRunoffModel.Location = new System.Drawing.Point(12, 226);
            this.ugbRunoffModel.Name = "ugbRunoffModel";
            this.ugbRunoffModel.Size = new System.Drawing.Size(304, 55);
            this.ugbRunoffModel.TabIndex = 2;
            this.ugbRunoffModel.Text = "Run-off model";
            // 
            // ulMaximumSurfaceAccumulation
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.ulMaximumSurfaceAccumulation.Appearance = appearance11;
            this.ulMaximumSurfaceAccumulation.Location = new System.Drawing.Point(6, 22);
            this.ulMaximumSurfaceAccumulation.Name = "ulMaximumSurfaceAccumulation";
            this.ulMaximumSurfaceAccumulation.Size = new System.Drawing.Size(224, 21);
            this.ulMaximumSurfaceAccumulation.TabIndex = 18;
            this.ulMaximumSurfaceAccumulation.Text = "Maximum surface accumulation (m):";
            // 
            // uneMaximumSurfaceAccumulation
            // 
            this.uneMaximumSurfaceAccumulation.Location = new System.Drawing.Point(236, 20);
            this.uneMaximumSurfaceAccumulation.MaskInput = "nn.nnn";
            this.uneMaximumSurfaceAccumulation.MaxValue = 99;
            this.uneMaximumSurfaceAccumulation.MinValue = 0;
            this.uneMaximumSurfaceAccumulation.Name = "uneMaximumSurfaceAccumulation";
            this.uneMaximumSurfaceAccumulation.Nullable = true;
            this.uneMaximumSurfaceAccumulation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMaximumSurfaceAccumulation.PromptChar = ' ';
            this.uneMaximumSurfaceAccumulation.Size = new System.Drawing.Size(52, 24);
            this.uneMaximumSurfaceAccumulation.TabIndex = 0;
            ultraToolTipInfo8.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo8.ToolTipText = "mm/h";
            ultraToolTipInfo8.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMaximumSurfaceAccumulation, ultraToolTipInfo8);
            // 
            // ugbEvapotranspirationModel
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ugbEvapotranspirationModel.Appearance = appearance12;
            this.ugbEvapotranspirationModel.Controls.Add(this.ulEvaporationDepth);
            this.ugbEvapotranspirationModel.Controls.Add(this.uneHygroscopicMoisture);
            this.ugbEvapotranspirationModel.Controls.Add(this.uneEvaporationDepth);
            this.ugbEvapotranspirationModel.Controls.Add(this.ulHygroscopicMoisture);
            this.ugbEvapotranspirationModel.Location = new System.Drawing.Point(12, 12);
            this.ugbEvapotranspirationModel.Name = "ugbEvapotranspirationModel";
            this.ugbEvapotranspirationModel.Size = new System.Drawing.Size(304, 85);
            this.ugbEvapotranspirationModel.TabIndex = 0;
            this.ugbEvapotranspirationModel.Text = "Evapotranspiration model";
            // 
            // ulEvaporationDepth
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextVAlignAsString = "Middle";
            this.ulEvaporationDepth.Appearance = appearance13;
            this.ulEvaporationDepth.Location = new System.Drawing.Point(6, 22);
            this.ulEvaporationDepth.Name = "ulEvaporationDepth";
            this.ulEvaporationDepth.Size = new System.Drawing.Size(224, 21);
            this.ulEvaporationDepth.TabIndex = 22;
            this.ulEvaporationDepth.Text = "Evaporation depth (m):";
            // 
            // uneHygroscopicMoisture
            // 
            this.uneHygroscopicMoisture.Location = new System.Drawing.Point(236, 50);
            this.uneHygroscopicMoisture.MaskInput = "nnn";
            this.uneHygroscopicMoisture.MaxValue = 999;
            this.uneHygroscopicMoisture.MinValue = 0;
            this.uneHygroscopicMoisture.Name = "uneHygroscopicMoisture";
            this.uneHygroscopicMoisture.PromptChar = ' ';
            this.uneHygroscopicMoisture.Size = new System.Drawing.Size(52, 24);
            this.uneHygroscopicMoisture.TabIndex = 1;
            ultraToolTipInfo9.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo9.ToolTipText = "as a fraction of the residual moisture (%)";
            ultraToolTipInfo9.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHygroscopicMoisture, ultraToolTipInfo9);
            // 
            // uneEvaporationDepth
            // 
            this.uneEvaporationDepth.Location = new System.Drawing.Point(236, 20);
            this.uneEvaporationDepth.MaskInput = "n.nn";
            this.uneEvaporationDepth.MinValue = 0;
            this.uneEvaporationDepth.Name = "uneEvaporationDepth";
            this.uneEvaporationDepth.Nullable = true;
            this.uneEvaporationDepth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneEvaporationDepth.PromptChar = ' ';
            this.uneEvaporationDepth.Size = new System.Drawing.Size(52, 24);
            this.uneEvaporationDepth.TabIndex = 0;
            ultraToolTipInfo10.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo10.ToolTipText = "m";
            ultraToolTipInfo10.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneEvaporationDepth, ultraToolTipInfo10);
            // 
            // ulHygroscopicMoisture
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextVAlignAsString = "Middle";
            this.ulHygroscopicMoisture.Appearance = appearance14;
            this.ulHygroscopicMoisture.Location = new System.Drawing.Point(6, 52);
            this.ulHygroscopicMoisture.Name = "ulHygroscopicMoisture";
            this.ulHygroscopicMoisture.Size = new System.Drawing.Size(224, 21);
            this.ulHygroscopicMoisture.TabIndex = 24;
            this.ulHygroscopicMoisture.Text = "Wilting point (%):";
            // 
            // ugbSurfaceInfiltrationModel
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ugbSurfaceInfiltrationModel.Appearance = appearance15;
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.ulMinimumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.uneHortonParameter);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.ulHortonParameter);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.uneMinimumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.uneMaximumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.ulMaximumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Location = new System.Drawing.Point(12, 103);
            this.ugbSurfaceInfiltrationModel.Name = "ugbSurfaceInfiltrationModel";
            this.ugbSurfaceInfiltrationModel.Size = new System.Drawing.Size(304, 117);
            this.ugbSurfaceInfiltrationModel.TabIndex = 1;
            this.ugbSurfaceInfiltrationModel.Text = "Surface infiltration model";
            // 
            // ulMinimumInfiltrationRate
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextVAlignAsString = "Middle";
            this.ulMinimumInfiltrationRate.Appearance = appearance16;
            this.ulMinimumInfiltrationRate.Location = new System.Drawing.Point(6, 22);
            this.ulMinimumInfiltrationRate.Name = "ulMinimumInfiltrationRate";
            this.ulMinimumInfiltrationRate.Size = new System.Drawing.Size(224, 21);
            this.ulMinimumInfiltrationRate.TabIndex = 14;
            this.ulMinimumInfiltrationRate.Text = "Minimum infiltration rate (mm/h):";
            // 
            // uneHortonParameter
            // 
            this.uneHortonParameter.Location = new System.Drawing.Point(236, 82);
            this.uneHortonParameter.MaskInput = "n.nn";
            this.uneHortonParameter.MinValue = 0;
            this.uneHortonParameter.Name = "uneHortonParameter";
            this.uneHortonParameter.Nullable = true;
            this.uneHortonParameter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHortonParameter.PromptChar = ' ';
            this.uneHortonParameter.Size = new System.Drawing.Size(52, 24);
            this.uneHortonParameter.TabIndex = 2;
            ultraToolTipInfo11.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo11.ToolTipText = "1/h";
            ultraToolTipInfo11.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHortonParameter, ultraToolTipInfo11);
            // 
            // ulHortonParameter
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextVAlignAsString = "Middle";
            this.ulHortonParameter.Appearance = appearance17;
            this.ulHortonParameter.Location = new System.Drawing.Point(6, 84);
            this.ulHortonParameter.Name = "ulHortonParameter";
            this.ulHortonParameter.Size = new System.Drawing.Size(224, 21);
            this.ulHortonParameter.TabIndex = 18;
            this.ulHortonParameter.Text = "Horton parameter (1/h):";
            // 
            // uneMinimumInfiltrationRate
            // 
            this.uneMinimumInfiltrationRate.Location = new System.Drawing.Point(236, 22);
            this.uneMinimumInfiltrationRate.MaskInput = "nnn.nn";
            this.uneMinimumInfiltrationRate.MinValue = 0;
            this.uneMinimumInfiltrationRate.Name = "uneMinimumInfiltrationRate";
            this.uneMinimumInfiltrationRate.Nullable = true;
            this.uneMinimumInfiltrationRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMinimumInfiltrationRate.PromptChar = ' ';
            this.uneMinimumInfiltrationRate.Size = new System.Drawing.Size(52, 24);
            this.uneMinimumInfiltrationRate.TabIndex = 0;
            ultraToolTipInfo12.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo12.ToolTipText = "mm/h";
            ultraToolTipInfo12.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMinimumInfiltrationRate, ultraToolTipInfo12);
            // 
            // uneMaximumInfiltrationRate
            // 
            this.uneMaximumInfiltrationRate.Location = new System.Drawing.Point(236, 52);
            this.uneMaximumInfiltrationRate.MaskInput = "nnn.nn";
            this.uneMaximumInfiltrationRate.MinValue = 0;
            this.uneMaximumInfiltrationRate.Name = "uneMaximumInfiltrationRate";
            this.uneMaximumInfiltrationRate.Nullable = true;
            this.uneMaximumInfiltrationRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMaximumInfiltrationRate.PromptChar = ' ';
            this.uneMaximumInfiltrationRate.Size = new System.Drawing.Size(52, 24);
            this.uneMaximumInfiltrationRate.TabIndex = 1;
            ultraToolTipInfo13.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo13.ToolTipText = "mm/h";
            ultraToolTipInfo13.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMaximumInfiltrationRate, ultraToolTipInfo13);
            // 
            // ulMaximumInfiltrationRate
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextVAlignAsString = "Middle";
            this.ulMaximumInfiltrationRate.Appearance = appearance18;
            this.ulMaximumInfiltrationRate.Location = new System.Drawing.Point(6, 54);
            this.ulMaximumInfiltrationRate.Name = "ulMaximumInfiltrationRate";
            this.ulMaximumInfiltrationRate.Size = new System.Drawing.Size(224, 21);
            this.ulMaximumInfiltrationRate.TabIndex = 16;
            this.ulMaximumInfiltrationRate.Text = "Maximum infiltration rate (mm/h):";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugbResidualMoistureModel);
            this.ultraTabPageControl3.Controls.Add(this.ugbSettlementModel);
            this.ultraTabPageControl3.Controls.Add(this.ugbTemperatureModel);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(483, 294);
            // 
            // ugbResidualMoistureModel
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ugbResidualMoistureModel.Appearance = appearance19;
            this.ugbResidualMoistureModel.Controls.Add(this.ulMinimumResidualMoisture);
            this.ugbResidualMoistureModel.Controls.Add(this.uneMinimumResidualMoisture);
            this.ugbResidualMoistureModel.Controls.Add(this.uneResidualMoistureLoadInfluence);
            this.ugbResidualMoistureModel.Controls.Add(this.ulResidualMoistureLoadInfluence);
            this.ugbResidualMoistureModel.Location = new System.Drawing.Point(12, 170);
            this.ugbResidualMoistureModel.Name = "ugbResidualMoistureModel";
            this.ugbResidualMoistureModel.Size = new System.Drawing.Size(387, 95);
            this.ugbResidualMoistureModel.TabIndex = 2;
            this.ugbResidualMoistureModel.Text = "Residual moisture model";
            // 
            // ulMinimumResidualMoisture
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextVAlignAsString = "Middle";
            this.ulMinimumResidualMoisture.Appearance = appearance20;
            this.ulMinimumResidualMoisture.Location = new System.Drawing.Point(7, 24);
            this.ulMinimumResidualMoisture.Name = "ulMinimumResidualMoisture";
            this.ulMinimumResidualMoisture.Size = new System.Drawing.Size(305, 21);
            this.ulMinimumResidualMoisture.TabIndex = 64;
            this.ulMinimumResidualMoisture.Text = "Minimum residual moisture (% wet weight):";
            // 
            // uneMinimumResidualMoisture
            // 
            this.uneMinimumResidualMoisture.Location = new System.Drawing.Point(318, 22);
            this.uneMinimumResidualMoisture.MaskInput = "nnn.nn";
            this.uneMinimumResidualMoisture.MinValue = 0;
            this.uneMinimumResidualMoisture.Name = "uneMinimumResidualMoisture";
            this.uneMinimumResidualMoisture.Nullable = true;
            this.uneMinimumResidualMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMinimumResidualMoisture.PromptChar = ' ';
            this.uneMinimumResidualMoisture.Size = new System.Drawing.Size(52, 24);
            this.uneMinimumResidualMoisture.TabIndex = 0;
            ultraToolTipInfo14.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo14.ToolTipText = "% dry weigth";
            ultraToolTipInfo14.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMinimumResidualMoisture, ultraToolTipInfo14);
            // 
            // uneResidualMoistureLoadInfluence
            // 
            this.uneResidualMoistureLoadInfluence.Location = new System.Drawing.Point(318, 52);
            this.uneResidualMoistureLoadInfluence.MaskInput = "nnnnnn";
            this.uneResidualMoistureLoadInfluence.MaxValue = 999999;
            this.uneResidualMoistureLoadInfluence.MinValue = 0;
            this.uneResidualMoistureLoadInfluence.Name = "uneResidualMoistureLoadInfluence";
            this.uneResidualMoistureLoadInfluence.Nullable = true;
            this.uneResidualMoistureLoadInfluence.PromptChar = ' ';
            this.uneResidualMoistureLoadInfluence.Size = new System.Drawing.Size(52, 24);
            this.uneResidualMoistureLoadInfluence.TabIndex = 1;
            ultraToolTipInfo15.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo15.ToolTipText = "Kg/m2";
            ultraToolTipInfo15.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneResidualMoistureLoadInfluence, ultraToolTipInfo15);
            // 
            // ulResidualMoistureLoadInfluence
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextVAlignAsString = "Middle";
            this.ulResidualMoistureLoadInfluence.Appearance = appearance21;
            this.ulResidualMoistureLoadInfluence.Location = new System.Drawing.Point(7, 54);
            this.ulResidualMoistureLoadInfluence.Name = "ulResidualMoistureLoadInfluence";
            this.ulResidualMoistureLoadInfluence.Size = new System.Drawing.Size(305, 21);
            this.ulResidualMoistureLoadInfluence.TabIndex = 66;
            this.ulResidualMoistureLoadInfluence.Text = "Influence of load on the residual moisture (kg/m2):";
            // 
            // ugbSettlementModel
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ugbSettlementModel.Appearance = appearance22;
            this.ugbSettlementModel.Controls.Add(this.ulCompressionRatio);
            this.ugbSettlementModel.Controls.Add(this.uneCompressionRatio);
            this.ugbSettlementModel.Location = new System.Drawing.Point(12, 105);
            this.ugbSettlementModel.Name = "ugbSettlementModel";
            this.ugbSettlementModel.Size = new System.Drawing.Size(387, 59);
            this.ugbSettlementModel.TabIndex = 1;
            this.ugbSettlementModel.Text = "Settlement model";
            // 
            // ulCompressionRatio
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextVAlignAsString = "Middle";
            this.ulCompressionRatio.Appearance = appearance23;
            this.ulCompressionRatio.Location = new System.Drawing.Point(6, 22);
            this.ulCompressionRatio.Name = "ulCompressionRatio";
            this.ulCompressionRatio.Size = new System.Drawing.Size(305, 21);
            this.ulCompressionRatio.TabIndex = 42;
            this.ulCompressionRatio.Text = "Compression ratio:";
            // 
            // uneCompressionRatio
            // 
            this.uneCompressionRatio.Location = new System.Drawing.Point(318, 20);
            this.uneCompressionRatio.MaskInput = "n.nn";
            this.uneCompressionRatio.MaxValue = 1;
            this.uneCompressionRatio.MinValue = 0;
            this.uneCompressionRatio.Name = "uneCompressionRatio";
            this.uneCompressionRatio.Nullable = true;
            this.uneCompressionRatio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCompressionRatio.PromptChar = ' ';
            this.uneCompressionRatio.Size = new System.Drawing.Size(52, 24);
            this.uneCompressionRatio.TabIndex = 0;
            ultraToolTipInfo16.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo16.ToolTipText = "adimensional";
            ultraToolTipInfo16.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneCompressionRatio, ultraToolTipInfo16);
            // 
            // ugbTemperatureModel
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ugbTemperatureModel.Appearance = appearance24;
            this.ugbTemperatureModel.Controls.Add(this.ulSpecificHeatCapacity);
            this.ugbTemperatureModel.Controls.Add(this.uneThermalConductivity);
            this.ugbTemperatureModel.Controls.Add(this.uneSpecificHeatCapacity);
            this.ugbTemperatureModel.Controls.Add(this.ulThermalConductivity);
            this.ugbTemperatureModel.Location = new System.Drawing.Point(12, 12);
            this.ugbTemperatureModel.Name = "ugbTemperatureModel";
            this.ugbTemperatureModel.Size = new System.Drawing.Size(387, 87);
            this.ugbTemperatureModel.TabIndex = 0;
            this.ugbTemperatureModel.Text = "Temperature model";
            // 
            // ulSpecificHeatCapacity
            // 
            appearance25.TextVAlignAsString = "Middle";
            this.ulSpecificHeatCapacity.Appearance = appearance25;
            this.ulSpecificHeatCapacity.Location = new System.Drawing.Point(6, 22);
            this.ulSpecificHeatCapacity.Name = "ulSpecificHeatCapacity";
            this.ulSpecificHeatCapacity.Size = new System.Drawing.Size(305, 21);
            this.ulSpecificHeatCapacity.TabIndex = 46;
            this.ulSpecificHeatCapacity.Text = "Specific heat capacity (J/kg /ºC):";
            // 
            // uneThermalConductivity
            // 
            this.uneThermalConductivity.Location = new System.Drawing.Point(318, 50);
            this.uneThermalConductivity.MaskInput = "nnnnn";
            this.uneThermalConductivity.MaxValue = 99999;
            this.uneThermalConductivity.MinValue = 0;
            this.uneThermalConductivity.Name = "uneThermalConductivity";
            this.uneThermalConductivity.Nullable = true;
            this.uneThermalConductivity.PromptChar = ' ';
            this.uneThermalConductivity.Size = new System.Drawing.Size(52, 24);
            this.uneThermalConductivity.TabIndex = 1;
            ultraToolTipInfo17.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo17.ToolTipText = "J/m/s/ºC";
            ultraToolTipInfo17.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneThermalConductivity, ultraToolTipInfo17);
            // 
            // uneSpecificHeatCapacity
            // 
            this.uneSpecificHeatCapacity.Location = new System.Drawing.Point(318, 20);
            this.uneSpecificHeatCapacity.MaskInput = "nnnnn";
            this.uneSpecificHeatCapacity.MaxValue = 99999;
            this.uneSpecificHeatCapacity.MinValue = 0;
            this.uneSpecificHeatCapacity.Name = "uneSpecificHeatCapacity";
            this.uneSpecificHeatCapacity.Nullable = true;
            this.uneSpecificHeatCapacity.PromptChar = ' ';
            this.uneSpecificHeatCapacity.Size = new System.Drawing.Size(52, 24);
            this.uneSpecificHeatCapacity.TabIndex = 0;
            ultraToolTipInfo18.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo18.ToolTipText = "J/Kg /ºC";
            ultraToolTipInfo18.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneSpecificHeatCapacity, ultraToolTipInfo18);
            // 
            // ulThermalConductivity
            // 
            appearance26.TextVAlignAsString = "Middle";
            this.ulThermalConductivity.Appearance = appearance26;
            this.ulThermalConductivity.Location = new System.Drawing.Point(6, 52);
            this.ulThermalConductivity.Name = "ulThermalConductivity";
            this.ulThermalConductivity.Size = new System.Drawing.Size(305, 21);
            this.ulThermalConductivity.TabIndex = 48;
            this.ulThermalConductivity.Text = "Thermal conductivity (J/m/s/ºC):";
            // 
            // ulCellTypeID
            // 
            appearance27.TextVAlignAsString = "Middle";
            this.ulCellTypeID.Appearance = appearance27;
            this.ulCellTypeID.Location = new System.Drawing.Point(152, 14);
            this.ulCellTypeID.Name = "ulCellTypeID";
            this.ulCellTypeID.Size = new System.Drawing.Size(81, 21);
            this.ulCellTypeID.TabIndex = 0;
            this.ulCellTypeID.Text = "Code:";
            // 
            // uneCellTypeID
            // 
            appearance28.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneCellTypeID.Appearance = appearance28;
            this.uneCellTypeID.Location = new System.Drawing.Point(239, 14);
            this.uneCellTypeID.MaskInput = "nnn";
            this.uneCellTypeID.MaxValue = 999;
            this.uneCellTypeID.MinValue = 1;
            this.uneCellTypeID.Name = "uneCellTypeID";
            this.uneCellTypeID.PromptChar = ' ';
            this.uneCellTypeID.Size = new System.Drawing.Size(40, 24);
            this.uneCellTypeID.TabIndex = 0;
            // 
            // ulName
            // 
            appearance29.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance29;
            this.ulName.Location = new System.Drawing.Point(152, 74);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(81, 21);
            this.ulName.TabIndex = 4;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(239, 74);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(226, 24);
            this.uteName.TabIndex = 2;
            // 
            // ulDescription
            // 
            appearance30.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance30;
            this.ulDescription.Location = new System.Drawing.Point(151, 104);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(82, 21);
            this.ulDescription.TabIndex = 6;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(239, 104);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(226, 160);
            this.uteDescription.TabIndex = 3;
            // 
            // ulCellBaseType
            // 
            appearance31.TextVAlignAsString = "Middle";
            this.ulCellBaseType.Appearance = appearance31;
            this.ulCellBaseType.Location = new System.Drawing.Point(152, 44);
            this.ulCellBaseType.Name = "ulCellBaseType";
            this.ulCellBaseType.Size = new System.Drawing.Size(81, 21);
            this.ulCellBaseType.TabIndex = 60;
            this.ulCellBaseType.Text = "Base type:";
            // 
            // uceCellBaseType
            // 
            this.uceCellBaseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance32.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uceCellBaseType.Appearance = appearance32;
            this.uceCellBaseType.Enabled = false;
            valueListItem1.DataValue = "landfill";
            valueListItem1.DisplayText = "Landfill";
            valueListItem2.DataValue = "closedlandfill";
            valueListItem2.DisplayText = "Closed Landfill";
            valueListItem3.DataValue = "soil";
            valueListItem3.DisplayText = "Soil";
            valueListItem4.DataValue = "closedsoil";
            valueListItem4.DisplayText = "Closed Soil";
            this.uceCellBaseType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uceCellBaseType.Location = new System.Drawing.Point(239, 44);
            this.uceCellBaseType.Name = "uceCellBaseType";
            this.uceCellBaseType.Size = new System.Drawing.Size(226, 24);
            this.uceCellBaseType.TabIndex = 1;
            // 
            // upbImage
            // 
            this.upbImage.BackColor = System.Drawing.Color.Transparent;
            this.upbImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.upbImage.Location = new System.Drawing.Point(14, 14);
            this.upbImage.Name = "upbImage";
            this.upbImage.Size = new System.Drawing.Size(128, 128);
            this.upbImage.TabIndex = 71;
            // 
            // ubLoadImage
            // 
            this.ubLoadImage.Location = new System.Drawing.Point(14, 148);
            this.ubLoadImage.Name = "ubLoadImage";
            this.ubLoadImage.Size = new System.Drawing.Size(128, 27);
            this.ubLoadImage.TabIndex = 5;
            this.ubLoadImage.Text = "Load image";
            this.ubLoadImage.Click += new System.EventHandler(this.ubLoadImage_Click);
            // 
            // ultraColorPicker
            // 
            this.ultraColorPicker.Color = System.Drawing.Color.Empty;
            this.ultraColorPicker.Location = new System.Drawing.Point(14, 246);
            this.ultraColorPicker.Name = "ultraColorPicker";
            this.ultraColorPicker.NullText = "None";
            this.ultraColorPicker.Size = new System.Drawing.Size(128, 24);
            this.ultraColorPicker.TabIndex = 4;
            this.ultraColorPicker.ColorChanged += new System.EventHandler(this.ultraColorPicker_ColorChanged);
            // 
            // ultraLabel1
            // 
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance34;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 219);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(82, 21);
            this.ultraLabel1.TabIndex = 74;
            this.ultraLabel1.Text = "Base color:";
            // 
            // ultraToolTipManager
            // 
            appearance33.BackColor = System.Drawing.Color.Silver;
            appearance33.BackColor2 = System.Drawing.Color.White;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.ultraToolTipManager.Appearance = appearance33;
            this.ultraToolTipManager.ContainingControl = this;
            this.ultraToolTipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            this.ultraToolTipManager.InitialDelay = 1000;
            // 
            // ubRemoveImage
            // 
            this.ubRemoveImage.Location = new System.Drawing.Point(14, 181);
            this.ubRemoveImage.Name = "ubRemoveImage";
            this.ubRemoveImage.Size = new System.Drawing.Size(128, 27);
            this.ubRemoveImage.TabIndex = 6;
            this.ubRemoveImage.Text = "Remove image";
            this.ubRemoveImage.Click += new System.EventHandler(this.ubRemoveImage_Click);
            // 
            // CellTypeSoilPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(511, 379);
            this.Name = "CellTypeSoilPropertiesForm";
            this.Text = "CellType";
            this.Load += new System.EventHandler(this.CellTypePropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialMoistureContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialCapacityMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialSaturationMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVHydraulicConductivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialResidualMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHHydraulicConductivity)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbRunoffModel)).EndInit();
            this.ugbRunoffModel.ResumeLayout(false);
            this.ugbRunoffModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumSurfaceAccumulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEvapotranspirationModel)).EndInit();
            this.ugbEvapotranspirationModel.ResumeLayout(false);
            this.ugbEvapotranspirationModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHygroscopicMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEvaporationDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSurfaceInfiltrationModel)).EndInit();
            this.ugbSurfaceInfiltrationModel.ResumeLayout(false);
            this.ugbSurfaceInfiltrationModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHortonParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumInfiltrationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumInfiltrationRate)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbResidualMoistureModel)).EndInit();
            this.ugbResidualMoistureModel.ResumeLayout(false);
            this.ugbResidualMoistureModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumResidualMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneResidualMoistureLoadInfluence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSettlementModel)).EndInit();
            this.ugbSettlementModel.ResumeLayout(false);
            this.ugbSettlementModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCompressionRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemperatureModel)).EndInit();
            this.ugbTemperatureModel.ResumeLayout(false);
            this.ugbTemperatureModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneThermalConductivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpecificHeatCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCellBaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).EndInit();
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Initialize form properties in view mode.
        /// </summary>
        private void CellTypePropertiesForm_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads. It fills defaults or decodes stored values first, and
            // only then binds the controls, so the bound editors show those values.
            CellTypeServices cellTypeServices = new CellTypeServices();

            // For a new item, row 0 already exists but holds no base type or code yet, so both are
            // filled here before binding.
            if (IsNewItem) // New cell
            {
                // Set default cell base type and next identifier.
                this.MainDataTable.Rows[0]["CellBaseType"] = this.ParentItem.Columns["CellBaseType"].Data;

                // The service supplies the next free code; nothing in this form checks it against
                // the 1 to 999 range of the code editor.
                this.MainDataTable.Rows[0]["CellTypeID"] = cellTypeServices.GetNextCellTypeID();
            }
            else // Existing cell.
            {
                if (this.MainDataTable.Rows[0]["Image"] != DBNull.Value)
                {
                    byte[] photo = (byte[])this.MainDataTable.Rows[0]["Image"];
                    // The MemoryStream is left open because a GDI+ Bitmap built from a stream
                    // needs that stream for as long as the bitmap is used.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(photo);
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(stream);

                    upbImage.Image = bitmap;
                }

                if (this.MainDataTable.Rows[0]["Color"] != DBNull.Value)
                {
                    // Color is stored as a signed ARGB integer, so opaque red (0xFFFF0000) reads
                    // back from -65536.
                    Color color = Color.FromArgb(Convert.ToInt32(this.MainDataTable.Rows[0]["Color"]));
                    ultraColorPicker.Color = color;
                    // The picture box background also shows the color, so a cell type without an
                    // image still displays its base color.
                    upbImage.BackColor = color;
                }
            }

            // Default properties.
            uneCellTypeID.DataBindings.Add("Value", this.MainDataSet, "CellType.CellTypeID");
            // Each binding path is "table.column", so MainDataSet must hold a table named CellType
            // with every column named below, or Add throws.
            uceCellBaseType.DataBindings.Add("Value", this.MainDataSet, "CellType.CellBaseType");
            uteName.DataBindings.Add("Text", this.MainDataSet, "CellType.Name");
            uteDescription.DataBindings.Add("Text", this.MainDataSet, "CellType.Description");


            uneMinimumInfiltrationRate.DataBindings.Add("Value", this.MainDataSet, "CellType.MinimumInfiltrationRate");
            uneMaximumInfiltrationRate.DataBindings.Add("Value", this.MainDataSet, "CellType.MaximumInfiltrationRate");
            uneHortonParameter.DataBindings.Add("Value", this.MainDataSet, "CellType.HortonParameter");
            uneEvaporationDepth.DataBindings.Add("Value", this.MainDataSet, "CellType.EvaporationDepth");
            uneHygroscopicMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.HygroscopicMoisture");
            uneInitialCapacityMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialCapacityMoisture");
            uneInitialSaturationMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialSaturationMoisture");
            uneInitialResidualMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialResidualMoisture");
            uneMaximumSurfaceAccumulation.DataBindings.Add("Value", this.MainDataSet, "CellType.MaximumSurfaceAccumulation");
            uneHHydraulicConductivity.DataBindings.Add("Value", this.MainDataSet, "CellType.HHydraulicConductivity");
            uneVHydraulicConductivity.DataBindings.Add("Value", this.MainDataSet, "CellType.VHydraulicConductivity");
            uneMinimumResidualMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.MinimumResidualMoisture");
            uneResidualMoistureLoadInfluence.DataBindings.Add("Value", this.MainDataSet, "CellType.ResidualMoistureLoadInfluence");
            uneInitialMoistureContent.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialMoistureContent");
            uneInitialDensity.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialDensity");
            uneCompressionRatio.DataBindings.Add("Value", this.MainDataSet, "CellType.CompressionRatio");
            uneSpecificHeatCapacity.DataBindings.Add("Value", this.MainDataSet, "CellType.SpecificHeatCapacity");
            uneThermalConductivity.DataBindings.Add("Value", this.MainDataSet, "CellType.ThermalConductivity");

            // Focus
            ActiveControl = uteName;
        }

        private void ubLoadImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = @"Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
            dialog.FilterIndex = 1;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read into memory, so its bytes can be stored in the row
                // unchanged.
                System.IO.FileStream stream = new System.IO.FileStream(dialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] photo = new byte[stream.Length];

                // A single Read call fills the buffer; the cast to int limits this to files under
                // 2 GB.
                stream.Read(photo, 0, (int)stream.Length);
                stream.Close();
                // The bytes are stored only after the Bitmap is built, so a file that is not a
                // readable image leaves the row as it was.
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(photo);
                System.Drawing.Bitmap bitmap;
                try
                {
                    bitmap = new System.Drawing.Bitmap(memoryStream);
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The raw file bytes are stored rather than a re-encoded bitmap, so the original
                // format is kept and Load can decode it again later.
                this.MainDataSet.Tables["CellType"].Rows[0]["Image"] = photo;

                upbImage.Image = bitmap;
            }
        }

        private void ubRemoveImage_Click(object sender, EventArgs e)
        {
            // The default button is Button2 (No), and only Yes clears the image; both No and
            // Cancel leave the row unchanged.
            if (MessageBox.Show("Are you sure about remove the current image ?", "Remove image",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                // DBNull is written so that the image check in Load treats the record as having no
                // image.
                this.MainDataTable.Rows[0]["Image"] = DBNull.Value;
                upbImage.Image = null;
            }
        }

        private void ultraColorPicker_ColorChanged(object sender, EventArgs e)
        {
            Color color = ultraColorPicker.Color;
            upbImage.BackColor = color;
            // An ARGB value of 0 is what Color.Empty gives, so clearing the picker stores DBNull
            // instead of a transparent black value.
            if (color.ToArgb() != 0)
            {               
                // Any other color is stored as its signed integer, the same form that Load reads
                // back with Color.FromArgb.
                this.MainDataSet.Tables["CellType"].Rows[0]["Color"] = color.ToArgb();
            }
            else
            {
                this.MainDataSet.Tables["CellType"].Rows[0]["Color"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Overrides a base form hook; here it only disables the code editor, and the
        /// ForeColorDisabled appearance keeps the disabled code readable.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            uneCellTypeID.Enabled = false;
        }

    }
}

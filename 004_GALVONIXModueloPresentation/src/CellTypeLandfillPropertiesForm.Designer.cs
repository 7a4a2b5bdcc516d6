namespace GALVONIX.Moduelo.Presentation
{
    public partial class CellTypeLandfillPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        private Infragistics.Win.Misc.UltraLabel ulCellTypeID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCellTypeID;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.Misc.UltraLabel ulCellBaseType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCellBaseType;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraGroupBox ugbCoverCharacteristics;
        private Infragistics.Win.Misc.UltraLabel ulInitialMoistureContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneInitialDensity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneInitialMoistureContent;
        private Infragistics.Win.Misc.UltraLabel ulInitialDensity;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbImage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker;
        private Infragistics.Win.Misc.UltraButton ubLoadImage;
        private Infragistics.Win.Misc.UltraGroupBox ugbEvapotranspirationModel;
        private Infragistics.Win.Misc.UltraLabel ulEvaporationDepth;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHygroscopicMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneEvaporationDepth;
        private Infragistics.Win.Misc.UltraLabel ulHygroscopicMoisture;
        private Infragistics.Win.Misc.UltraGroupBox ugbSurfaceInfiltrationModel;
        private Infragistics.Win.Misc.UltraLabel ulMinimumInfiltrationRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHortonParameter;
        private Infragistics.Win.Misc.UltraLabel ulHortonParameter;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMinimumInfiltrationRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMaximumInfiltrationRate;
        private Infragistics.Win.Misc.UltraLabel ulMaximumInfiltrationRate;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ugbSettlementModel;
        private Infragistics.Win.Misc.UltraLabel ulCompressionRatio;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMassLossRatio;
        private Infragistics.Win.Misc.UltraLabel ulMassLossRatio;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCompressionRatio;
        private Infragistics.Win.Misc.UltraGroupBox ugbTemperatureModel;
        private Infragistics.Win.Misc.UltraLabel ulSpecificHeatCapacity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLiftsTimeInterval;
        private Infragistics.Win.Misc.UltraLabel ulLiftsTimeInterval;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCompactionLiftThickness;
        private Infragistics.Win.Misc.UltraLabel ulCompactionLiftThickness;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAnaerobicHeatGeneration;
        private Infragistics.Win.Misc.UltraLabel ulAnaerobicHeatGeneration;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAerobicHeatGeneration;
        private Infragistics.Win.Misc.UltraLabel ulAerobicHeatGeneration;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneOxygenUptakeRate;
        private Infragistics.Win.Misc.UltraLabel ulOxygenUptakeRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneThermalConductivity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSpecificHeatCapacity;
        private Infragistics.Win.Misc.UltraLabel ulThermalConductivity;
        private Infragistics.Win.Misc.UltraGroupBox ugbResidualMoistureModel;
        private Infragistics.Win.Misc.UltraLabel ulMinimumResidualMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMinimumResidualMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneResidualMoistureLoadInfluence;
        private Infragistics.Win.Misc.UltraLabel ulResidualMoistureLoadInfluence;
        private Infragistics.Win.Misc.UltraGroupBox ugbPreferentialFlowModel;
        private Infragistics.Win.Misc.UltraLabel ulPreferentialChanelsFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHydraulicConductivityRatio;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePreferentialChanelsFraction;
        private Infragistics.Win.Misc.UltraLabel ulHydraulicConductivityRatio;
        private Infragistics.Win.Misc.UltraGroupBox ugbWasteCharacteristics;
        private Infragistics.Win.Misc.UltraLabel ulInitialCapacityMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneInitialCapacityMoisture;
        private Infragistics.Win.Misc.UltraLabel ulInitialSaturationMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneInitialSaturationMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneVHydraulicConductivity;
        private Infragistics.Win.Misc.UltraLabel ulInitialResidualMoisture;
        private Infragistics.Win.Misc.UltraLabel ulVHydraulicConductivity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneInitialResidualMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHHydraulicConductivity;
        private Infragistics.Win.Misc.UltraLabel ulHHydraulicConductivity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneVHydraulicConductivityCover;
        private Infragistics.Win.Misc.UltraLabel ulVHydraulicConductivityCover;
        private Infragistics.Win.Misc.UltraButton ubRemoveImage;
        private Infragistics.Win.Misc.UltraLabel ulCoverSaturationMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCoverSaturationMoisture;
        private Infragistics.Win.Misc.UltraLabel ulCoverResidualMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCoverResidualMoisture;
        private Infragistics.Win.Misc.UltraLabel ulCoverCapacityMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCoverCapacityMoisture;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMaximumSurfaceAccumulation;
        private Infragistics.Win.Misc.UltraLabel ulMaximumSurfaceAccumulation;
        private Infragistics.Win.Misc.UltraGroupBox ugbRunoffModel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraLabel ulMethanogenesisTime;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMethanogenesisTime;
        private Infragistics.Win.Misc.UltraLabel ulSlowlyHydrolisisTime;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSlowlyHydrolisisTime;
        private Infragistics.Win.Misc.UltraLabel ulReadilyHydrolisisTime;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneReadilyHydrolisisTime;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHMethanogenesisRate;
        private Infragistics.Win.Misc.UltraLabel ulHMethanogenesisRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAMethanogenesisRate;
        private Infragistics.Win.Misc.UltraLabel ulAMethanogenesisRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAcetogenesisRate;
        private Infragistics.Win.Misc.UltraLabel ulAcetogenesisRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSlowlyHydrolisisRate;
        private Infragistics.Win.Misc.UltraLabel ulSlowlyHydrolisisRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneReadilyHydrolisisRate;
        private Infragistics.Win.Misc.UltraLabel ulReadilyHydrolisisRate;
        private Infragistics.Win.Misc.UltraLabel ulAcetogenesisCarbonFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAcetogenesisCarbonFraction;
        private Infragistics.Win.Misc.UltraLabel ulHydrolisisCarbonFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHydrolisisCarbonFraction;
        private Infragistics.Win.Misc.UltraLabel ulIntermediateCarbonFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneIntermediateCarbonFraction;
        private Infragistics.Win.Misc.UltraLabel ulCoverThickness;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCoverThickness;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteMoistureHydrolysisCurve;
        private Infragistics.Win.UltraWinChart.UltraChart ucMoistureHydrolysisCurve;
        private Infragistics.Win.Misc.UltraButton ubMoistureHydrolysisDefaultValue;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraButton ubSaveMoistureHydrolysisCurve;
        private Infragistics.Win.Misc.UltraLabel ulTestMoistureHydrolysisCurveValue;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTestMoistureHydrolysisCurveValue;
        private Infragistics.Win.Misc.UltraButton ubTestMoistureHydrolysisCurve;
        private System.ComponentModel.IContainer components = null;

        public CellTypeLandfillPropertiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellTypeLandfillPropertiesForm" /> class.
        /// </summary>
        /// <param name="currentItem">The current item.</param>
        public CellTypeLandfillPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellTypeLandfillPropertiesForm"/> class.
        /// </summary>
        /// <param name="currentItem">The current item.</param>
        /// <param name="parentItem">The parent item.</param>
        public CellTypeLandfillPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {   
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
    }
}

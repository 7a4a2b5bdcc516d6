/*
 * Edits a single ModelCell row in a properties dialog. The fields are a numeric code, an X/Y
 * position, a layer, a filling order, and six lookup choices: cell type, LCS type, run-off
 * direction, run-off management, LRS operation type and LRS closure type. InitializeComponent lays
 * out the editors and points each lookup combo at its own typed DataSet, showing only the Name
 * column. The Load handler fills those DataSets from their services, sorts them by Name and binds
 * them. It then ties every editor to a ModelCell column of the inherited MainDataSet. New items
 * first take their ModelID from the parent item.
 */
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
    public class ModelCellPropertiesForm : PropertiesForm
    {
        private UltraLabel ulCellID;
        private UltraNumericEditor uneCellID;
        private UltraLabel ulPositionX;
        private UltraNumericEditor unePositionX;
        private UltraLabel ulPositionY;
        private UltraNumericEditor unePositionY;
        private UltraLabel ulPositionZ;
        private UltraNumericEditor unePositionZ;
        private UltraLabel ulCellTypeID;
        private UltraCombo ucCellTypeID;
        private UltraLabel ulFillingOrder;
        private UltraNumericEditor uneFillingOrder;
        private CellTypeData cellTypeData;
        private LCSTypeData lcsTypeData;
        private UltraCombo ucLCSTypeID;
        private UltraLabel ulLCSType;
        private UltraLabel ulRunOffDirection;
        private UltraLabel ulRunOffManagement;
        private UltraCombo ucRunOffManagement;
        private UltraCombo ucRunOffDirection;
        private RunOffDirectionData runOffDirectionData;
        private RunOffManagementData runOffManagementData;
        private UltraLabel ulLRSClosureTypeID;
        private UltraLabel ulLRSOperationTypeID;
        private UltraCombo ucLRSClosureTypeID;
        private UltraCombo ucLRSOperationTypeID;
        /// <summary>
        /// Operation and closure types use two separate LRSTypeData instances, so each combo keeps
        /// its own row set even though both share the same schema and DataMember "LRSType".
        /// </summary>
        private LRSTypeData lrsOperationTypeData;
        private LRSTypeData lrsClosureTypeData;
        private System.ComponentModel.IContainer components = null;

        #region Constructors
        /// <summary>
        /// Every constructor passes its items to the matching base constructor before the controls
        /// are built.
        /// </summary>
        public ModelCellPropertiesForm() : base()
        {
            InitializeComponent();
        }

        public ModelCellPropertiesForm(Item currentItem) : base(currentItem)
        {
            InitializeComponent();
        }

        public ModelCellPropertiesForm(Item currentItem, Item parentItem) : base(currentItem, parentItem)
        {
            InitializeComponent();
        }
        #endregion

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

        /// <summary>
        /// Each combo's column list repeats the DataSet column names, so it must be updated if
        /// those schemas change. All columns except Name are hidden. The LCS and LRS combos also
        /// register a child band named after a relation. The numeric masks cap the code and filling
        /// order at 99999, and the positions and layer at 999, with a minimum of 0.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CellType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellBaseType");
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverCapacityMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverSaturationMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverResidualMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumSurfaceAccumulation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VHydraulicConductivityCover");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HydraulicConductivityRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumResidualMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoistureLoadInfluence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialMoistureContent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDensity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompressionRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MassLossRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpecificHeatCapacity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThermalConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OxygenUptakeRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AerobicHeatGeneration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnaerobicHeatGeneration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompactionLiftThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LiftsTimeInterval");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyHydrolisisTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyHydrolisisTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MethanogenesisTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyHydrolisisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyHydrolisisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AcetogenesisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AMethanogenesisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HMethanogenesisRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IntermediateCarbonFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HydrolisisCarbonFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AcetogenesisCarbonFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureHydrolysisCurve");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LCSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSBaseType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GravelThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GravelHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PipeDiameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManningCoefficient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumPumpingFlow");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrainageSlope");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServedCellsNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlopeTowardsDrain");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrainEquivalentConductance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSType_LCSPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LCSType_LCSPeriod", 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RunOffDirection", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DirectionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RunOffManagement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManagementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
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
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LRSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSBaseTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunFlowPerCell");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RunOffCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PerforatedLateralSurface");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellRadius");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellDepth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LRSType_LRSPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LRSType_LRSPeriod", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunGlobalRecirculationFlow");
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
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LRSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSBaseTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunFlowPerCell");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RunOffCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PerforatedLateralSurface");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellRadius");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellDepth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LRSType_LRSPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LRSType_LRSPeriod", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunGlobalRecirculationFlow");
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
            this.ulCellID = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulPositionX = new Infragistics.Win.Misc.UltraLabel();
            this.unePositionX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulPositionY = new Infragistics.Win.Misc.UltraLabel();
            this.unePositionY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulPositionZ = new Infragistics.Win.Misc.UltraLabel();
            this.unePositionZ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCellTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ucCellTypeID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cellTypeData = new GALVONIX.Moduelo.Common.DataSets.CellTypeData();
            this.ulFillingOrder = new Infragistics.Win.Misc.UltraLabel();
            this.uneFillingOrder = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lcsTypeData = new GALVONIX.Moduelo.Common.DataSets.LCSTypeData();
            this.ulLCSType = new Infragistics.Win.Misc.UltraLabel();
            this.ucLCSTypeID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulRunOffDirection = new Infragistics.Win.Misc.UltraLabel();
            this.ulRunOffManagement = new Infragistics.Win.Misc.UltraLabel();
            this.ucRunOffDirection = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.runOffDirectionData = new GALVONIX.Moduelo.Common.DataSets.RunOffDirectionData();
            this.ucRunOffManagement = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.runOffManagementData = new GALVONIX.Moduelo.Common.DataSets.RunOffManagementData();
            this.ulLRSOperationTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ulLRSClosureTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ucLRSOperationTypeID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lrsOperationTypeData = new GALVONIX.Moduelo.Common.DataSets.LRSTypeData();
            this.ucLRSClosureTypeID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lrsClosureTypeData = new GALVONIX.Moduelo.Common.DataSets.LRSTypeData();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePositionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucCellTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellTypeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneFillingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsTypeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLCSTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucRunOffDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffDirectionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucRunOffManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffManagementData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLRSOperationTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsOperationTypeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLRSClosureTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsClosureTypeData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 352);
            this.panelButtons.Size = new System.Drawing.Size(420, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(123, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(219, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(315, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(396, 340);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(392, 314);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(392, 314);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(420, 352);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ucLRSClosureTypeID);
            this.smartPanel.Controls.Add(this.ucLRSOperationTypeID);
            this.smartPanel.Controls.Add(this.ulLRSClosureTypeID);
            this.smartPanel.Controls.Add(this.ulLRSOperationTypeID);
            this.smartPanel.Controls.Add(this.ucRunOffManagement);
            this.smartPanel.Controls.Add(this.ucRunOffDirection);
            this.smartPanel.Controls.Add(this.ucLCSTypeID);
            this.smartPanel.Controls.Add(this.ulLCSType);
            this.smartPanel.Controls.Add(this.ulCellID);
            this.smartPanel.Controls.Add(this.uneCellID);
            this.smartPanel.Controls.Add(this.ulPositionX);
            this.smartPanel.Controls.Add(this.unePositionX);
            this.smartPanel.Controls.Add(this.ulPositionY);
            this.smartPanel.Controls.Add(this.unePositionY);
            this.smartPanel.Controls.Add(this.ulPositionZ);
            this.smartPanel.Controls.Add(this.unePositionZ);
            this.smartPanel.Controls.Add(this.ulCellTypeID);
            this.smartPanel.Controls.Add(this.ucCellTypeID);
            this.smartPanel.Controls.Add(this.ulFillingOrder);
            this.smartPanel.Controls.Add(this.uneFillingOrder);
            this.smartPanel.Controls.Add(this.ulRunOffDirection);
            this.smartPanel.Controls.Add(this.ulRunOffManagement);
            this.smartPanel.Size = new System.Drawing.Size(392, 314);
            // 
            // ulCellID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulCellID.Appearance = appearance1;
            this.ulCellID.Location = new System.Drawing.Point(24, 26);
            this.ulCellID.Name = "ulCellID";
            this.ulCellID.Size = new System.Drawing.Size(82, 21);
            this.ulCellID.TabIndex = 0;
            this.ulCellID.Text = "Code:";
            // 
            // uneCellID
            // 
            this.uneCellID.Location = new System.Drawing.Point(112, 24);
            this.uneCellID.MaskInput = "nnnnn";
            this.uneCellID.MaxValue = 99999;
            this.uneCellID.MinValue = 0;
            this.uneCellID.Name = "uneCellID";
            this.uneCellID.PromptChar = ' ';
            this.uneCellID.Size = new System.Drawing.Size(54, 21);
            this.uneCellID.TabIndex = 0;
            // 
            // ulPositionX
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulPositionX.Appearance = appearance2;
            this.ulPositionX.Location = new System.Drawing.Point(24, 56);
            this.ulPositionX.Name = "ulPositionX";
            this.ulPositionX.Size = new System.Drawing.Size(82, 21);
            this.ulPositionX.TabIndex = 2;
            this.ulPositionX.Text = "Position X:";
            // 
            // unePositionX
            // 
            this.unePositionX.Location = new System.Drawing.Point(112, 54);
            this.unePositionX.MaskInput = "nnn";
            this.unePositionX.MaxValue = 999;
            this.unePositionX.MinValue = 0;
            this.unePositionX.Name = "unePositionX";
            this.unePositionX.PromptChar = ' ';
            this.unePositionX.Size = new System.Drawing.Size(54, 21);
            this.unePositionX.TabIndex = 1;
            // 
            // ulPositionY
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulPositionY.Appearance = appearance3;
            this.ulPositionY.Location = new System.Drawing.Point(24, 86);
            this.ulPositionY.Name = "ulPositionY";
            this.ulPositionY.Size = new System.Drawing.Size(82, 21);
            this.ulPositionY.TabIndex = 4;
            this.ulPositionY.Text = "Position Y:";
            // 
            // unePositionY
            // 
            this.unePositionY.Location = new System.Drawing.Point(112, 84);
            this.unePositionY.MaskInput = "nnn";
            this.unePositionY.MaxValue = 999;
            this.unePositionY.MinValue = 0;
            this.unePositionY.Name = "unePositionY";
            this.unePositionY.PromptChar = ' ';
            this.unePositionY.Size = new System.Drawing.Size(54, 21);
            this.unePositionY.TabIndex = 2;
            // 
            // ulPositionZ
            // 
            this.ulPositionZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.TextVAlignAsString = "Middle";
            this.ulPositionZ.Appearance = appearance4;
            this.ulPositionZ.Location = new System.Drawing.Point(219, 57);
            this.ulPositionZ.Name = "ulPositionZ";
            this.ulPositionZ.Size = new System.Drawing.Size(88, 21);
            this.ulPositionZ.TabIndex = 6;
            this.ulPositionZ.Text = "Layer:";
            // 
            // unePositionZ
            // 
            this.unePositionZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unePositionZ.Location = new System.Drawing.Point(313, 54);
            this.unePositionZ.MaskInput = "nnn";
            this.unePositionZ.MaxValue = 999;
            this.unePositionZ.MinValue = 0;
            this.unePositionZ.Name = "unePositionZ";
            this.unePositionZ.PromptChar = ' ';
            this.unePositionZ.Size = new System.Drawing.Size(54, 21);
            this.unePositionZ.TabIndex = 3;
            // 
            // ulCellTypeID
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulCellTypeID.Appearance = appearance5;
            this.ulCellTypeID.Location = new System.Drawing.Point(24, 118);
            this.ulCellTypeID.Name = "ulCellTypeID";
            this.ulCellTypeID.Size = new System.Drawing.Size(82, 21);
            this.ulCellTypeID.TabIndex = 8;
            this.ulCellTypeID.Text = "Cell type:";
            // 
            // ucCellTypeID
            // 
            this.ucCellTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucCellTypeID.DataMember = "CellType";
            this.ucCellTypeID.DataSource = this.cellTypeData;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 300;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn18.Header.VisiblePosition = 20;
            ultraGridColumn19.Header.VisiblePosition = 22;
            ultraGridColumn20.Header.VisiblePosition = 15;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 19;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 21;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridColumn43.Header.VisiblePosition = 42;
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn45.Header.VisiblePosition = 44;
            ultraGridColumn46.Header.VisiblePosition = 45;
            ultraGridColumn47.Header.VisiblePosition = 46;
            ultraGridColumn48.Header.VisiblePosition = 47;
            ultraGridColumn49.Header.VisiblePosition = 48;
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
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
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
            ultraGridColumn49});
            this.ucCellTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucCellTypeID.DisplayMember = "Name";
            this.ucCellTypeID.Location = new System.Drawing.Point(112, 114);
            this.ucCellTypeID.Name = "ucCellTypeID";
            this.ucCellTypeID.Size = new System.Drawing.Size(255, 22);
            this.ucCellTypeID.TabIndex = 5;
            this.ucCellTypeID.ValueMember = "CellTypeID";
            // 
            // cellTypeData
            // 
            this.cellTypeData.DataSetName = "CellTypeData";
            this.cellTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulFillingOrder
            // 
            this.ulFillingOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.TextVAlignAsString = "Middle";
            this.ulFillingOrder.Appearance = appearance6;
            this.ulFillingOrder.Location = new System.Drawing.Point(219, 86);
            this.ulFillingOrder.Name = "ulFillingOrder";
            this.ulFillingOrder.Size = new System.Drawing.Size(88, 21);
            this.ulFillingOrder.TabIndex = 10;
            this.ulFillingOrder.Text = "Filling order:";
            // 
            // uneFillingOrder
            // 
            this.uneFillingOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneFillingOrder.Location = new System.Drawing.Point(313, 84);
            this.uneFillingOrder.MaskInput = "nnnnn";
            this.uneFillingOrder.MaxValue = 99999;
            this.uneFillingOrder.MinValue = 0;
            this.uneFillingOrder.Name = "uneFillingOrder";
            this.uneFillingOrder.PromptChar = ' ';
            this.uneFillingOrder.Size = new System.Drawing.Size(54, 21);
            this.uneFillingOrder.TabIndex = 4;
            // 
            // lcsTypeData
            // 
            this.lcsTypeData.DataSetName = "LCSTypeData";
            this.lcsTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulLCSType
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ulLCSType.Appearance = appearance7;
            this.ulLCSType.Location = new System.Drawing.Point(24, 149);
            this.ulLCSType.Name = "ulLCSType";
            this.ulLCSType.Size = new System.Drawing.Size(82, 21);
            this.ulLCSType.TabIndex = 11;
            this.ulLCSType.Text = "LCS type:";
            // 
            // ucLCSTypeID
            // 
            this.ucLCSTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLCSTypeID.DataMember = "LCSType";
            this.ucLCSTypeID.DataSource = this.lcsTypeData;
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 2;
            ultraGridColumn52.Width = 300;
            ultraGridColumn53.Header.VisiblePosition = 3;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 4;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 5;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 6;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 7;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 8;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 9;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 10;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 11;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 12;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 13;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 14;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 15;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65});
            this.ucLCSTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ucLCSTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ucLCSTypeID.DisplayMember = "Name";
            this.ucLCSTypeID.Location = new System.Drawing.Point(112, 145);
            this.ucLCSTypeID.Name = "ucLCSTypeID";
            this.ucLCSTypeID.Size = new System.Drawing.Size(255, 22);
            this.ucLCSTypeID.TabIndex = 6;
            this.ucLCSTypeID.ValueMember = "LCSTypeID";
            // 
            // ulRunOffDirection
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ulRunOffDirection.Appearance = appearance8;
            this.ulRunOffDirection.Location = new System.Drawing.Point(24, 180);
            this.ulRunOffDirection.Name = "ulRunOffDirection";
            this.ulRunOffDirection.Size = new System.Drawing.Size(143, 21);
            this.ulRunOffDirection.TabIndex = 13;
            this.ulRunOffDirection.Text = "Run-off direction:";
            // 
            // ulRunOffManagement
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ulRunOffManagement.Appearance = appearance9;
            this.ulRunOffManagement.Location = new System.Drawing.Point(24, 211);
            this.ulRunOffManagement.Name = "ulRunOffManagement";
            this.ulRunOffManagement.Size = new System.Drawing.Size(143, 21);
            this.ulRunOffManagement.TabIndex = 15;
            this.ulRunOffManagement.Text = "Run-off management:";
            // 
            // ucRunOffDirection
            // 
            this.ucRunOffDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRunOffDirection.DataMember = "RunOffDirection";
            this.ucRunOffDirection.DataSource = this.runOffDirectionData;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucRunOffDirection.DisplayLayout.Appearance = appearance10;
            ultraGridColumn66.Header.VisiblePosition = 0;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 1;
            ultraGridColumn67.Width = 150;
            ultraGridColumn68.Header.VisiblePosition = 2;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 3;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 4;
            ultraGridColumn70.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70});
            this.ucRunOffDirection.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ucRunOffDirection.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucRunOffDirection.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ucRunOffDirection.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucRunOffDirection.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ucRunOffDirection.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucRunOffDirection.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ucRunOffDirection.DisplayLayout.MaxColScrollRegions = 1;
            this.ucRunOffDirection.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucRunOffDirection.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucRunOffDirection.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ucRunOffDirection.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucRunOffDirection.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ucRunOffDirection.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucRunOffDirection.DisplayLayout.Override.CellAppearance = appearance17;
            this.ucRunOffDirection.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucRunOffDirection.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ucRunOffDirection.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ucRunOffDirection.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ucRunOffDirection.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucRunOffDirection.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ucRunOffDirection.DisplayLayout.Override.RowAppearance = appearance20;
            this.ucRunOffDirection.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucRunOffDirection.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ucRunOffDirection.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucRunOffDirection.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucRunOffDirection.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucRunOffDirection.DisplayMember = "Name";
            this.ucRunOffDirection.Location = new System.Drawing.Point(173, 176);
            this.ucRunOffDirection.Name = "ucRunOffDirection";
            this.ucRunOffDirection.Size = new System.Drawing.Size(194, 22);
            this.ucRunOffDirection.TabIndex = 7;
            this.ucRunOffDirection.ValueMember = "DirectionID";
            // 
            // runOffDirectionData
            // 
            this.runOffDirectionData.DataSetName = "RunOffDirectionData";
            this.runOffDirectionData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ucRunOffManagement
            // 
            this.ucRunOffManagement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRunOffManagement.DataMember = "RunOffManagement";
            this.ucRunOffManagement.DataSource = this.runOffManagementData;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucRunOffManagement.DisplayLayout.Appearance = appearance22;
            ultraGridColumn71.Header.VisiblePosition = 0;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 1;
            ultraGridColumn72.Width = 150;
            ultraGridColumn73.Header.VisiblePosition = 2;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 3;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 4;
            ultraGridColumn75.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
            this.ucRunOffManagement.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ucRunOffManagement.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucRunOffManagement.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ucRunOffManagement.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucRunOffManagement.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ucRunOffManagement.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucRunOffManagement.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ucRunOffManagement.DisplayLayout.MaxColScrollRegions = 1;
            this.ucRunOffManagement.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucRunOffManagement.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucRunOffManagement.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.ucRunOffManagement.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucRunOffManagement.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ucRunOffManagement.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucRunOffManagement.DisplayLayout.Override.CellAppearance = appearance29;
            this.ucRunOffManagement.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucRunOffManagement.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ucRunOffManagement.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.ucRunOffManagement.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ucRunOffManagement.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucRunOffManagement.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ucRunOffManagement.DisplayLayout.Override.RowAppearance = appearance32;
            this.ucRunOffManagement.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucRunOffManagement.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ucRunOffManagement.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucRunOffManagement.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucRunOffManagement.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucRunOffManagement.DisplayMember = "Name";
            this.ucRunOffManagement.Location = new System.Drawing.Point(173, 207);
            this.ucRunOffManagement.Name = "ucRunOffManagement";
            this.ucRunOffManagement.Size = new System.Drawing.Size(194, 22);
            this.ucRunOffManagement.TabIndex = 8;
            this.ucRunOffManagement.ValueMember = "ManagementID";
            // 
            // runOffManagementData
            // 
            this.runOffManagementData.DataSetName = "RunOffManagementData";
            this.runOffManagementData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulLRSOperationTypeID
            // 
            appearance34.TextVAlignAsString = "Middle";
            this.ulLRSOperationTypeID.Appearance = appearance34;
            this.ulLRSOperationTypeID.Location = new System.Drawing.Point(24, 242);
            this.ulLRSOperationTypeID.Name = "ulLRSOperationTypeID";
            this.ulLRSOperationTypeID.Size = new System.Drawing.Size(143, 21);
            this.ulLRSOperationTypeID.TabIndex = 16;
            this.ulLRSOperationTypeID.Text = "LRS operation type:";
            // 
            // ulLRSClosureTypeID
            // 
            appearance35.TextVAlignAsString = "Middle";
            this.ulLRSClosureTypeID.Appearance = appearance35;
            this.ulLRSClosureTypeID.Location = new System.Drawing.Point(24, 273);
            this.ulLRSClosureTypeID.Name = "ulLRSClosureTypeID";
            this.ulLRSClosureTypeID.Size = new System.Drawing.Size(143, 21);
            this.ulLRSClosureTypeID.TabIndex = 17;
            this.ulLRSClosureTypeID.Text = "LRS closure type:";
            // 
            // ucLRSOperationTypeID
            // 
            this.ucLRSOperationTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLRSOperationTypeID.DataMember = "LRSType";
            this.ucLRSOperationTypeID.DataSource = this.lrsOperationTypeData;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucLRSOperationTypeID.DisplayLayout.Appearance = appearance36;
            ultraGridColumn76.Header.VisiblePosition = 0;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 1;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 2;
            ultraGridColumn78.Width = 250;
            ultraGridColumn79.Header.VisiblePosition = 3;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 4;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 5;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 6;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 7;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 8;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 9;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 10;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 11;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 12;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88});
            ultraGridColumn89.Header.VisiblePosition = 0;
            ultraGridColumn90.Header.VisiblePosition = 1;
            ultraGridColumn91.Header.VisiblePosition = 2;
            ultraGridColumn92.Header.VisiblePosition = 3;
            ultraGridColumn93.Header.VisiblePosition = 4;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93});
            this.ucLRSOperationTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ucLRSOperationTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ucLRSOperationTypeID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucLRSOperationTypeID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ucLRSOperationTypeID.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucLRSOperationTypeID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.ucLRSOperationTypeID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucLRSOperationTypeID.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.ucLRSOperationTypeID.DisplayLayout.MaxColScrollRegions = 1;
            this.ucLRSOperationTypeID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucLRSOperationTypeID.DisplayLayout.Override.ActiveCellAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Highlight;
            appearance41.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucLRSOperationTypeID.DisplayLayout.Override.ActiveRowAppearance = appearance41;
            this.ucLRSOperationTypeID.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucLRSOperationTypeID.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            this.ucLRSOperationTypeID.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            appearance43.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucLRSOperationTypeID.DisplayLayout.Override.CellAppearance = appearance43;
            this.ucLRSOperationTypeID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucLRSOperationTypeID.DisplayLayout.Override.CellPadding = 0;
            appearance44.BackColor = System.Drawing.SystemColors.Control;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            this.ucLRSOperationTypeID.DisplayLayout.Override.GroupByRowAppearance = appearance44;
            appearance45.TextHAlignAsString = "Left";
            this.ucLRSOperationTypeID.DisplayLayout.Override.HeaderAppearance = appearance45;
            this.ucLRSOperationTypeID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucLRSOperationTypeID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            this.ucLRSOperationTypeID.DisplayLayout.Override.RowAppearance = appearance46;
            this.ucLRSOperationTypeID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucLRSOperationTypeID.DisplayLayout.Override.TemplateAddRowAppearance = appearance47;
            this.ucLRSOperationTypeID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucLRSOperationTypeID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucLRSOperationTypeID.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucLRSOperationTypeID.DisplayMember = "Name";
            this.ucLRSOperationTypeID.Location = new System.Drawing.Point(173, 238);
            this.ucLRSOperationTypeID.Name = "ucLRSOperationTypeID";
            this.ucLRSOperationTypeID.Size = new System.Drawing.Size(194, 22);
            this.ucLRSOperationTypeID.TabIndex = 9;
            this.ucLRSOperationTypeID.ValueMember = "LRSTypeID";
            // 
            // lrsOperationTypeData
            // 
            this.lrsOperationTypeData.DataSetName = "LRSTypeData";
            this.lrsOperationTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ucLRSClosureTypeID
            // 
            this.ucLRSClosureTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLRSClosureTypeID.DataMember = "LRSType";
            this.ucLRSClosureTypeID.DataSource = this.lrsClosureTypeData;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucLRSClosureTypeID.DisplayLayout.Appearance = appearance48;
            ultraGridColumn94.Header.VisiblePosition = 0;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 2;
            ultraGridColumn96.Width = 250;
            ultraGridColumn97.Header.VisiblePosition = 3;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 4;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 5;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 6;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 7;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 8;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 9;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 10;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 11;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 12;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106});
            ultraGridColumn107.Header.VisiblePosition = 0;
            ultraGridColumn108.Header.VisiblePosition = 1;
            ultraGridColumn109.Header.VisiblePosition = 2;
            ultraGridColumn110.Header.VisiblePosition = 3;
            ultraGridColumn111.Header.VisiblePosition = 4;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111});
            this.ucLRSClosureTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ucLRSClosureTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ucLRSClosureTypeID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucLRSClosureTypeID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ucLRSClosureTypeID.DisplayLayout.GroupByBox.Appearance = appearance49;
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucLRSClosureTypeID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance50;
            this.ucLRSClosureTypeID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance51.BackColor2 = System.Drawing.SystemColors.Control;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucLRSClosureTypeID.DisplayLayout.GroupByBox.PromptAppearance = appearance51;
            this.ucLRSClosureTypeID.DisplayLayout.MaxColScrollRegions = 1;
            this.ucLRSClosureTypeID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucLRSClosureTypeID.DisplayLayout.Override.ActiveCellAppearance = appearance52;
            appearance53.BackColor = System.Drawing.SystemColors.Highlight;
            appearance53.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucLRSClosureTypeID.DisplayLayout.Override.ActiveRowAppearance = appearance53;
            this.ucLRSClosureTypeID.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucLRSClosureTypeID.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            this.ucLRSClosureTypeID.DisplayLayout.Override.CardAreaAppearance = appearance54;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            appearance55.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucLRSClosureTypeID.DisplayLayout.Override.CellAppearance = appearance55;
            this.ucLRSClosureTypeID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucLRSClosureTypeID.DisplayLayout.Override.CellPadding = 0;
            appearance56.BackColor = System.Drawing.SystemColors.Control;
            appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance56.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.BorderColor = System.Drawing.SystemColors.Window;
            this.ucLRSClosureTypeID.DisplayLayout.Override.GroupByRowAppearance = appearance56;
            appearance57.TextHAlignAsString = "Left";
            this.ucLRSClosureTypeID.DisplayLayout.Override.HeaderAppearance = appearance57;
            this.ucLRSClosureTypeID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucLRSClosureTypeID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            this.ucLRSClosureTypeID.DisplayLayout.Override.RowAppearance = appearance58;
            this.ucLRSClosureTypeID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucLRSClosureTypeID.DisplayLayout.Override.TemplateAddRowAppearance = appearance59;
            this.ucLRSClosureTypeID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucLRSClosureTypeID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucLRSClosureTypeID.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucLRSClosureTypeID.DisplayMember = "Name";
            this.ucLRSClosureTypeID.Location = new System.Drawing.Point(173, 269);
            this.ucLRSClosureTypeID.Name = "ucLRSClosureTypeID";
            this.ucLRSClosureTypeID.Size = new System.Drawing.Size(194, 22);
            this.ucLRSClosureTypeID.TabIndex = 10;
            this.ucLRSClosureTypeID.ValueMember = "LRSTypeID";
            // 
            // lrsClosureTypeData
            // 
            this.lrsClosureTypeData.DataSetName = "LRSTypeData";
            this.lrsClosureTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ModelCellPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 398);
            this.Name = "ModelCellPropertiesForm";
            this.Text = "Cell";
            this.Load += new System.EventHandler(this.ModelCellPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePositionZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucCellTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellTypeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneFillingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsTypeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLCSTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucRunOffDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffDirectionData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucRunOffManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffManagementData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLRSOperationTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsOperationTypeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLRSClosureTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsClosureTypeData)).EndInit();
            this.ResumeLayout(false);

        }

        private void ModelCellPropertiesForm_Load(object sender, EventArgs e)
        {
            // For a new item, the row gets the parent's ModelID before any binding is attached, so
            // the new cell belongs to that model.
            if (IsNewItem)
            {
                MainDataTable.Rows[0]["ModelID"] = ParentItem.Columns["ModelID"].Data;
            }

            GridPainter.DomainMakeUp(this.ucCellTypeID);
            CellTypeServices cellTypeServices = new CellTypeServices();
            CellTypeData tmpCellType = cellTypeServices.GetCellTypeDataDomain();
            // Merge copies the service rows into the DataSet already set as the combo's
            // DataSource, so the designer binding stays pointed at the same object.
            this.cellTypeData.Merge(tmpCellType);
            // The second argument false makes the Name sort ascending.
            this.ucCellTypeID.DisplayLayout.Bands[0].SortedColumns.Add("Name", false);
            this.ucCellTypeID.DataBind();

            // Para el movimiento de LCS´s
            GridPainter.DomainMakeUp(this.ucLCSTypeID);
            LCSTypeServices lcsTypeServices = new LCSTypeServices();
            LCSTypeData tmpLCSType = lcsTypeServices.GetLCSTypeDataDomain();
            this.lcsTypeData.Merge(tmpLCSType);
            this.ucLCSTypeID.DisplayLayout.Bands[0].SortedColumns.Add("Name", false);
            this.ucLCSTypeID.DataBind();

            // Para el movimiento de dir. escurr.
            GridPainter.DomainMakeUp(this.ucRunOffDirection);
            RunOffDirectionServices runOffDirectionService = new RunOffDirectionServices();
            RunOffDirectionData tmpRunOffDirection =
                runOffDirectionService.GetRunOffDirectionDataDomain();
            this.runOffDirectionData.Merge(tmpRunOffDirection);
            this.ucRunOffDirection.DisplayLayout.Bands[0].SortedColumns.Add("Name", false);
            this.ucRunOffDirection.DataBind();

            // Para el movimiento de manejos de escurr.
            GridPainter.DomainMakeUp(this.ucRunOffManagement);
            RunOffManagementServices runOffManagementService = new RunOffManagementServices();
            RunOffManagementData tmpRunOffManagement =
                runOffManagementService.GetRunOffManagementDataDomain();
            this.runOffManagementData.Merge(tmpRunOffManagement);
            this.ucRunOffManagement.DisplayLayout.Bands[0].SortedColumns.Add("Name", false);
            this.ucRunOffManagement.DataBind();

            // Para el movimiento de ops. LRS
            GridPainter.DomainMakeUp(this.ucLRSOperationTypeID);
            // One LRSTypeServices instance answers both the operation and the closure queries
            // below.
            LRSTypeServices lrsTypeServices = new LRSTypeServices();
            LRSTypeData tmpLRSOpType =
                lrsTypeServices.GetLRSOperationTypeDataDomain();
            this.lrsOperationTypeData.Merge(tmpLRSOpType);
            this.ucLRSOperationTypeID.DisplayLayout.Bands[0].SortedColumns.Add("Name", false);
            this.ucLRSOperationTypeID.DataBind();

            // Para el movimiento de clausuras LRS
            GridPainter.DomainMakeUp(this.ucLRSClosureTypeID);
            // Closure rows go into lrsClosureTypeData, not the operation DataSet, so the two lists
            // stay apart.
            LRSTypeData tmpLRSClType =
                lrsTypeServices.GetLRSClosureTypeDataDomain();
            this.lrsClosureTypeData.Merge(tmpLRSClType);
            this.ucLRSClosureTypeID.DisplayLayout.Bands[0].SortedColumns.Add("Name", false);
            this.ucLRSClosureTypeID.DataBind();

            // The bindings are added only after every combo holds its rows, so each bound ID has a
            // row to be looked up in. Each path is table "ModelCell" plus a column of MainDataSet.
            this.uneCellID.DataBindings.Add("Value", this.MainDataSet, "ModelCell.CellID");  // Este es el code xD
            this.unePositionX.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.PositionX");
            this.unePositionY.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.PositionY");
            this.unePositionZ.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.PositionZ");
            this.ucCellTypeID.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.CellTypeID");
            this.uneFillingOrder.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.FillingOrder");
            this.ucLCSTypeID.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.LCSTypeID");
            this.ucRunOffDirection.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.RunOffDirection");
            this.ucRunOffManagement.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.RunOffManagement");
            this.ucLRSOperationTypeID.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.LRSOperationTypeID");
            this.ucLRSClosureTypeID.DataBindings.Add("Value", this.MainDataSet,
                "ModelCell.LRSClosureTypeID");
        }

        /// <summary>
        /// In properties mode, only the code editor is disabled, so an existing cell keeps its
        /// CellID while the other fields stay editable.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            this.uneCellID.Enabled = false;
        }
    }
}

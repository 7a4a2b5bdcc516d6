using System;
using System.Collections.Generic;

namespace GALVONIX.Moduelo.Presentation
{
    public class ModelSimulationCellTraceGridForm : GALVONIX.Core.Presentation.GridForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.Container components = null;
        GALVONIX.Moduelo.Common.DataSets.ModelSimulationData modelSimulationData;
        private int modelID;
        private int simulationID;
        private int cellID;

        /// <summary>
        /// Constructor base para el formulario
        /// </summary>
        public ModelSimulationCellTraceGridForm() :
            base()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }

        public ModelSimulationCellTraceGridForm(int modelID, int simulationID, int cellID) :
            base()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            this.modelID = modelID;
            this.simulationID = simulationID;
            this.cellID = cellID;           
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Cell Daily Trace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSimulationCellTraceGridForm));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulationDayCell", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelID_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SimulationID_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DayID_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteDryWeight_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteDryWeight");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn BottonElevation_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottonElevation");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn TopElevation_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopElevation");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SurfaceWaterDepth_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SurfaceWaterDepth");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SaturationMoisture_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationMoisture");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CoverMoistureContent_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverMoistureContent");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MoistureContent_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ResidualMoisture_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoisture");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MinimumMoisture_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumMoisture");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn VerticalFlowModel_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowModel", -1, 82729297);
            Infragistics.Win.UltraWinGrid.UltraGridColumn MoistureCurveValue_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureCurveValue");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn VerticalFlowTime_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowTime");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MaximumGradientTime_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumGradientTime");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MaximumSaturationThickness_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumSaturationThickness");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Beta_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beta");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SaturationElevation_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationElevation");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialVerticalFlowTime_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialVerticalFlowTime");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialMaximumGradientTime_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumGradientTime");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumSaturationThickness");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialBeta_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialBeta");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialSaturationElevation_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialSaturationElevation");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ConsumedWater_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedWater");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Methane_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Methane");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CarbonDioxide_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarbonDioxide");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Hydrogen_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hydrogen");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Oxygen_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Oxygen");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Nitrogen_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nitrogen");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PrimarySettlement_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrimarySettlement");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SecondarySettlement_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecondarySettlement");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn AverageOverloadPressure_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageOverloadPressure");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ApparentSpecificWeight_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApparentSpecificWeight");
            Infragistics.Win.Appearance appearance5654 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Temperature_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ReleasedMethane_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedMethane");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ReleasedCarbonDioxide_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedCarbonDioxide");
            Infragistics.Win.Appearance appearance87654 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ReleasedHydrogen_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedHydrogen");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ReleasedOxygen_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedOxygen");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ReleasedNitrogen_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedNitrogen");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialChanelsFraction_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteHHydraulicConductivity_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteHHydraulicConductivity");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteVHydraulicConductivity_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteVHydraulicConductivity");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn GeneratedMethane_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedMethane");
            Infragistics.Win.Appearance appearance87890 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn GeneratedCarbonDioxide_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedCarbonDioxide");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn GeneratedHydrogen_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedHydrogen");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn RemainingPrimarySettlement_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingPrimarySettlement");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn RemainingSecondarySettlement_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingSecondarySettlement");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn IsDrainFull_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDrainFull", -1, 631380876);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayCellElement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellElement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayCellStream = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellStream");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayCellComponent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellComponent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SaturationThickness_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationThickness", 0);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialSaturationThickness_ModelSimulationDayCell_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialSaturationThickness", 1);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellElement", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelID_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SimulationID_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DayID_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteElementID_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ReadilyBiodegradable_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SlowlyBiodegradable_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NonBiodegradable_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NonAccesible_ModelSimulationDayCellElement_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonAccesible");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellStream", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelID_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SimulationID_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DayID_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LeachateStreamID_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Volume_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn COD_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn BOD_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Temperature_ModelSimulationDayCellStream_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelID_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SimulationID_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DayID_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LeachateStreamID_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LeachateComponentID_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value_ModelSimulationDayCellStreamComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellComponent", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelID_ModelSimulationDayCellComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SimulationID_ModelSimulationDayCellComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DayID_ModelSimulationDayCellComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID_ModelSimulationDayCellComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LeachateComponentID_ModelSimulationDayCellComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value_ModelSimulationDayCellComponent_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(82729297);
            Infragistics.Win.ValueListItem valueListItem390 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(631380876);
            Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem808 = new Infragistics.Win.ValueListItem();
            this.modelSimulationData = new GALVONIX.Moduelo.Common.DataSets.ModelSimulationData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelSimulationData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFormToolbarsManager
            // 
            this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
            ultraToolbar1.DockedColumn = 1;
            ultraToolbar1.DockedRow = 1;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ultraToolbar1.Text = "Cell Daily Trace";
            this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            appearance41.Image = ((object)(resources.GetObject("appearance41.Image")));
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            buttonTool5.SharedPropsInternal.Caption = "Ver Grafica";
            buttonTool5.SharedPropsInternal.ToolTipText = "Show daily series graphic with visible columns";
            this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5});
            this.gridFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(555, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(555, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(555, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(555, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
            this.gridFormStatusBar.Size = new System.Drawing.Size(555, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "ModelSimulationDayCell";
            this.gridPrincipal.DataSource = this.modelSimulationData;
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            appearance4.BackColor = System.Drawing.Color.AliceBlue;
            appearance4.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.gridPrincipal.DisplayLayout.Appearance = appearance4;
            ModelID_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ModelID_ModelSimulationDayCell_Column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ModelID_ModelSimulationDayCell_Column.Header.VisiblePosition = 0;
            ModelID_ModelSimulationDayCell_Column.Hidden = true;
            SimulationID_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            SimulationID_ModelSimulationDayCell_Column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            SimulationID_ModelSimulationDayCell_Column.Header.VisiblePosition = 1;
            SimulationID_ModelSimulationDayCell_Column.Hidden = true;
            DayID_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            DayID_ModelSimulationDayCell_Column.Header.Caption = "Day";
            DayID_ModelSimulationDayCell_Column.Header.VisiblePosition = 2;
            DayID_ModelSimulationDayCell_Column.Width = 73;
            CellID_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            CellID_ModelSimulationDayCell_Column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            CellID_ModelSimulationDayCell_Column.Header.VisiblePosition = 3;
            CellID_ModelSimulationDayCell_Column.Hidden = true;
            WasteDryWeight_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance74.TextHAlignAsString = "Right";
            WasteDryWeight_ModelSimulationDayCell_Column.CellAppearance = appearance74;
            WasteDryWeight_ModelSimulationDayCell_Column.Header.Caption = "Waste Dry Weight";
            WasteDryWeight_ModelSimulationDayCell_Column.Header.ToolTipText = "kg, dry weight";
            WasteDryWeight_ModelSimulationDayCell_Column.Header.VisiblePosition = 4;
            WasteDryWeight_ModelSimulationDayCell_Column.Hidden = true;
            WasteDryWeight_ModelSimulationDayCell_Column.PromptChar = ' ';
            BottonElevation_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            BottonElevation_ModelSimulationDayCell_Column.CellAppearance = appearance11;
            BottonElevation_ModelSimulationDayCell_Column.Header.Caption = "Bottom Elevation";
            BottonElevation_ModelSimulationDayCell_Column.Header.ToolTipText = "Elevation in meters";
            BottonElevation_ModelSimulationDayCell_Column.Header.VisiblePosition = 6;
            BottonElevation_ModelSimulationDayCell_Column.Hidden = true;
            BottonElevation_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            BottonElevation_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnn";
            BottonElevation_ModelSimulationDayCell_Column.PromptChar = ' ';
            TopElevation_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance78.TextHAlignAsString = "Right";
            TopElevation_ModelSimulationDayCell_Column.CellAppearance = appearance78;
            TopElevation_ModelSimulationDayCell_Column.Header.Caption = "Top Elevation";
            TopElevation_ModelSimulationDayCell_Column.Header.ToolTipText = "Elevation in meters";
            TopElevation_ModelSimulationDayCell_Column.Header.VisiblePosition = 7;
            TopElevation_ModelSimulationDayCell_Column.Hidden = true;
            TopElevation_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            TopElevation_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnn";
            TopElevation_ModelSimulationDayCell_Column.PromptChar = ' ';
            SurfaceWaterDepth_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance62.TextHAlignAsString = "Right";
            SurfaceWaterDepth_ModelSimulationDayCell_Column.CellAppearance = appearance62;
            SurfaceWaterDepth_ModelSimulationDayCell_Column.Header.Caption = "Surface Water Depth";
            SurfaceWaterDepth_ModelSimulationDayCell_Column.Header.ToolTipText = "Water depth in meters";
            SurfaceWaterDepth_ModelSimulationDayCell_Column.Header.VisiblePosition = 10;
            SurfaceWaterDepth_ModelSimulationDayCell_Column.Hidden = true;
            SurfaceWaterDepth_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SurfaceWaterDepth_ModelSimulationDayCell_Column.MaskInput = "nn.nnn";
            SurfaceWaterDepth_ModelSimulationDayCell_Column.PromptChar = ' ';
            SaturationMoisture_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance46.TextHAlignAsString = "Right";
            SaturationMoisture_ModelSimulationDayCell_Column.CellAppearance = appearance46;
            SaturationMoisture_ModelSimulationDayCell_Column.Header.Caption = "Saturation Moisture";
            SaturationMoisture_ModelSimulationDayCell_Column.Header.ToolTipText = "% dry weight";
            SaturationMoisture_ModelSimulationDayCell_Column.Header.VisiblePosition = 9;
            SaturationMoisture_ModelSimulationDayCell_Column.Hidden = true;
            SaturationMoisture_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SaturationMoisture_ModelSimulationDayCell_Column.MaskInput = "nnnn.nn";
            SaturationMoisture_ModelSimulationDayCell_Column.PromptChar = ' ';
            CoverMoistureContent_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.TextHAlignAsString = "Right";
            CoverMoistureContent_ModelSimulationDayCell_Column.CellAppearance = appearance1;
            CoverMoistureContent_ModelSimulationDayCell_Column.Header.Caption = "Cover Moisture Content";
            CoverMoistureContent_ModelSimulationDayCell_Column.Header.ToolTipText = "% dry weight";
            CoverMoistureContent_ModelSimulationDayCell_Column.Header.VisiblePosition = 11;
            CoverMoistureContent_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CoverMoistureContent_ModelSimulationDayCell_Column.MaskInput = "nnnn.nn";
            CoverMoistureContent_ModelSimulationDayCell_Column.PromptChar = ' ';
            MoistureContent_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance72.TextHAlignAsString = "Right";
            MoistureContent_ModelSimulationDayCell_Column.CellAppearance = appearance72;
            MoistureContent_ModelSimulationDayCell_Column.Header.Caption = "Moisture Content";
            MoistureContent_ModelSimulationDayCell_Column.Header.ToolTipText = "% dry weight";
            MoistureContent_ModelSimulationDayCell_Column.Header.VisiblePosition = 12;
            MoistureContent_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MoistureContent_ModelSimulationDayCell_Column.MaskInput = "nnnn.nn";
            MoistureContent_ModelSimulationDayCell_Column.PromptChar = ' ';
            ResidualMoisture_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance65.TextHAlignAsString = "Right";
            ResidualMoisture_ModelSimulationDayCell_Column.CellAppearance = appearance65;
            ResidualMoisture_ModelSimulationDayCell_Column.Header.Caption = "Residual Moisture";
            ResidualMoisture_ModelSimulationDayCell_Column.Header.ToolTipText = "% dry weight";
            ResidualMoisture_ModelSimulationDayCell_Column.Header.VisiblePosition = 8;
            ResidualMoisture_ModelSimulationDayCell_Column.Hidden = true;
            ResidualMoisture_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ResidualMoisture_ModelSimulationDayCell_Column.MaskInput = "nnnn.nn";
            ResidualMoisture_ModelSimulationDayCell_Column.PromptChar = ' ';
            MinimumMoisture_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            MinimumMoisture_ModelSimulationDayCell_Column.CellAppearance = appearance7;
            MinimumMoisture_ModelSimulationDayCell_Column.Header.Caption = "Minimum Moisture";
            MinimumMoisture_ModelSimulationDayCell_Column.Header.ToolTipText = "% dry weight";
            MinimumMoisture_ModelSimulationDayCell_Column.Header.VisiblePosition = 17;
            MinimumMoisture_ModelSimulationDayCell_Column.Hidden = true;
            MinimumMoisture_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MinimumMoisture_ModelSimulationDayCell_Column.MaskInput = "nnnn.nn";
            MinimumMoisture_ModelSimulationDayCell_Column.PromptChar = ' ';
            VerticalFlowModel_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            VerticalFlowModel_ModelSimulationDayCell_Column.Header.Caption = "Vertical Flow Model";
            VerticalFlowModel_ModelSimulationDayCell_Column.Header.VisiblePosition = 16;
            VerticalFlowModel_ModelSimulationDayCell_Column.Hidden = true;
            VerticalFlowModel_ModelSimulationDayCell_Column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            MoistureCurveValue_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance56.TextHAlignAsString = "Right";
            MoistureCurveValue_ModelSimulationDayCell_Column.CellAppearance = appearance56;
            MoistureCurveValue_ModelSimulationDayCell_Column.Header.Caption = "Moisture Curve Value";
            MoistureCurveValue_ModelSimulationDayCell_Column.Header.ToolTipText = "% dry weight";
            MoistureCurveValue_ModelSimulationDayCell_Column.Header.VisiblePosition = 18;
            MoistureCurveValue_ModelSimulationDayCell_Column.Hidden = true;
            MoistureCurveValue_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MoistureCurveValue_ModelSimulationDayCell_Column.MaskInput = "nnnn.nn";
            MoistureCurveValue_ModelSimulationDayCell_Column.PromptChar = ' ';
            VerticalFlowTime_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            VerticalFlowTime_ModelSimulationDayCell_Column.CellAppearance = appearance8;
            VerticalFlowTime_ModelSimulationDayCell_Column.Header.Caption = "Vertical Flow Time";
            VerticalFlowTime_ModelSimulationDayCell_Column.Header.ToolTipText = "days";
            VerticalFlowTime_ModelSimulationDayCell_Column.Header.VisiblePosition = 19;
            VerticalFlowTime_ModelSimulationDayCell_Column.Hidden = true;
            VerticalFlowTime_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            VerticalFlowTime_ModelSimulationDayCell_Column.MaskInput = "nn,nnn.nn";
            VerticalFlowTime_ModelSimulationDayCell_Column.PromptChar = ' ';
            MaximumGradientTime_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            MaximumGradientTime_ModelSimulationDayCell_Column.CellAppearance = appearance5;
            MaximumGradientTime_ModelSimulationDayCell_Column.Header.Caption = "Maximum Gradient Time";
            MaximumGradientTime_ModelSimulationDayCell_Column.Header.ToolTipText = "days";
            MaximumGradientTime_ModelSimulationDayCell_Column.Header.VisiblePosition = 20;
            MaximumGradientTime_ModelSimulationDayCell_Column.Hidden = true;
            MaximumGradientTime_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MaximumGradientTime_ModelSimulationDayCell_Column.MaskInput = "nnn.nn";
            MaximumGradientTime_ModelSimulationDayCell_Column.PromptChar = ' ';
            MaximumSaturationThickness_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance40.TextHAlignAsString = "Right";
            MaximumSaturationThickness_ModelSimulationDayCell_Column.CellAppearance = appearance40;
            MaximumSaturationThickness_ModelSimulationDayCell_Column.Header.Caption = "Maximum Saturation Thickness";
            MaximumSaturationThickness_ModelSimulationDayCell_Column.Header.ToolTipText = "meters";
            MaximumSaturationThickness_ModelSimulationDayCell_Column.Header.VisiblePosition = 21;
            MaximumSaturationThickness_ModelSimulationDayCell_Column.Hidden = true;
            MaximumSaturationThickness_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MaximumSaturationThickness_ModelSimulationDayCell_Column.MaskInput = "-nn.nnn";
            MaximumSaturationThickness_ModelSimulationDayCell_Column.PromptChar = ' ';
            Beta_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.TextHAlignAsString = "Right";
            Beta_ModelSimulationDayCell_Column.CellAppearance = appearance29;
            Beta_ModelSimulationDayCell_Column.Header.VisiblePosition = 22;
            Beta_ModelSimulationDayCell_Column.Hidden = true;
            Beta_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Beta_ModelSimulationDayCell_Column.MaskInput = "n.nnnn";
            Beta_ModelSimulationDayCell_Column.PromptChar = ' ';
            SaturationElevation_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance53.TextHAlignAsString = "Right";
            SaturationElevation_ModelSimulationDayCell_Column.CellAppearance = appearance53;
            SaturationElevation_ModelSimulationDayCell_Column.Header.Caption = "Saturation Elevation";
            SaturationElevation_ModelSimulationDayCell_Column.Header.ToolTipText = "meters";
            SaturationElevation_ModelSimulationDayCell_Column.Header.VisiblePosition = 24;
            SaturationElevation_ModelSimulationDayCell_Column.Hidden = true;
            SaturationElevation_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SaturationElevation_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnn";
            SaturationElevation_ModelSimulationDayCell_Column.PromptChar = ' ';
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance81.TextHAlignAsString = "Right";
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.CellAppearance = appearance81;
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.Header.Caption = "Preferential Vertical Flow Time";
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.Header.ToolTipText = "days";
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.Header.VisiblePosition = 25;
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.Hidden = true;
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.MaskInput = "nn,nnn.nn";
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column.PromptChar = ' ';
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.TextHAlignAsString = "Right";
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.CellAppearance = appearance26;
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.Header.Caption = "Preferential Maximum Gradient Time";
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.Header.ToolTipText = "days";
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.Header.VisiblePosition = 26;
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.Hidden = true;
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.MaskInput = "nnn.nn";
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column.PromptChar = ' ';
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.CellAppearance = appearance2;
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.Header.Caption = "Preferential Maximum Saturation Thickness";
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.Header.ToolTipText = "meters";
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.Header.VisiblePosition = 27;
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.Hidden = true;
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.MaskInput = "-nn.nnn";
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column.PromptChar = ' ';
            PreferentialBeta_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87.TextHAlignAsString = "Right";
            PreferentialBeta_ModelSimulationDayCell_Column.CellAppearance = appearance87;
            PreferentialBeta_ModelSimulationDayCell_Column.Header.Caption = "Preferential Beta";
            PreferentialBeta_ModelSimulationDayCell_Column.Header.VisiblePosition = 28;
            PreferentialBeta_ModelSimulationDayCell_Column.Hidden = true;
            PreferentialBeta_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialBeta_ModelSimulationDayCell_Column.MaskInput = "n.nnnn";
            PreferentialBeta_ModelSimulationDayCell_Column.PromptChar = ' ';
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.CellAppearance = appearance6;
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.Header.Caption = "Preferential Saturation Elevation";
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.Header.ToolTipText = "meters";
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.Header.VisiblePosition = 30;
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.Hidden = true;
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnn";
            PreferentialSaturationElevation_ModelSimulationDayCell_Column.PromptChar = ' ';
            ConsumedWater_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ConsumedWater_ModelSimulationDayCell_Column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ConsumedWater_ModelSimulationDayCell_Column.Header.VisiblePosition = 49;
            ConsumedWater_ModelSimulationDayCell_Column.Hidden = true;
            Methane_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            Methane_ModelSimulationDayCell_Column.CellAppearance = appearance24;
            Methane_ModelSimulationDayCell_Column.Header.ToolTipText = "Gaseous methane, in kg";
            Methane_ModelSimulationDayCell_Column.Header.VisiblePosition = 31;
            Methane_ModelSimulationDayCell_Column.Hidden = true;
            Methane_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Methane_ModelSimulationDayCell_Column.MaskInput = "nnn,nnn,nnn.nnn";
            Methane_ModelSimulationDayCell_Column.PromptChar = ' ';
            CarbonDioxide_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.TextHAlignAsString = "Right";
            CarbonDioxide_ModelSimulationDayCell_Column.CellAppearance = appearance33;
            CarbonDioxide_ModelSimulationDayCell_Column.Header.ToolTipText = "Gaseous carbon dioxide, in kg";
            CarbonDioxide_ModelSimulationDayCell_Column.Header.VisiblePosition = 32;
            CarbonDioxide_ModelSimulationDayCell_Column.Hidden = true;
            CarbonDioxide_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CarbonDioxide_ModelSimulationDayCell_Column.MaskInput = "nnn,nnn,nnn.nnn";
            CarbonDioxide_ModelSimulationDayCell_Column.PromptChar = ' ';
            Hydrogen_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlignAsString = "Right";
            Hydrogen_ModelSimulationDayCell_Column.CellAppearance = appearance31;
            Hydrogen_ModelSimulationDayCell_Column.Header.ToolTipText = "Gaseous hydrogen, in kg";
            Hydrogen_ModelSimulationDayCell_Column.Header.VisiblePosition = 34;
            Hydrogen_ModelSimulationDayCell_Column.Hidden = true;
            Hydrogen_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Hydrogen_ModelSimulationDayCell_Column.MaskInput = "nnn,nnn,nnn.nnn";
            Hydrogen_ModelSimulationDayCell_Column.PromptChar = ' ';
            Oxygen_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.TextHAlignAsString = "Right";
            Oxygen_ModelSimulationDayCell_Column.CellAppearance = appearance32;
            Oxygen_ModelSimulationDayCell_Column.Header.ToolTipText = "Gaseous oxygen, in kg";
            Oxygen_ModelSimulationDayCell_Column.Header.VisiblePosition = 33;
            Oxygen_ModelSimulationDayCell_Column.Hidden = true;
            Oxygen_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Oxygen_ModelSimulationDayCell_Column.MaskInput = "nnn,nnn,nnn.nnn";
            Oxygen_ModelSimulationDayCell_Column.PromptChar = ' ';
            Nitrogen_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance47.TextHAlignAsString = "Right";
            Nitrogen_ModelSimulationDayCell_Column.CellAppearance = appearance47;
            Nitrogen_ModelSimulationDayCell_Column.Header.ToolTipText = "Gaseous nitrogen, in kg";
            Nitrogen_ModelSimulationDayCell_Column.Header.VisiblePosition = 35;
            Nitrogen_ModelSimulationDayCell_Column.Hidden = true;
            Nitrogen_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Nitrogen_ModelSimulationDayCell_Column.MaskInput = "nnn,nnn,nnn.nnn";
            Nitrogen_ModelSimulationDayCell_Column.PromptChar = ' ';
            PrimarySettlement_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Right";
            PrimarySettlement_ModelSimulationDayCell_Column.CellAppearance = appearance27;
            PrimarySettlement_ModelSimulationDayCell_Column.Header.Caption = "Primary Settlement";
            PrimarySettlement_ModelSimulationDayCell_Column.Header.ToolTipText = "Acumulated primary settlement (m)";
            PrimarySettlement_ModelSimulationDayCell_Column.Header.VisiblePosition = 45;
            PrimarySettlement_ModelSimulationDayCell_Column.Hidden = true;
            PrimarySettlement_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PrimarySettlement_ModelSimulationDayCell_Column.MaskInput = "nn.nnn";
            PrimarySettlement_ModelSimulationDayCell_Column.PromptChar = ' ';
            SecondarySettlement_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance59.TextHAlignAsString = "Right";
            SecondarySettlement_ModelSimulationDayCell_Column.CellAppearance = appearance59;
            SecondarySettlement_ModelSimulationDayCell_Column.Header.Caption = "Secondary Settlement";
            SecondarySettlement_ModelSimulationDayCell_Column.Header.ToolTipText = "Acumulated secondary settlement (m)";
            SecondarySettlement_ModelSimulationDayCell_Column.Header.VisiblePosition = 47;
            SecondarySettlement_ModelSimulationDayCell_Column.Hidden = true;
            SecondarySettlement_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SecondarySettlement_ModelSimulationDayCell_Column.MaskInput = "nn.nnn";
            SecondarySettlement_ModelSimulationDayCell_Column.PromptChar = ' ';
            AverageOverloadPressure_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance64.TextHAlignAsString = "Right";
            AverageOverloadPressure_ModelSimulationDayCell_Column.CellAppearance = appearance64;
            AverageOverloadPressure_ModelSimulationDayCell_Column.Header.Caption = "Average Overload Pressure";
            AverageOverloadPressure_ModelSimulationDayCell_Column.Header.ToolTipText = "Average overload pressure (kg/m2)";
            AverageOverloadPressure_ModelSimulationDayCell_Column.Header.VisiblePosition = 44;
            AverageOverloadPressure_ModelSimulationDayCell_Column.Hidden = true;
            AverageOverloadPressure_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            AverageOverloadPressure_ModelSimulationDayCell_Column.PromptChar = ' ';
            ApparentSpecificWeight_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5654.TextHAlignAsString = "Right";
            ApparentSpecificWeight_ModelSimulationDayCell_Column.CellAppearance = appearance5654;
            ApparentSpecificWeight_ModelSimulationDayCell_Column.Header.Caption = "Apparent Specific Weight";
            ApparentSpecificWeight_ModelSimulationDayCell_Column.Header.ToolTipText = "Apparent specific weight (kg/m3)";
            ApparentSpecificWeight_ModelSimulationDayCell_Column.Header.VisiblePosition = 5;
            ApparentSpecificWeight_ModelSimulationDayCell_Column.Hidden = true;
            ApparentSpecificWeight_ModelSimulationDayCell_Column.PromptChar = ' ';
            Temperature_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Temperature_ModelSimulationDayCell_Column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            Temperature_ModelSimulationDayCell_Column.Header.VisiblePosition = 51;
            Temperature_ModelSimulationDayCell_Column.Hidden = true;
            ReleasedMethane_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance83.TextHAlignAsString = "Right";
            ReleasedMethane_ModelSimulationDayCell_Column.CellAppearance = appearance83;
            ReleasedMethane_ModelSimulationDayCell_Column.Header.Caption = "Released Methane";
            ReleasedMethane_ModelSimulationDayCell_Column.Header.ToolTipText = "Released methane (kg)";
            ReleasedMethane_ModelSimulationDayCell_Column.Header.VisiblePosition = 36;
            ReleasedMethane_ModelSimulationDayCell_Column.Hidden = true;
            ReleasedMethane_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ReleasedMethane_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            ReleasedMethane_ModelSimulationDayCell_Column.PromptChar = ' ';
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87654.TextHAlignAsString = "Right";
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.CellAppearance = appearance87654;
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.Header.Caption = "Released Carbon Dioxide";
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.Header.ToolTipText = "Released carbon dioxide (kg)";
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.Header.VisiblePosition = 37;
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.Hidden = true;
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column.PromptChar = ' ';
            ReleasedHydrogen_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance82.TextHAlignAsString = "Right";
            ReleasedHydrogen_ModelSimulationDayCell_Column.CellAppearance = appearance82;
            ReleasedHydrogen_ModelSimulationDayCell_Column.Header.Caption = "Released Hydrogen";
            ReleasedHydrogen_ModelSimulationDayCell_Column.Header.ToolTipText = "Released hydrogen (kg)";
            ReleasedHydrogen_ModelSimulationDayCell_Column.Header.VisiblePosition = 38;
            ReleasedHydrogen_ModelSimulationDayCell_Column.Hidden = true;
            ReleasedHydrogen_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ReleasedHydrogen_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            ReleasedHydrogen_ModelSimulationDayCell_Column.PromptChar = ' ';
            ReleasedOxygen_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance68.TextHAlignAsString = "Right";
            ReleasedOxygen_ModelSimulationDayCell_Column.CellAppearance = appearance68;
            ReleasedOxygen_ModelSimulationDayCell_Column.Header.Caption = "Released Oxygen";
            ReleasedOxygen_ModelSimulationDayCell_Column.Header.ToolTipText = "Released oxigen (kg)";
            ReleasedOxygen_ModelSimulationDayCell_Column.Header.VisiblePosition = 39;
            ReleasedOxygen_ModelSimulationDayCell_Column.Hidden = true;
            ReleasedOxygen_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ReleasedOxygen_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            ReleasedOxygen_ModelSimulationDayCell_Column.PromptChar = ' ';
            ReleasedNitrogen_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance70.TextHAlignAsString = "Right";
            ReleasedNitrogen_ModelSimulationDayCell_Column.CellAppearance = appearance70;
            ReleasedNitrogen_ModelSimulationDayCell_Column.Header.Caption = "Released Nitrogen";
            ReleasedNitrogen_ModelSimulationDayCell_Column.Header.ToolTipText = "Released nitrogen (kg)";
            ReleasedNitrogen_ModelSimulationDayCell_Column.Header.VisiblePosition = 40;
            ReleasedNitrogen_ModelSimulationDayCell_Column.Hidden = true;
            ReleasedNitrogen_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ReleasedNitrogen_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            ReleasedNitrogen_ModelSimulationDayCell_Column.PromptChar = ' ';
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance48.TextHAlignAsString = "Right";
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.CellAppearance = appearance48;
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.Header.Caption = "Preferential Channels Fraction";
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.Header.ToolTipText = "Preferential channels fraction (%)";
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.Header.VisiblePosition = 15;
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.Hidden = true;
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialChanelsFraction_ModelSimulationDayCell_Column.PromptChar = ' ';
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlignAsString = "Right";
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.CellAppearance = appearance21;
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.Header.Caption = "Horizontal Hydraulic Conductivity";
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.Header.ToolTipText = "Horizontal hydraulic conductivity (m/s)";
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.Header.VisiblePosition = 13;
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.Hidden = true;
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.MaskInput = "n.nnnnnnnn";
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column.PromptChar = ' ';
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance85.TextHAlignAsString = "Right";
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.CellAppearance = appearance85;
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.Header.Caption = "Vertical Hydraulic Conductivity";
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.Header.ToolTipText = "Vertical hydraulic conductivity (m/s)";
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.Header.VisiblePosition = 14;
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.Hidden = true;
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.MaskInput = "n.nnnnnnnn";
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column.PromptChar = ' ';
            GeneratedMethane_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87890.TextHAlignAsString = "Right";
            GeneratedMethane_ModelSimulationDayCell_Column.CellAppearance = appearance87890;
            GeneratedMethane_ModelSimulationDayCell_Column.Header.Caption = "Generated Methane";
            GeneratedMethane_ModelSimulationDayCell_Column.Header.ToolTipText = "Generated methane (kg)";
            GeneratedMethane_ModelSimulationDayCell_Column.Header.VisiblePosition = 41;
            GeneratedMethane_ModelSimulationDayCell_Column.Hidden = true;
            GeneratedMethane_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            GeneratedMethane_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            GeneratedMethane_ModelSimulationDayCell_Column.PromptChar = ' ';
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance42.TextHAlignAsString = "Right";
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.CellAppearance = appearance42;
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.Header.Caption = "Generated Carbon Dioxide";
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.Header.ToolTipText = "GeneratedCO2 - methanizedCO2 (kg)";
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.Header.VisiblePosition = 42;
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.Hidden = true;
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column.PromptChar = ' ';
            GeneratedHydrogen_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            GeneratedHydrogen_ModelSimulationDayCell_Column.CellAppearance = appearance35;
            GeneratedHydrogen_ModelSimulationDayCell_Column.Header.Caption = "Generated Hydrogen";
            GeneratedHydrogen_ModelSimulationDayCell_Column.Header.ToolTipText = "GeneratedH2 - methanizedH2 (kg)";
            GeneratedHydrogen_ModelSimulationDayCell_Column.Header.VisiblePosition = 43;
            GeneratedHydrogen_ModelSimulationDayCell_Column.Hidden = true;
            GeneratedHydrogen_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            GeneratedHydrogen_ModelSimulationDayCell_Column.MaskInput = "n,nnn.nnnn";
            GeneratedHydrogen_ModelSimulationDayCell_Column.PromptChar = ' ';
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance69.TextHAlignAsString = "Right";
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.CellAppearance = appearance69;
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.Header.Caption = "Remaining Primary Settlement";
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.Header.ToolTipText = "Remaining primary settlement (m)";
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.Header.VisiblePosition = 46;
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.Hidden = true;
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.MaskInput = "nn.nnn";
            RemainingPrimarySettlement_ModelSimulationDayCell_Column.PromptChar = ' ';
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance49.TextHAlignAsString = "Right";
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.CellAppearance = appearance49;
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.Header.Caption = "Remaining Secondary Settlement";
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.Header.ToolTipText = "Remaining secondary settlement (m)";
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.Header.VisiblePosition = 48;
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.Hidden = true;
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.MaskInput = "nn.nnn";
            RemainingSecondarySettlement_ModelSimulationDayCell_Column.PromptChar = ' ';
            IsDrainFull_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            IsDrainFull_ModelSimulationDayCell_Column.Header.VisiblePosition = 50;
            IsDrainFull_ModelSimulationDayCell_Column.Hidden = true;
            IsDrainFull_ModelSimulationDayCell_Column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ModelSimulationDayCellElement.Header.VisiblePosition = 52;
            ModelSimulationDayCellStream.Header.VisiblePosition = 53;
            ModelSimulationDayCellComponent.Header.VisiblePosition = 54;
            SaturationThickness_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.TextHAlignAsString = "Right";
            SaturationThickness_ModelSimulationDayCell_Column.CellAppearance = appearance50;
            SaturationThickness_ModelSimulationDayCell_Column.DataType = typeof(decimal);
            SaturationThickness_ModelSimulationDayCell_Column.Header.Caption = "Saturation Thickness";
            SaturationThickness_ModelSimulationDayCell_Column.Header.ToolTipText = "meters";
            SaturationThickness_ModelSimulationDayCell_Column.Header.VisiblePosition = 23;
            SaturationThickness_ModelSimulationDayCell_Column.Hidden = true;
            SaturationThickness_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SaturationThickness_ModelSimulationDayCell_Column.MaskInput = "-n,nnn.nnn";
            SaturationThickness_ModelSimulationDayCell_Column.PromptChar = ' ';
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance54.TextHAlignAsString = "Right";
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.CellAppearance = appearance54;
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.DataType = typeof(decimal);
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.Header.Caption = "Preferential Saturation Thickness";
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.Header.ToolTipText = "meters";
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.Header.VisiblePosition = 29;
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.Hidden = true;
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.MaskInput = "-n,nnn.nnn";
            PreferentialSaturationThickness_ModelSimulationDayCell_Column.PromptChar = ' ';
            ultraGridBand1.Columns.AddRange(new object[] {
            ModelID_ModelSimulationDayCell_Column,
            SimulationID_ModelSimulationDayCell_Column,
            DayID_ModelSimulationDayCell_Column,
            CellID_ModelSimulationDayCell_Column,
            WasteDryWeight_ModelSimulationDayCell_Column,
            BottonElevation_ModelSimulationDayCell_Column,
            TopElevation_ModelSimulationDayCell_Column,
            SurfaceWaterDepth_ModelSimulationDayCell_Column,
            SaturationMoisture_ModelSimulationDayCell_Column,
            CoverMoistureContent_ModelSimulationDayCell_Column,
            MoistureContent_ModelSimulationDayCell_Column,
            ResidualMoisture_ModelSimulationDayCell_Column,
            MinimumMoisture_ModelSimulationDayCell_Column,
            VerticalFlowModel_ModelSimulationDayCell_Column,
            MoistureCurveValue_ModelSimulationDayCell_Column,
            VerticalFlowTime_ModelSimulationDayCell_Column,
            MaximumGradientTime_ModelSimulationDayCell_Column,
            MaximumSaturationThickness_ModelSimulationDayCell_Column,
            Beta_ModelSimulationDayCell_Column,
            SaturationElevation_ModelSimulationDayCell_Column,
            PreferentialVerticalFlowTime_ModelSimulationDayCell_Column,
            PreferentialMaximumGradientTime_ModelSimulationDayCell_Column,
            PreferentialMaximumSaturationThickness_ModelSimulationDayCell_Column,
            PreferentialBeta_ModelSimulationDayCell_Column,
            PreferentialSaturationElevation_ModelSimulationDayCell_Column,
            ConsumedWater_ModelSimulationDayCell_Column,
            Methane_ModelSimulationDayCell_Column,
            CarbonDioxide_ModelSimulationDayCell_Column,
            Hydrogen_ModelSimulationDayCell_Column,
            Oxygen_ModelSimulationDayCell_Column,
            Nitrogen_ModelSimulationDayCell_Column,
            PrimarySettlement_ModelSimulationDayCell_Column,
            SecondarySettlement_ModelSimulationDayCell_Column,
            AverageOverloadPressure_ModelSimulationDayCell_Column,
            ApparentSpecificWeight_ModelSimulationDayCell_Column,
            Temperature_ModelSimulationDayCell_Column,
            ReleasedMethane_ModelSimulationDayCell_Column,
            ReleasedCarbonDioxide_ModelSimulationDayCell_Column,
            ReleasedHydrogen_ModelSimulationDayCell_Column,
            ReleasedOxygen_ModelSimulationDayCell_Column,
            ReleasedNitrogen_ModelSimulationDayCell_Column,
            PreferentialChanelsFraction_ModelSimulationDayCell_Column,
            WasteHHydraulicConductivity_ModelSimulationDayCell_Column,
            WasteVHydraulicConductivity_ModelSimulationDayCell_Column,
            GeneratedMethane_ModelSimulationDayCell_Column,
            GeneratedCarbonDioxide_ModelSimulationDayCell_Column,
            GeneratedHydrogen_ModelSimulationDayCell_Column,
            RemainingPrimarySettlement_ModelSimulationDayCell_Column,
            RemainingSecondarySettlement_ModelSimulationDayCell_Column,
            IsDrainFull_ModelSimulationDayCell_Column,
            ModelSimulationDayCellElement,
            ModelSimulationDayCellStream,
            ModelSimulationDayCellComponent,
            SaturationThickness_ModelSimulationDayCell_Column,
            PreferentialSaturationThickness_ModelSimulationDayCell_Column});
            appearance51.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance51.ForeColor = System.Drawing.Color.SteelBlue;
            appearance51.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance51;
            ModelID_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 0;
            SimulationID_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 1;
            DayID_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 2;
            CellID_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 3;
            WasteElementID_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 4;
            ReadilyBiodegradable_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 5;
            SlowlyBiodegradable_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 6;
            NonBiodegradable_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 7;
            NonAccesible_ModelSimulationDayCellElement_Column.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ModelID_ModelSimulationDayCellElement_Column,
            SimulationID_ModelSimulationDayCellElement_Column,
            DayID_ModelSimulationDayCellElement_Column,
            CellID_ModelSimulationDayCellElement_Column,
            WasteElementID_ModelSimulationDayCellElement_Column,
            ReadilyBiodegradable_ModelSimulationDayCellElement_Column,
            SlowlyBiodegradable_ModelSimulationDayCellElement_Column,
            NonBiodegradable_ModelSimulationDayCellElement_Column,
            NonAccesible_ModelSimulationDayCellElement_Column});
            appearance15.BackColor = System.Drawing.Color.Thistle;
            appearance15.ForeColor = System.Drawing.Color.Purple;
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand2.Header.Appearance = appearance15;
            ultraGridBand2.Header.Caption = "ModelSimulationDayCellElement";
            appearance17.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance17;
            appearance16.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance16;
            appearance20.BackColor = System.Drawing.Color.LavenderBlush;
            appearance20.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance20;
            appearance18.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance18;
            ModelID_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 0;
            SimulationID_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 1;
            DayID_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 2;
            CellID_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 3;
            LeachateStreamID_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 4;
            Volume_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 5;
            COD_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 6;
            BOD_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 7;
            Temperature_ModelSimulationDayCellStream_Column.Header.VisiblePosition = 8;
            FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 9;
            ultraGridBand3.Columns.AddRange(new object[] {
            ModelID_ModelSimulationDayCellStream_Column,
            SimulationID_ModelSimulationDayCellStream_Column,
            DayID_ModelSimulationDayCellStream_Column,
            CellID_ModelSimulationDayCellStream_Column,
            LeachateStreamID_ModelSimulationDayCellStream_Column,
            Volume_ModelSimulationDayCellStream_Column,
            COD_ModelSimulationDayCellStream_Column,
            BOD_ModelSimulationDayCellStream_Column,
            Temperature_ModelSimulationDayCellStream_Column,
            FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_Column});
            appearance99.BackColor = System.Drawing.Color.Khaki;
            appearance99.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance99.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand3.Header.Appearance = appearance99;
            appearance100.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.CellAppearance = appearance100;
            appearance97.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.HeaderAppearance = appearance97;
            appearance30.BackColor = System.Drawing.Color.LightYellow;
            appearance30.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowAppearance = appearance30;
            appearance98.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowSelectorAppearance = appearance98;
            ModelID_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 0;
            SimulationID_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 1;
            DayID_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 2;
            CellID_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 3;
            LeachateStreamID_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 4;
            LeachateComponentID_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 5;
            Value_ModelSimulationDayCellStreamComponent_Column.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ModelID_ModelSimulationDayCellStreamComponent_Column,
            SimulationID_ModelSimulationDayCellStreamComponent_Column,
            DayID_ModelSimulationDayCellStreamComponent_Column,
            CellID_ModelSimulationDayCellStreamComponent_Column,
            LeachateStreamID_ModelSimulationDayCellStreamComponent_Column,
            LeachateComponentID_ModelSimulationDayCellStreamComponent_Column,
            Value_ModelSimulationDayCellStreamComponent_Column});
            appearance88.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance88.ForeColor = System.Drawing.Color.DarkGreen;
            appearance88.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand4.Header.Appearance = appearance88;
            appearance89.BorderColor = System.Drawing.Color.ForestGreen;
            ultraGridBand4.Override.CellAppearance = appearance89;
            appearance86.BackColor = System.Drawing.Color.DarkSeaGreen;
            ultraGridBand4.Override.HeaderAppearance = appearance86;
            appearance60.BackColor = System.Drawing.Color.Honeydew;
            appearance60.BorderColor = System.Drawing.Color.ForestGreen;
            ultraGridBand4.Override.RowAppearance = appearance60;
            appearance61.BackColor = System.Drawing.Color.DarkSeaGreen;
            ultraGridBand4.Override.RowSelectorAppearance = appearance61;
            ModelID_ModelSimulationDayCellComponent_Column.Header.VisiblePosition = 0;
            SimulationID_ModelSimulationDayCellComponent_Column.Header.VisiblePosition = 1;
            DayID_ModelSimulationDayCellComponent_Column.Header.VisiblePosition = 2;
            CellID_ModelSimulationDayCellComponent_Column.Header.VisiblePosition = 3;
            LeachateComponentID_ModelSimulationDayCellComponent_Column.Header.VisiblePosition = 4;
            Value_ModelSimulationDayCellComponent_Column.Header.VisiblePosition = 5;
            ultraGridBand5.Columns.AddRange(new object[] {
            ModelID_ModelSimulationDayCellComponent_Column,
            SimulationID_ModelSimulationDayCellComponent_Column,
            DayID_ModelSimulationDayCellComponent_Column,
            CellID_ModelSimulationDayCellComponent_Column,
            LeachateComponentID_ModelSimulationDayCellComponent_Column,
            Value_ModelSimulationDayCellComponent_Column});
            ultraGridBand5.Header.Caption = "ModelSimulationDayCellComponent";
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance25.BackColor = System.Drawing.Color.SteelBlue;
            appearance25.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance25;
            appearance95.BackColor = System.Drawing.Color.AliceBlue;
            appearance95.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance95;
            appearance96.BackColor = System.Drawing.Color.Transparent;
            appearance96.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance96;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            appearance52.BackColor = System.Drawing.Color.AliceBlue;
            appearance52.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance43.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance43.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BackColor = System.Drawing.Color.AliceBlue;
            appearance9.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance9;
            appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance3;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueListItem390.DataValue = "F";
            valueListItem390.DisplayText = "Free Drainage";
            valueListItem67.DataValue = "C";
            valueListItem67.DisplayText = "With Cover";
            valueListItem27.DataValue = "I";
            valueListItem27.DisplayText = "Impermeable";
            valueList2.Key = "VerticalFlowModel";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem390,
            valueListItem67,
            valueListItem27});
            valueListItem77.DataValue = ((byte)(0));
            valueListItem77.DisplayText = "No";
            valueListItem808.DataValue = ((byte)(1));
            valueListItem808.DisplayText = "Yes";
            valueList3.Key = "IsDrainFull";
            valueList3.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem77,
            valueListItem808});
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList2,
            valueList3});
            this.gridPrincipal.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridPrincipal.Size = new System.Drawing.Size(555, 189);
            // 
            // modelSimulationData
            // 
            this.modelSimulationData.DataSetName = "ModelSimulationData";
            this.modelSimulationData.EnforceConstraints = false;
            this.modelSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ModelSimulationCellTraceGridForm
            // 
            this.ClientSize = new System.Drawing.Size(555, 266);
            this.FormIcon = "ModelCell";
            this.Load += new System.EventHandler(this.ModelSimulationCellTraceGridForm_Load);
            this.MainDataSet = this.modelSimulationData;
            this.Name = "ModelSimulationCellTraceGridForm";
            this.Text = "Model simulation cell daily trace";
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelSimulationData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void ModelSimulationCellTraceGridForm_Load(object sender, System.EventArgs e)
        {
            this.Text = "Cell " + cellID + " daily trace";
            this.InitializeColumns();
            this.LoadAllData();
        }

        private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Core.Presentation.LayoutManager.ManageLayout(this.gridPrincipal,"ModelSimulationCellTraceGridForm");
        }       

        private void gridFormToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {                
                case "VerGrafica":
                    ShowGraphics();
                    break;
            }
        }

        private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                if (e.Row.Cells["SaturationElevation"].Value != DBNull.Value && e.Row.Cells["BottonElevation"].Value != DBNull.Value)
                {
                    e.Row.Cells["SaturationThickness"].Value = Convert.ToDouble(e.Row.Cells["SaturationElevation"].Value) - Convert.ToDouble(e.Row.Cells["BottonElevation"].Value);
                }

                if (e.Row.Cells["PreferentialSaturationElevation"].Value != DBNull.Value && e.Row.Cells["BottonElevation"].Value != DBNull.Value)
                {
                    e.Row.Cells["PreferentialSaturationThickness"].Value = Convert.ToDouble(e.Row.Cells["PreferentialSaturationElevation"].Value) - Convert.ToDouble(e.Row.Cells["BottonElevation"].Value);
                }

                if (!e.ReInitialize)
                {
                    InitializeCells(e.Row);
                }
            }
        }   
     
        private void FormatElementColumn(Infragistics.Win.UltraWinGrid.UltraGridColumn column)
        {
            column.DataType = typeof(Decimal);
            column.Hidden= true;
            column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            column.MaskInput = "nnn,nnn,nnn.nnn";
            column.PromptChar = ' ';
            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        private void InitializeColumns()
        {
            //Nombre y definición de columnas del estado del residuo
            Dictionary<string, string> wasteCellComponentColumnHeaders = new Dictionary<string, string>();
            wasteCellComponentColumnHeaders.Add("Cna", "Solid carbon non accesible, kg");
            wasteCellComponentColumnHeaders.Add("Crb", "Solid carbon accesible readily biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Csb", "Solid carbon accesible slowly biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Cnb", "Solid carbon accesible non biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Hna", "Solid hydrogen non accesible, kg");
            wasteCellComponentColumnHeaders.Add("Hrb", "Solid hydrogen accesible readily biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Hsb", "Solid hydrogen accesible slowly biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Hnb", "Solid hydrogen accesible non biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Ona", "Solid oxygen non accesible, kg");
            wasteCellComponentColumnHeaders.Add("Orb", "Solid oxygen accesible readily biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Osb", "Solid oxygen accesible slowly biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Onb", "Solid oxygen accesible non biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Nna", "Solid nitrogen non accesible, kg");
            wasteCellComponentColumnHeaders.Add("Nrb", "Solid nitrogen accesible readily biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Nsb", "Solid nitrogen accesible slowly biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Nnb", "Solid nitrogen accesible non biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Sna", "Solid sulphur non accesible, kg");
            wasteCellComponentColumnHeaders.Add("Srb", "Solid sulphur accesible readily biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Ssb", "Solid sulphur accesible slowly biodegradable, kg");
            wasteCellComponentColumnHeaders.Add("Snb", "Solid sulphur accesible non biodegradable, kg");

            //Nombre y definición de columnas de componentes del lixiviado
            wasteCellComponentColumnHeaders.Add("DCcho", "Dissolved intermediate carbon, kg");
            wasteCellComponentColumnHeaders.Add("DHcho", "Dissolved intermediate hydrogen, kg");
            wasteCellComponentColumnHeaders.Add("DOcho", "Dissolved intermediate oxygen, kg");
            wasteCellComponentColumnHeaders.Add("DAC", "Dissolved acetate, kg");
            wasteCellComponentColumnHeaders.Add("DNH3", "Dissolved ammonia nitrogen, kg");
            wasteCellComponentColumnHeaders.Add("DSH2", "Dissolved hydrogen sulphide, kg");
            wasteCellComponentColumnHeaders.Add("DCO2", "Dissolved carbon dioxide, kg");
            wasteCellComponentColumnHeaders.Add("DH2", "Dissolved hydrogen, kg");
            wasteCellComponentColumnHeaders.Add("DCH4", "Dissolved methane, kg");
            wasteCellComponentColumnHeaders.Add("DN2", "Dissolved nitrogen, kg");
            wasteCellComponentColumnHeaders.Add("DO2", "Dissolved oxygen, kg");
            wasteCellComponentColumnHeaders.Add("DCnb", "Dissolved non biodegradable carbon, kg");
            wasteCellComponentColumnHeaders.Add("DHnb", "Dissolved non biodegradable hydrogen, kg");
            wasteCellComponentColumnHeaders.Add("DOnb", "Dissolved non biodegradable oxygen, kg");
            wasteCellComponentColumnHeaders.Add("DNnb", "Dissolved non biodegradable nitrogen, kg");
            wasteCellComponentColumnHeaders.Add("DSnb", "Dissolved non biodegradable sulphur, kg");

            //Agregar columnas de estado del residuo
            Infragistics.Win.UltraWinGrid.UltraGridBand rowBand = gridPrincipal.DisplayLayout.Bands[0];
            Infragistics.Win.UltraWinGrid.UltraGridColumn column;
            foreach (string key in wasteCellComponentColumnHeaders.Keys)
            {
                if (!rowBand.Columns.Exists(key))
                {
                    column = rowBand.Columns.Add(key);
                    column.Header.ToolTipText = wasteCellComponentColumnHeaders[key];
                    this.FormatElementColumn(column);
                }
            }
        }

        private void InitializeCells(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            //Inicializar elementos del residuo
            System.Data.DataRowView rowView = (System.Data.DataRowView)row.ListObject;
            System.Data.DataRow[] wasteElementRows = rowView.Row.GetChildRows(
                this.modelSimulationData.Relations["FK_ModelSimulationDayCell_ModelSimulationDayCellElement"]);

            foreach (System.Data.DataRow wasteElementRow in wasteElementRows)
            {
                string prefix = "";
                switch (Convert.ToInt32(wasteElementRow["WasteElementID"]))
                {
                    case 1:
                        prefix = "C";
                        break;
                    case 2:
                        prefix = "H";
                        break;
                    case 3:
                        prefix = "O";
                        break;
                    case 4:
                        prefix = "N";
                        break;
                    case 5:
                        prefix = "S";
                        break;
                    default:
                        break;
                }
                row.Cells[prefix + "na"].Value = Convert.ToDouble(wasteElementRow["NonAccesible"]);
                row.Cells[prefix + "rb"].Value = Convert.ToDouble(wasteElementRow["ReadilyBiodegradable"]);
                row.Cells[prefix + "sb"].Value = Convert.ToDouble(wasteElementRow["SlowlyBiodegradable"]);
                row.Cells[prefix + "nb"].Value = Convert.ToDouble(wasteElementRow["NonBiodegradable"]);
            }

            //Inicializar componentes del lixiviado
            System.Data.DataRowView rowView2 = (System.Data.DataRowView)row.ListObject;
            System.Data.DataRow[] leachateComponentRows = rowView2.Row.GetChildRows(
                this.modelSimulationData.Relations["FK_ModelSimulationDayCell_ModelSimulationDayCellComponent"]);

            foreach (System.Data.DataRow leachateComponentRow in leachateComponentRows)
            {
                string key = "";
                switch (Convert.ToInt32(leachateComponentRow["LeachateComponentID"]))
                {
                    case 1:
                        key = "DCcho";
                        break;
                    case 2:
                        key = "DHcho";
                        break;
                    case 3:
                        key = "DOcho";
                        break;
                    case 4:
                        key = "DAC";
                        break;
                    case 5:
                        key = "DNH3";
                        break;
                    case 6:
                        key = "DSH2";
                        break;
                    case 7:
                        key = "DCO2";
                        break;
                    case 8:
                        key = "DH2";
                        break;
                    case 9:
                        key = "DCH4";
                        break;
                    case 10:
                        key = "DN2";
                        break;
                    case 11:
                        key = "DO2";
                        break;
                    case 13:
                        key = "DCnb";
                        break;
                    case 14:
                        key = "DHnb";
                        break;
                    case 15:
                        key = "DOnb";
                        break;
                    case 16:
                        key = "DNnb";
                        break;
                    case 17:
                        key = "DSnb";
                        break;
                    default:
                        break;
                }
                row.Cells[key].Value = Convert.ToDouble(leachateComponentRow["Value"]);
            }
        }

        public override void LoadAllData()
        {
            GALVONIX.Moduelo.Services.ModelSimulationServices service = new Moduelo.Services.ModelSimulationServices();
            GALVONIX.Moduelo.Common.DataSets.ModelSimulationData data;
            data = service.GetModelSimulationDayCellByCellID(modelID, simulationID, cellID);
            this.modelSimulationData.Merge(data);
            data = service.GetModelSimulationDayCellElementByCellID(modelID, simulationID, cellID);
            this.modelSimulationData.Merge(data);
            data = service.GetModelSimulationDayCellComponentByCellID(modelID, simulationID, cellID);
            this.modelSimulationData.Merge(data);
            this.gridPrincipal.DataBind();
            this.ShowRowsInfo();
        }

        public void ShowGraphics()
        {
            System.Data.DataTable table = new System.Data.DataTable("DailySeries");
            System.Data.DataColumn dayID = table.Columns.Add("DayID", typeof(System.DateTime));
            table.PrimaryKey = new System.Data.DataColumn[]{dayID};
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugridColumn in gridPrincipal.DisplayLayout.Bands[0].Columns)
            {
                if(!ugridColumn.Hidden && ugridColumn.Key != "DayID")
                {
                    System.Data.DataColumn column = new System.Data.DataColumn(ugridColumn.Key, ugridColumn.DataType);
                    column.Caption = ugridColumn.Header.Caption + " (" + ugridColumn.Header.ToolTipText + ")";
                    table.Columns.Add(column);
                }
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugridRow in gridPrincipal.Rows)
            {
                if(!ugridRow.IsFilteredOut)
                {
                    System.Data.DataRow row = table.NewRow();
                    foreach (System.Data.DataColumn column in table.Columns)
                    {
                        row[column] = ugridRow.Cells[column.ColumnName].Value;
                    }
                    table.Rows.Add(row);
                }
            }

            System.Data.DataView view = new System.Data.DataView(table);
            view.Sort = "DayID ASC";

            DailySeriesGraphicForm childForm;
            childForm = new DailySeriesGraphicForm("Daily evolution in cell " + this.cellID.ToString() + " graphic", view);
            childForm.MdiParent = this.MdiParent;
            childForm.Show();
        }
    }
}

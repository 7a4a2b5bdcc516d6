/*
 * Shows model simulation results in a multi-band grid: each simulation has its final cells, which
 * carry dissolved and solid elements, and its days, which carry per-day cell, leachate collection
 * and stream rows. On load the form enters query mode. When a model ID was passed in, it also
 * writes that ID, an IsSimulated flag and an optional simulation ID into the query row, adds the
 * element columns and leaves query mode. Entering query mode makes every column editable and
 * leaving it locks them again. Row initialization fills a looked-up waste simulation name and
 * copies each cell's child element and component rows into flat columns on the cell band. The
 * toolbar button charts the visible, unfiltered day rows in a separate window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Simulation;
using GALVONIX.Moduelo.Common.DataSets;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Data;


namespace GALVONIX.Moduelo.Presentation
{
	public class ModelSimulationGridForm : GridForm
	{
    #region Private Attributes
    /// <summary>
    /// Bound to the grid through the "ModelSimulation" member. Load uses its first ModelSimulation
    /// row to seed the query, and InitializeCells uses its relations to read child rows.
    /// </summary>
    private ModelSimulationData modelSimulationData;
    /// <summary>
    /// Zero means no model was given. Load seeds the query row only when this is greater than zero.
    /// </summary>
    private int modelID = 0;
    /// <summary>
    /// Applied only when modelID is also positive. A simulation ID on its own is ignored by Load.
    /// </summary>
    private int simulationID = 0;
    /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
    #endregion Private Attributes
		/// <summary>
		/// Leaves both IDs at zero, so Load only enters query mode and adds the element columns.
		/// </summary>
		public ModelSimulationGridForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

    /// <summary>
    /// Constructor para cuando se despliega la ventana a partir
    /// de un modelo
    /// </summary>
    public ModelSimulationGridForm(int modelID)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Stored for Load, which runs after construction and uses the ID to prefill the query row.
      this.modelID = modelID;
    }

    /// <summary>
    /// Constructor para cuando se desea desplegar la simulacion con los
    /// datos de la simulación especificada
    /// </summary>
    public ModelSimulationGridForm(int modelID, int simulationID)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Both IDs are kept here and read later by Load, not used in the constructor.
      this.modelID = modelID;
      this.simulationID = simulationID;
    }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose and not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
      Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Model Simulation");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSimulationGridForm));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulation", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeteorologicalModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseSimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSimulated", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DaysTraceInterval");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DaysSaveInterval");
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TraceDay", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TraceDayLCS", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TraceDayStream", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TraceDayCell", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TraceDayCellStream", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaluateSurfaceWater", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaluateVerticalFlow", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaluateHorizontalFlow", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaluateBiodegradation", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaluateLeachateStorage", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaluateRecirculation", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaluateSettlement", -1, 14113969);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulation_ModelSimulationCell");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulation_ModelSimulationDay");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulation_ModelSimulationCellTrace");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationName", 0);
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulation_ModelSimulationCell", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilledDate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalDryWeight");
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteDryWeight");
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverDryWeight");
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottonElevation");
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopElevation");
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SurfaceWaterDepth");
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverVHydraulicConductivity");
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteVHydraulicConductivity");
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteHHydraulicConductivity");
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationMoisture");
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverMoistureContent");
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoisture");
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumMoisture");
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowModel", -1, 31098688);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureCurveValue");
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowTime");
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumGradientTime");
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumSaturationThickness");
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beta");
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationElevation");
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialVerticalFlowTime");
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumGradientTime");
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumSaturationThickness");
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialBeta");
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialSaturationElevation");
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedWater");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Methane");
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarbonDioxide");
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hydrogen");
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Oxygen");
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nitrogen");
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrimarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingPrimarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecondarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingSecondarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageOverloadPressure");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SolidDensity");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApparentSpecificWeight");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThermalConductivity");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CapacityMoisture");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverResidualMoisture");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverCapacityMoisture");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverSaturationMoisture");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccesibilityFactor");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DraggingFactor");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalThickness");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteThickness");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumAverageOverloadPressure");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDrainFull");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationCell_ModelSimulationCellComponent");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationCell_ModelSimulationCellElement");
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationCell_ModelSimulationCellComponent", 1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationCell_ModelSimulationCellElement", 1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonAccesible");
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulation_ModelSimulationDay", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPrecipitationHeight");
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPrecipitationVolume");
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Infiltration");
      Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConnectedRunoff");
      Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonConnectedRunoff");
      Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporatedPrecipitation");
      Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporatedSurfaceWater");
      Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporatedSubsurfaceWater");
      Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalSurfaceWater");
      Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalLandfillMoistureContent");
      Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumLandfillMoistureContent");
      Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedWater");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedMethane");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedCarbonDioxide");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedHydrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedOxygen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedNitrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AveragePrimarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageSecondarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfillVolume");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtraVolume");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageTemperature");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedMethane");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedCarbonDioxide");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedHydrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Absorption");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDay_ModelSimulationDayCell");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDay_ModelSimulationDayLCSType");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDay_ModelSimulationDayStream");
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDay_ModelSimulationDayCell", 4);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteDryWeight");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottonElevation");
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopElevation");
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SurfaceWaterDepth");
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationMoisture");
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverMoistureContent");
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoisture");
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumMoisture");
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowModel", -1, 31098688);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureCurveValue");
      Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowTime");
      Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumGradientTime");
      Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumSaturationThickness");
      Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beta");
      Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationElevation");
      Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialVerticalFlowTime");
      Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumGradientTime");
      Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumSaturationThickness");
      Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialBeta");
      Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialSaturationElevation");
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedWater");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Methane");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarbonDioxide");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hydrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Oxygen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nitrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrimarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecondarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageOverloadPressure");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApparentSpecificWeight");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedMethane");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedCarbonDioxide");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedHydrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedOxygen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedNitrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteHHydraulicConductivity");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteVHydraulicConductivity");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedMethane");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedCarbonDioxide");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedHydrogen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingPrimarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingSecondarySettlement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDrainFull");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellElement");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellStream");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellComponent");
      Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellElement", 5);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonAccesible");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellStream", 5);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent", 7);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellComponent", 5);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDay_ModelSimulationDayLCSType", 4);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent", 10);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDay_ModelSimulationDayStream", 4);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent", 12);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Decanted");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Degraded");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulation_ModelSimulationCellTrace", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
      Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(31098688);
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(14113969);
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      this.modelSimulationData = new ModelSimulationData();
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
            buttonTool3});
      ultraToolbar1.Text = "Model Simulation";
      this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
      this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
      appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
      buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
      buttonTool1.SharedPropsInternal.Caption = "Ver Grafica";
      buttonTool1.SharedPropsInternal.ToolTipText = "Show graphic with daily evolution of the model";
      this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
      this.gridFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
      // 
      // GridForm_Fill_Panel
      // 
      this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 50);
      this.GridForm_Fill_Panel.Size = new System.Drawing.Size(488, 216);
      // 
      // _GridForm_Toolbars_Dock_Area_Left
      // 
      this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
      this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 216);
      // 
      // _GridForm_Toolbars_Dock_Area_Right
      // 
      this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(488, 50);
      this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 216);
      // 
      // _GridForm_Toolbars_Dock_Area_Top
      // 
      this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(488, 50);
      // 
      // _GridForm_Toolbars_Dock_Area_Bottom
      // 
      this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
      this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(488, 0);
      // 
      // gridFormStatusBar
      // 
      this.gridFormStatusBar.Location = new System.Drawing.Point(0, 193);
      this.gridFormStatusBar.Size = new System.Drawing.Size(488, 23);
      // 
      // gridPrincipal
      // 
      this.gridPrincipal.DataMember = "ModelSimulation";
      this.gridPrincipal.DataSource = this.modelSimulationData;
      appearance2.BackColor = System.Drawing.Color.AliceBlue;
      appearance2.BackColor2 = System.Drawing.Color.SteelBlue;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
      this.gridPrincipal.DisplayLayout.Appearance = appearance2;
      ultraGridColumn2.Header.Caption = "Model";
      ultraGridColumn2.Header.VisiblePosition = 4;
      ultraGridColumn2.Width = 164;
      ultraGridColumn3.Header.Caption = "Code";
      ultraGridColumn3.Header.VisiblePosition = 0;
      ultraGridColumn4.Header.VisiblePosition = 1;
      ultraGridColumn4.Width = 177;
      ultraGridColumn5.Header.VisiblePosition = 10;
      ultraGridColumn6.Header.Caption = "Meteorological Model";
      ultraGridColumn6.Header.VisiblePosition = 7;
      ultraGridColumn6.Width = 196;
      ultraGridColumn7.Header.Caption = "Waste Generation Model";
      ultraGridColumn7.Header.VisiblePosition = 5;
      ultraGridColumn7.Width = 184;
      ultraGridColumn8.Header.VisiblePosition = 11;
      ultraGridColumn8.Hidden = true;
      ultraGridColumn9.Header.Caption = "Base Simulation";
      ultraGridColumn9.Header.VisiblePosition = 9;
      ultraGridColumn9.Width = 203;
      ultraGridColumn10.Header.Caption = "Initial Date";
      ultraGridColumn10.Header.VisiblePosition = 2;
      ultraGridColumn10.Width = 82;
      ultraGridColumn11.Header.Caption = "Final Date";
      ultraGridColumn11.Header.VisiblePosition = 3;
      ultraGridColumn11.Width = 87;
      ultraGridColumn12.Header.Caption = "Is Simulated";
      ultraGridColumn12.Header.VisiblePosition = 12;
      ultraGridColumn12.Hidden = true;
      ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      appearance3.TextHAlignAsString = "Right";
      ultraGridColumn13.CellAppearance = appearance3;
      ultraGridColumn13.Header.Caption = "Days Trace Interval";
      ultraGridColumn13.Header.VisiblePosition = 13;
      ultraGridColumn13.Hidden = true;
      appearance4.TextHAlignAsString = "Right";
      ultraGridColumn14.CellAppearance = appearance4;
      ultraGridColumn14.Header.Caption = "Days Save Interval";
      ultraGridColumn14.Header.VisiblePosition = 14;
      ultraGridColumn14.Hidden = true;
      ultraGridColumn15.Header.Caption = "Trace Day";
      ultraGridColumn15.Header.VisiblePosition = 15;
      ultraGridColumn15.Hidden = true;
      ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn16.Header.Caption = "Trace Day LCS";
      ultraGridColumn16.Header.VisiblePosition = 16;
      ultraGridColumn16.Hidden = true;
      ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn17.Header.Caption = "Trace Day Stream";
      ultraGridColumn17.Header.VisiblePosition = 17;
      ultraGridColumn17.Hidden = true;
      ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn18.Header.Caption = "Trace Day Cell";
      ultraGridColumn18.Header.VisiblePosition = 18;
      ultraGridColumn18.Hidden = true;
      ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn19.Header.Caption = "Trace Day Cell Stream";
      ultraGridColumn19.Header.VisiblePosition = 19;
      ultraGridColumn19.Hidden = true;
      ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn20.Header.VisiblePosition = 20;
      ultraGridColumn20.Hidden = true;
      ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn21.Header.VisiblePosition = 21;
      ultraGridColumn21.Hidden = true;
      ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn22.Header.VisiblePosition = 22;
      ultraGridColumn22.Hidden = true;
      ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn23.Header.VisiblePosition = 24;
      ultraGridColumn23.Hidden = true;
      ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn24.Header.VisiblePosition = 8;
      ultraGridColumn25.Header.VisiblePosition = 23;
      ultraGridColumn25.Hidden = true;
      ultraGridColumn25.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn26.Header.VisiblePosition = 25;
      ultraGridColumn26.Hidden = true;
      ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn27.Header.VisiblePosition = 26;
      ultraGridColumn27.Hidden = true;
      ultraGridColumn27.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn28.Header.VisiblePosition = 27;
      ultraGridColumn29.Header.VisiblePosition = 28;
      ultraGridColumn30.Header.VisiblePosition = 29;
      ultraGridColumn31.Header.Caption = "Waste Generation Simulation";
      ultraGridColumn31.Header.VisiblePosition = 6;
      ultraGridColumn31.Hidden = true;
      ultraGridColumn31.Width = 183;
      ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn31});
      appearance5.BackColor = System.Drawing.Color.LightSteelBlue;
      appearance5.ForeColor = System.Drawing.Color.SteelBlue;
      appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      ultraGridBand2.Header.Appearance = appearance5;
      ultraGridColumn32.Header.VisiblePosition = 0;
      ultraGridColumn32.Hidden = true;
      ultraGridColumn33.Header.VisiblePosition = 1;
      ultraGridColumn33.Hidden = true;
      ultraGridColumn34.Header.Caption = "Cell";
      ultraGridColumn34.Header.VisiblePosition = 2;
      ultraGridColumn35.Header.Caption = "Filled";
      ultraGridColumn35.Header.VisiblePosition = 3;
      appearance6.TextHAlignAsString = "Right";
      ultraGridColumn36.CellAppearance = appearance6;
      ultraGridColumn36.Header.Caption = "Total Weight";
      ultraGridColumn36.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn36.Header.VisiblePosition = 4;
      ultraGridColumn36.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn36.MaskInput = "nnn,nnn,nnn";
      ultraGridColumn36.PromptChar = ' ';
      appearance7.TextHAlignAsString = "Right";
      ultraGridColumn37.CellAppearance = appearance7;
      ultraGridColumn37.Header.Caption = "Waste Weight";
      ultraGridColumn37.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn37.Header.VisiblePosition = 5;
      ultraGridColumn37.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn37.MaskInput = "nnn,nnn,nnn";
      ultraGridColumn37.PromptChar = ' ';
      appearance8.TextHAlignAsString = "Right";
      ultraGridColumn38.CellAppearance = appearance8;
      ultraGridColumn38.Header.Caption = "Cover Weight";
      ultraGridColumn38.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn38.Header.VisiblePosition = 6;
      ultraGridColumn38.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn38.MaskInput = "nnn,nnn,nnn";
      ultraGridColumn38.PromptChar = ' ';
      appearance9.TextHAlignAsString = "Right";
      ultraGridColumn39.CellAppearance = appearance9;
      ultraGridColumn39.Header.Caption = "Bottom Elevation";
      ultraGridColumn39.Header.ToolTipText = "Bottom elevation in meters";
      ultraGridColumn39.Header.VisiblePosition = 7;
      ultraGridColumn39.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn39.MaskInput = "n,nnn.nnn";
      ultraGridColumn39.PromptChar = ' ';
      appearance10.TextHAlignAsString = "Right";
      ultraGridColumn40.CellAppearance = appearance10;
      ultraGridColumn40.Header.Caption = "Top Elevation";
      ultraGridColumn40.Header.ToolTipText = "Top elevation in meters";
      ultraGridColumn40.Header.VisiblePosition = 8;
      ultraGridColumn40.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn40.MaskInput = "n,nnn.nnn";
      ultraGridColumn40.PromptChar = ' ';
      appearance11.TextHAlignAsString = "Right";
      ultraGridColumn41.CellAppearance = appearance11;
      ultraGridColumn41.Header.Caption = "Surface Water Depth";
      ultraGridColumn41.Header.ToolTipText = "Water depth in meters";
      ultraGridColumn41.Header.VisiblePosition = 13;
      ultraGridColumn41.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn41.MaskInput = "nn.nnn";
      ultraGridColumn41.PromptChar = ' ';
      appearance12.TextHAlignAsString = "Right";
      ultraGridColumn42.CellAppearance = appearance12;
      ultraGridColumn42.Header.Caption = "Vertical Hydraulic Conductivity Cover";
      ultraGridColumn42.Header.ToolTipText = "m/s";
      ultraGridColumn42.Header.VisiblePosition = 15;
      ultraGridColumn42.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn42.MaskInput = "n.nnnnnnnn";
      ultraGridColumn42.PromptChar = ' ';
      appearance13.TextHAlignAsString = "Right";
      ultraGridColumn43.CellAppearance = appearance13;
      ultraGridColumn43.Header.Caption = "Vertical Hydraulic Conductivity";
      ultraGridColumn43.Header.ToolTipText = "m/s";
      ultraGridColumn43.Header.VisiblePosition = 14;
      ultraGridColumn43.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn43.MaskInput = "n.nnnnnnnn";
      ultraGridColumn43.PromptChar = ' ';
      appearance14.TextHAlignAsString = "Right";
      ultraGridColumn44.CellAppearance = appearance14;
      ultraGridColumn44.Header.Caption = "Horizontal Hydraulic Conductivity";
      ultraGridColumn44.Header.ToolTipText = "m/s";
      ultraGridColumn44.Header.VisiblePosition = 16;
      ultraGridColumn44.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn44.MaskInput = "n.nnnnnnnn";
      ultraGridColumn44.PromptChar = ' ';
      appearance15.TextHAlignAsString = "Right";
      ultraGridColumn45.CellAppearance = appearance15;
      ultraGridColumn45.Header.Caption = "Saturation Moisture";
      ultraGridColumn45.Header.ToolTipText = "% dry weight";
      ultraGridColumn45.Header.VisiblePosition = 10;
      ultraGridColumn45.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn45.MaskInput = "nnn.nn";
      ultraGridColumn45.PromptChar = ' ';
      appearance16.TextHAlignAsString = "Right";
      ultraGridColumn46.CellAppearance = appearance16;
      ultraGridColumn46.Header.Caption = "Moisture Content";
      ultraGridColumn46.Header.ToolTipText = "% dry weight";
      ultraGridColumn46.Header.VisiblePosition = 11;
      ultraGridColumn46.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn46.MaskInput = "nnn.nn";
      ultraGridColumn46.PromptChar = ' ';
      appearance17.TextHAlignAsString = "Right";
      ultraGridColumn47.CellAppearance = appearance17;
      ultraGridColumn47.Header.Caption = "Cover Moisture Content";
      ultraGridColumn47.Header.ToolTipText = "% dry weight";
      ultraGridColumn47.Header.VisiblePosition = 12;
      ultraGridColumn47.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn47.MaskInput = "nnn.nn";
      ultraGridColumn47.PromptChar = ' ';
      appearance18.TextHAlignAsString = "Right";
      ultraGridColumn48.CellAppearance = appearance18;
      ultraGridColumn48.Header.Caption = "Residual Moisture";
      ultraGridColumn48.Header.ToolTipText = "% dry weight";
      ultraGridColumn48.Header.VisiblePosition = 9;
      ultraGridColumn48.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn48.MaskInput = "nnn.nn";
      ultraGridColumn48.PromptChar = ' ';
      appearance19.TextHAlignAsString = "Right";
      ultraGridColumn49.CellAppearance = appearance19;
      ultraGridColumn49.Header.Caption = "Minimum Moisture";
      ultraGridColumn49.Header.ToolTipText = "% dry weight";
      ultraGridColumn49.Header.VisiblePosition = 17;
      ultraGridColumn49.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn49.MaskInput = "nnn.nn";
      ultraGridColumn49.PromptChar = ' ';
      ultraGridColumn50.Header.Caption = "Vertical Flow Model";
      ultraGridColumn50.Header.VisiblePosition = 18;
      ultraGridColumn50.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      appearance20.TextHAlignAsString = "Right";
      ultraGridColumn51.CellAppearance = appearance20;
      ultraGridColumn51.Header.Caption = "Moisture Curve Value";
      ultraGridColumn51.Header.ToolTipText = "% dry weight";
      ultraGridColumn51.Header.VisiblePosition = 19;
      ultraGridColumn51.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn51.MaskInput = "nnn.nn";
      ultraGridColumn51.PromptChar = ' ';
      appearance21.TextHAlignAsString = "Right";
      ultraGridColumn52.CellAppearance = appearance21;
      ultraGridColumn52.Header.Caption = "Vertical Flow Time";
      ultraGridColumn52.Header.ToolTipText = "days";
      ultraGridColumn52.Header.VisiblePosition = 20;
      ultraGridColumn52.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn52.MaskInput = "nn,nnn.nn";
      ultraGridColumn52.PromptChar = ' ';
      appearance22.TextHAlignAsString = "Right";
      ultraGridColumn53.CellAppearance = appearance22;
      ultraGridColumn53.Header.Caption = "Maximum Gradient Time";
      ultraGridColumn53.Header.ToolTipText = "days";
      ultraGridColumn53.Header.VisiblePosition = 21;
      ultraGridColumn53.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn53.MaskInput = "nnn.nn";
      ultraGridColumn53.PromptChar = ' ';
      appearance23.TextHAlignAsString = "Right";
      ultraGridColumn54.CellAppearance = appearance23;
      ultraGridColumn54.Header.Caption = "Maximum Saturation Thickness";
      ultraGridColumn54.Header.ToolTipText = "meters";
      ultraGridColumn54.Header.VisiblePosition = 22;
      ultraGridColumn54.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn54.MaskInput = "-nn.nnn";
      ultraGridColumn54.PromptChar = ' ';
      appearance24.TextHAlignAsString = "Right";
      ultraGridColumn55.CellAppearance = appearance24;
      ultraGridColumn55.Header.VisiblePosition = 23;
      ultraGridColumn55.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn55.MaskInput = "n.nnnn";
      ultraGridColumn55.PromptChar = ' ';
      appearance25.TextHAlignAsString = "Right";
      ultraGridColumn56.CellAppearance = appearance25;
      ultraGridColumn56.Header.Caption = "Saturation Elevation";
      ultraGridColumn56.Header.ToolTipText = "meters";
      ultraGridColumn56.Header.VisiblePosition = 24;
      ultraGridColumn56.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn56.MaskInput = "n,nnn.nnn";
      ultraGridColumn56.PromptChar = ' ';
      appearance26.TextHAlignAsString = "Right";
      ultraGridColumn57.CellAppearance = appearance26;
      ultraGridColumn57.Header.Caption = "Preferential Vertical Flow Time";
      ultraGridColumn57.Header.ToolTipText = "days";
      ultraGridColumn57.Header.VisiblePosition = 25;
      ultraGridColumn57.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn57.MaskInput = "nn,nnn.nn";
      ultraGridColumn57.PromptChar = ' ';
      appearance27.TextHAlignAsString = "Right";
      ultraGridColumn58.CellAppearance = appearance27;
      ultraGridColumn58.Header.Caption = "Preferential Maximum Gradient Time";
      ultraGridColumn58.Header.ToolTipText = "days";
      ultraGridColumn58.Header.VisiblePosition = 26;
      ultraGridColumn58.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn58.MaskInput = "nnn.nn";
      ultraGridColumn58.PromptChar = ' ';
      appearance28.TextHAlignAsString = "Right";
      ultraGridColumn59.CellAppearance = appearance28;
      ultraGridColumn59.Header.Caption = "Preferential Maximum Saturation Thickness";
      ultraGridColumn59.Header.ToolTipText = "meters";
      ultraGridColumn59.Header.VisiblePosition = 27;
      ultraGridColumn59.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn59.MaskInput = "-nn.nnn";
      ultraGridColumn59.PromptChar = ' ';
      appearance29.TextHAlignAsString = "Right";
      ultraGridColumn60.CellAppearance = appearance29;
      ultraGridColumn60.Header.Caption = "Preferential Beta";
      ultraGridColumn60.Header.VisiblePosition = 28;
      ultraGridColumn60.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn60.MaskInput = "n.nnnn";
      ultraGridColumn60.PromptChar = ' ';
      appearance30.TextHAlignAsString = "Right";
      ultraGridColumn61.CellAppearance = appearance30;
      ultraGridColumn61.Header.Caption = "Preferential Saturation Elevation";
      ultraGridColumn61.Header.ToolTipText = "meters";
      ultraGridColumn61.Header.VisiblePosition = 29;
      ultraGridColumn61.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn61.MaskInput = "n,nnn.nnn";
      ultraGridColumn61.PromptChar = ' ';
      ultraGridColumn62.Header.VisiblePosition = 30;
      ultraGridColumn62.Hidden = true;
      appearance31.TextHAlignAsString = "Right";
      ultraGridColumn63.CellAppearance = appearance31;
      ultraGridColumn63.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn63.Header.VisiblePosition = 31;
      ultraGridColumn63.Hidden = true;
      ultraGridColumn63.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn63.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn63.PromptChar = ' ';
      appearance32.TextHAlignAsString = "Right";
      ultraGridColumn64.CellAppearance = appearance32;
      ultraGridColumn64.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn64.Header.VisiblePosition = 32;
      ultraGridColumn64.Hidden = true;
      ultraGridColumn64.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn64.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn64.PromptChar = ' ';
      appearance33.TextHAlignAsString = "Right";
      ultraGridColumn65.CellAppearance = appearance33;
      ultraGridColumn65.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn65.Header.VisiblePosition = 33;
      ultraGridColumn65.Hidden = true;
      ultraGridColumn65.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn65.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn65.PromptChar = ' ';
      appearance34.TextHAlignAsString = "Right";
      ultraGridColumn66.CellAppearance = appearance34;
      ultraGridColumn66.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn66.Header.VisiblePosition = 34;
      ultraGridColumn66.Hidden = true;
      ultraGridColumn66.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn66.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn66.PromptChar = ' ';
      appearance35.TextHAlignAsString = "Right";
      ultraGridColumn67.CellAppearance = appearance35;
      ultraGridColumn67.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn67.Header.VisiblePosition = 36;
      ultraGridColumn67.Hidden = true;
      ultraGridColumn67.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn67.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn67.PromptChar = ' ';
      ultraGridColumn68.Header.VisiblePosition = 35;
      ultraGridColumn68.Hidden = true;
      ultraGridColumn69.Header.VisiblePosition = 37;
      ultraGridColumn69.Hidden = true;
      ultraGridColumn70.Header.VisiblePosition = 38;
      ultraGridColumn70.Hidden = true;
      ultraGridColumn71.Header.VisiblePosition = 39;
      ultraGridColumn71.Hidden = true;
      ultraGridColumn72.Header.VisiblePosition = 40;
      ultraGridColumn72.Hidden = true;
      ultraGridColumn73.Header.VisiblePosition = 41;
      ultraGridColumn73.Hidden = true;
      ultraGridColumn74.Header.VisiblePosition = 42;
      ultraGridColumn74.Hidden = true;
      ultraGridColumn75.Header.VisiblePosition = 43;
      ultraGridColumn75.Hidden = true;
      ultraGridColumn76.Header.VisiblePosition = 44;
      ultraGridColumn76.Hidden = true;
      ultraGridColumn77.Header.VisiblePosition = 45;
      ultraGridColumn78.Header.VisiblePosition = 46;
      ultraGridColumn79.Header.VisiblePosition = 47;
      ultraGridColumn80.Header.VisiblePosition = 48;
      ultraGridColumn81.Header.VisiblePosition = 49;
      ultraGridColumn82.Header.VisiblePosition = 51;
      ultraGridColumn83.Header.VisiblePosition = 50;
      ultraGridColumn84.Header.VisiblePosition = 53;
      ultraGridColumn85.Header.VisiblePosition = 52;
      ultraGridColumn86.Header.VisiblePosition = 54;
      ultraGridColumn87.Header.VisiblePosition = 55;
      ultraGridColumn88.Header.VisiblePosition = 56;
      ultraGridColumn89.Header.VisiblePosition = 57;
      ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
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
            ultraGridColumn88,
            ultraGridColumn89});
      appearance36.BackColor = System.Drawing.Color.Thistle;
      appearance36.ForeColor = System.Drawing.Color.Purple;
      appearance36.TextHAlignAsString = "Left";
      appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      ultraGridBand3.Header.Appearance = appearance36;
      ultraGridBand3.Header.Caption = "Final cell";
      ultraGridBand3.HeaderVisible = true;
      appearance37.BorderColor = System.Drawing.Color.Purple;
      ultraGridBand3.Override.CellAppearance = appearance37;
      appearance38.BackColor = System.Drawing.Color.Thistle;
      ultraGridBand3.Override.HeaderAppearance = appearance38;
      appearance39.BackColor = System.Drawing.Color.LavenderBlush;
      appearance39.BorderColor = System.Drawing.Color.Purple;
      ultraGridBand3.Override.RowAppearance = appearance39;
      appearance40.BackColor = System.Drawing.Color.Thistle;
      ultraGridBand3.Override.RowSelectorAppearance = appearance40;
      ultraGridColumn90.Header.VisiblePosition = 0;
      ultraGridColumn90.Hidden = true;
      ultraGridColumn91.Header.VisiblePosition = 1;
      ultraGridColumn91.Hidden = true;
      ultraGridColumn92.Header.VisiblePosition = 2;
      ultraGridColumn92.Hidden = true;
      ultraGridColumn93.Header.Caption = "Element";
      ultraGridColumn93.Header.VisiblePosition = 3;
      ultraGridColumn93.Width = 175;
      appearance41.TextHAlignAsString = "Right";
      ultraGridColumn94.CellAppearance = appearance41;
      ultraGridColumn94.Header.Caption = "Weight";
      ultraGridColumn94.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn94.Header.VisiblePosition = 4;
      ultraGridColumn94.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn94.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn94.PromptChar = ' ';
      ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94});
      appearance42.BackColor = System.Drawing.Color.Khaki;
      appearance42.ForeColor = System.Drawing.Color.DarkGoldenrod;
      appearance42.TextHAlignAsString = "Left";
      appearance42.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      ultraGridBand5.Header.Appearance = appearance42;
      ultraGridBand5.Header.Caption = "Final cell dissolved elements";
      ultraGridBand5.HeaderVisible = true;
      appearance43.BorderColor = System.Drawing.Color.Khaki;
      ultraGridBand5.Override.CellAppearance = appearance43;
      appearance44.BackColor = System.Drawing.Color.Khaki;
      ultraGridBand5.Override.HeaderAppearance = appearance44;
      appearance45.BackColor = System.Drawing.Color.LightYellow;
      appearance45.BorderColor = System.Drawing.Color.Khaki;
      ultraGridBand5.Override.RowAppearance = appearance45;
      appearance46.BackColor = System.Drawing.Color.Khaki;
      ultraGridBand5.Override.RowSelectorAppearance = appearance46;
      ultraGridColumn95.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn95.Header.VisiblePosition = 0;
      ultraGridColumn95.Hidden = true;
      ultraGridColumn96.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn96.Header.VisiblePosition = 1;
      ultraGridColumn96.Hidden = true;
      ultraGridColumn97.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn97.Header.VisiblePosition = 2;
      ultraGridColumn97.Hidden = true;
      ultraGridColumn98.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn98.Header.Caption = "Element";
      ultraGridColumn98.Header.VisiblePosition = 3;
      ultraGridColumn99.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      appearance47.TextHAlignAsString = "Right";
      ultraGridColumn99.CellAppearance = appearance47;
      ultraGridColumn99.Header.Caption = "Readily Biodegradable";
      ultraGridColumn99.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn99.Header.VisiblePosition = 4;
      ultraGridColumn99.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn99.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn99.PromptChar = ' ';
      ultraGridColumn100.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      appearance48.TextHAlignAsString = "Right";
      ultraGridColumn100.CellAppearance = appearance48;
      ultraGridColumn100.Header.Caption = "Slowly Biodegradable";
      ultraGridColumn100.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn100.Header.VisiblePosition = 5;
      ultraGridColumn100.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn100.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn100.PromptChar = ' ';
      ultraGridColumn101.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      appearance49.TextHAlignAsString = "Right";
      ultraGridColumn101.CellAppearance = appearance49;
      ultraGridColumn101.Header.Caption = "Non Biodegradable";
      ultraGridColumn101.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn101.Header.VisiblePosition = 6;
      ultraGridColumn101.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn101.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn101.PromptChar = ' ';
      ultraGridColumn101.Width = 130;
      ultraGridColumn102.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      appearance50.TextHAlignAsString = "Right";
      ultraGridColumn102.CellAppearance = appearance50;
      ultraGridColumn102.Header.Caption = "Non Accesible";
      ultraGridColumn102.Header.ToolTipText = "kg, dry weight";
      ultraGridColumn102.Header.VisiblePosition = 7;
      ultraGridColumn102.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn102.MaskInput = "nnn,nnn,nnn.nnn";
      ultraGridColumn102.PromptChar = ' ';
      ultraGridColumn102.Width = 130;
      ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102});
      appearance51.BackColor = System.Drawing.Color.DarkSeaGreen;
      appearance51.ForeColor = System.Drawing.Color.DarkGreen;
      appearance51.TextHAlignAsString = "Left";
      appearance51.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      ultraGridBand6.Header.Appearance = appearance51;
      ultraGridBand6.Header.Caption = "Final cell solid elements";
      ultraGridBand6.HeaderVisible = true;
      appearance52.BorderColor = System.Drawing.Color.ForestGreen;
      ultraGridBand6.Override.CellAppearance = appearance52;
      appearance53.BackColor = System.Drawing.Color.DarkSeaGreen;
      ultraGridBand6.Override.HeaderAppearance = appearance53;
      appearance54.BackColor = System.Drawing.Color.Honeydew;
      appearance54.BorderColor = System.Drawing.Color.ForestGreen;
      ultraGridBand6.Override.RowAppearance = appearance54;
      appearance55.BackColor = System.Drawing.Color.DarkSeaGreen;
      ultraGridBand6.Override.RowSelectorAppearance = appearance55;
      ultraGridColumn103.Header.VisiblePosition = 0;
      ultraGridColumn103.Hidden = true;
      ultraGridColumn104.Header.VisiblePosition = 1;
      ultraGridColumn104.Hidden = true;
      ultraGridColumn105.Header.Caption = "Day";
      ultraGridColumn105.Header.VisiblePosition = 2;
      appearance56.TextHAlignAsString = "Right";
      ultraGridColumn106.CellAppearance = appearance56;
      ultraGridColumn106.Header.Caption = "Total Precipitation Height";
      ultraGridColumn106.Header.ToolTipText = "Precipitation in mm";
      ultraGridColumn106.Header.VisiblePosition = 3;
      ultraGridColumn106.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn106.MaskInput = "nnn.n";
      ultraGridColumn106.PromptChar = ' ';
      appearance57.TextHAlignAsString = "Right";
      ultraGridColumn107.CellAppearance = appearance57;
      ultraGridColumn107.Header.Caption = "Total Precipitation Volume";
      ultraGridColumn107.Header.ToolTipText = "Total precipitation volume in m3";
      ultraGridColumn107.Header.VisiblePosition = 4;
      ultraGridColumn107.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn107.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn107.PromptChar = ' ';
      appearance58.TextHAlignAsString = "Right";
      ultraGridColumn108.CellAppearance = appearance58;
      ultraGridColumn108.Header.Caption = "Infiltrated Volume";
      ultraGridColumn108.Header.ToolTipText = "m3 of water";
      ultraGridColumn108.Header.VisiblePosition = 8;
      ultraGridColumn108.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn108.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn108.PromptChar = ' ';
      appearance59.TextHAlignAsString = "Right";
      ultraGridColumn109.CellAppearance = appearance59;
      ultraGridColumn109.Header.Caption = "Connected Run-off";
      ultraGridColumn109.Header.ToolTipText = "m3 of water";
      ultraGridColumn109.Header.VisiblePosition = 9;
      ultraGridColumn109.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn109.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn109.PromptChar = ' ';
      appearance60.TextHAlignAsString = "Right";
      ultraGridColumn110.CellAppearance = appearance60;
      ultraGridColumn110.Header.Caption = "Non-Connected Run-off";
      ultraGridColumn110.Header.ToolTipText = "m3 of water";
      ultraGridColumn110.Header.VisiblePosition = 10;
      ultraGridColumn110.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn110.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn110.PromptChar = ' ';
      appearance61.TextHAlignAsString = "Right";
      ultraGridColumn111.CellAppearance = appearance61;
      ultraGridColumn111.Header.Caption = "Evaporated Precipitation Volume";
      ultraGridColumn111.Header.ToolTipText = "m3 of water";
      ultraGridColumn111.Header.VisiblePosition = 5;
      ultraGridColumn111.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn111.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn111.PromptChar = ' ';
      appearance62.TextHAlignAsString = "Right";
      ultraGridColumn112.CellAppearance = appearance62;
      ultraGridColumn112.Header.Caption = "Evaporated Surface Volume";
      ultraGridColumn112.Header.ToolTipText = "m3 of water";
      ultraGridColumn112.Header.VisiblePosition = 6;
      ultraGridColumn112.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn112.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn112.PromptChar = ' ';
      appearance63.TextHAlignAsString = "Right";
      ultraGridColumn113.CellAppearance = appearance63;
      ultraGridColumn113.Header.Caption = "Evaporated Subsurface Volume";
      ultraGridColumn113.Header.ToolTipText = "m3 of water";
      ultraGridColumn113.Header.VisiblePosition = 7;
      ultraGridColumn113.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn113.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn113.PromptChar = ' ';
      appearance64.TextHAlignAsString = "Right";
      ultraGridColumn114.CellAppearance = appearance64;
      ultraGridColumn114.Header.Caption = "Total Surface Water";
      ultraGridColumn114.Header.ToolTipText = "m3 of water";
      ultraGridColumn114.Header.VisiblePosition = 11;
      ultraGridColumn114.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn114.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn114.PromptChar = ' ';
      appearance65.TextHAlignAsString = "Right";
      ultraGridColumn115.CellAppearance = appearance65;
      ultraGridColumn115.Header.Caption = "Total Landfill Moisture Content";
      ultraGridColumn115.Header.ToolTipText = "m3 of water";
      ultraGridColumn115.Header.VisiblePosition = 12;
      ultraGridColumn115.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn115.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn115.PromptChar = ' ';
      appearance66.TextHAlignAsString = "Right";
      ultraGridColumn116.CellAppearance = appearance66;
      ultraGridColumn116.Header.Caption = "Maximum Landfill Moisture Content";
      ultraGridColumn116.Header.ToolTipText = "m3 of water";
      ultraGridColumn116.Header.VisiblePosition = 13;
      ultraGridColumn116.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn116.MaskInput = "n,nnn,nnn.nnn";
      ultraGridColumn116.PromptChar = ' ';
      ultraGridColumn117.Header.VisiblePosition = 14;
      ultraGridColumn117.Hidden = true;
      ultraGridColumn118.Header.VisiblePosition = 15;
      ultraGridColumn119.Header.VisiblePosition = 16;
      ultraGridColumn120.Header.VisiblePosition = 17;
      ultraGridColumn121.Header.VisiblePosition = 18;
      ultraGridColumn122.Header.VisiblePosition = 19;
      ultraGridColumn123.Header.VisiblePosition = 20;
      ultraGridColumn123.Hidden = true;
      ultraGridColumn124.Header.VisiblePosition = 21;
      ultraGridColumn124.Hidden = true;
      ultraGridColumn125.Header.VisiblePosition = 22;
      ultraGridColumn125.Hidden = true;
      ultraGridColumn126.Header.VisiblePosition = 23;
      ultraGridColumn126.Hidden = true;
      ultraGridColumn127.Header.VisiblePosition = 24;
      ultraGridColumn127.Hidden = true;
      ultraGridColumn128.Header.VisiblePosition = 25;
      ultraGridColumn129.Header.VisiblePosition = 26;
      ultraGridColumn130.Header.VisiblePosition = 27;
      ultraGridColumn131.Header.VisiblePosition = 28;
      ultraGridColumn132.Header.VisiblePosition = 29;
      ultraGridColumn133.Header.VisiblePosition = 30;
      ultraGridColumn134.Header.VisiblePosition = 31;
      ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134});
      appearance67.TextHAlignAsString = "Left";
      ultraGridBand7.Header.Appearance = appearance67;
      ultraGridBand7.Header.Caption = "Day";
      ultraGridBand7.HeaderVisible = true;
      ultraGridColumn135.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn135.Header.VisiblePosition = 0;
      ultraGridColumn135.Hidden = true;
      ultraGridColumn136.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn136.Header.VisiblePosition = 1;
      ultraGridColumn136.Hidden = true;
      ultraGridColumn137.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn137.Header.VisiblePosition = 2;
      ultraGridColumn137.Hidden = true;
      ultraGridColumn138.Header.Caption = "Cell";
      ultraGridColumn138.Header.VisiblePosition = 3;
      ultraGridColumn139.Header.VisiblePosition = 24;
      ultraGridColumn139.Hidden = true;
      appearance68.TextHAlignAsString = "Right";
      ultraGridColumn140.CellAppearance = appearance68;
      ultraGridColumn140.Header.Caption = "Botton Elevation";
      ultraGridColumn140.Header.ToolTipText = "Elevation in meters";
      ultraGridColumn140.Header.VisiblePosition = 4;
      ultraGridColumn140.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn140.MaskInput = "n,nnn.nn";
      ultraGridColumn140.PromptChar = ' ';
      appearance69.TextHAlignAsString = "Right";
      ultraGridColumn141.CellAppearance = appearance69;
      ultraGridColumn141.Header.Caption = "Top Elevation";
      ultraGridColumn141.Header.ToolTipText = "Elevation in meters";
      ultraGridColumn141.Header.VisiblePosition = 5;
      ultraGridColumn141.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn141.MaskInput = "n,nnn.nn";
      ultraGridColumn141.PromptChar = ' ';
      appearance70.TextHAlignAsString = "Right";
      ultraGridColumn142.CellAppearance = appearance70;
      ultraGridColumn142.Header.Caption = "Surface Water Depth";
      ultraGridColumn142.Header.ToolTipText = "Water depth in meters";
      ultraGridColumn142.Header.VisiblePosition = 8;
      ultraGridColumn142.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn142.MaskInput = "nn.nnn";
      ultraGridColumn142.PromptChar = ' ';
      appearance71.TextHAlignAsString = "Right";
      ultraGridColumn143.CellAppearance = appearance71;
      ultraGridColumn143.Header.Caption = "Saturation Moisture";
      ultraGridColumn143.Header.ToolTipText = "% dry weight";
      ultraGridColumn143.Header.VisiblePosition = 7;
      ultraGridColumn143.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn143.MaskInput = "nnn.nn";
      ultraGridColumn143.PromptChar = ' ';
      appearance72.TextHAlignAsString = "Right";
      ultraGridColumn144.CellAppearance = appearance72;
      ultraGridColumn144.Header.Caption = "Cover Moisture Content";
      ultraGridColumn144.Header.ToolTipText = "% dry weight";
      ultraGridColumn144.Header.VisiblePosition = 9;
      ultraGridColumn144.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn144.MaskInput = "nnn.nn";
      ultraGridColumn144.PromptChar = ' ';
      appearance73.TextHAlignAsString = "Right";
      ultraGridColumn145.CellAppearance = appearance73;
      ultraGridColumn145.Header.Caption = "Moisture Content";
      ultraGridColumn145.Header.ToolTipText = "% dry weight";
      ultraGridColumn145.Header.VisiblePosition = 10;
      ultraGridColumn145.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn145.MaskInput = "nnn.nn";
      ultraGridColumn145.PromptChar = ' ';
      appearance74.TextHAlignAsString = "Right";
      ultraGridColumn146.CellAppearance = appearance74;
      ultraGridColumn146.Header.Caption = "Residual Moisture";
      ultraGridColumn146.Header.ToolTipText = "% dry weight";
      ultraGridColumn146.Header.VisiblePosition = 6;
      ultraGridColumn146.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn146.MaskInput = "nnn.nn";
      ultraGridColumn146.PromptChar = ' ';
      appearance75.TextHAlignAsString = "Right";
      ultraGridColumn147.CellAppearance = appearance75;
      ultraGridColumn147.Header.Caption = "Minimum Moisture";
      ultraGridColumn147.Header.ToolTipText = "% dry weight";
      ultraGridColumn147.Header.VisiblePosition = 12;
      ultraGridColumn147.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn147.MaskInput = "nnn.nn";
      ultraGridColumn147.PromptChar = ' ';
      ultraGridColumn148.Header.Caption = "Vertical Flow Model";
      ultraGridColumn148.Header.VisiblePosition = 11;
      ultraGridColumn148.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      appearance76.TextHAlignAsString = "Right";
      ultraGridColumn149.CellAppearance = appearance76;
      ultraGridColumn149.Header.Caption = "Moisture Curve Value";
      ultraGridColumn149.Header.ToolTipText = "% dry weight";
      ultraGridColumn149.Header.VisiblePosition = 13;
      ultraGridColumn149.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn149.MaskInput = "nnn.nn";
      ultraGridColumn149.PromptChar = ' ';
      appearance77.TextHAlignAsString = "Right";
      ultraGridColumn150.CellAppearance = appearance77;
      ultraGridColumn150.Header.Caption = "Vertical Flow Time";
      ultraGridColumn150.Header.ToolTipText = "days";
      ultraGridColumn150.Header.VisiblePosition = 15;
      ultraGridColumn150.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn150.MaskInput = "nn,nnn.nn";
      ultraGridColumn150.PromptChar = ' ';
      appearance78.TextHAlignAsString = "Right";
      ultraGridColumn151.CellAppearance = appearance78;
      ultraGridColumn151.Header.Caption = "Maximum Gradient Time";
      ultraGridColumn151.Header.ToolTipText = "days";
      ultraGridColumn151.Header.VisiblePosition = 14;
      ultraGridColumn151.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn151.MaskInput = "nnn,nn";
      ultraGridColumn151.PromptChar = ' ';
      appearance79.TextHAlignAsString = "Right";
      ultraGridColumn152.CellAppearance = appearance79;
      ultraGridColumn152.Header.Caption = "Maximum Saturation Thickness";
      ultraGridColumn152.Header.ToolTipText = "meters";
      ultraGridColumn152.Header.VisiblePosition = 16;
      ultraGridColumn152.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn152.MaskInput = "-nn.nnn";
      ultraGridColumn152.PromptChar = ' ';
      appearance80.TextHAlignAsString = "Right";
      ultraGridColumn153.CellAppearance = appearance80;
      ultraGridColumn153.Header.VisiblePosition = 17;
      ultraGridColumn153.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn153.MaskInput = "n.nnnn";
      ultraGridColumn153.PromptChar = ' ';
      appearance81.TextHAlignAsString = "Right";
      ultraGridColumn154.CellAppearance = appearance81;
      ultraGridColumn154.Header.Caption = "Saturation Elevation";
      ultraGridColumn154.Header.ToolTipText = "meters";
      ultraGridColumn154.Header.VisiblePosition = 18;
      ultraGridColumn154.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn154.MaskInput = "n,nnn.nnn";
      ultraGridColumn154.PromptChar = ' ';
      appearance82.TextHAlignAsString = "Right";
      ultraGridColumn155.CellAppearance = appearance82;
      ultraGridColumn155.Header.Caption = "Preferential Vertical Flow Time";
      ultraGridColumn155.Header.ToolTipText = "days";
      ultraGridColumn155.Header.VisiblePosition = 20;
      ultraGridColumn155.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn155.MaskInput = "nn,nnn.nn";
      ultraGridColumn155.PromptChar = ' ';
      appearance83.TextHAlignAsString = "Right";
      ultraGridColumn156.CellAppearance = appearance83;
      ultraGridColumn156.Header.Caption = "Preferential Maximum Gradient Time";
      ultraGridColumn156.Header.ToolTipText = "days";
      ultraGridColumn156.Header.VisiblePosition = 19;
      ultraGridColumn156.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn156.MaskInput = "nnn.nn";
      ultraGridColumn156.PromptChar = ' ';
      appearance84.TextHAlignAsString = "Right";
      ultraGridColumn157.CellAppearance = appearance84;
      ultraGridColumn157.Header.Caption = "Preferential Maximum Saturation Thickness";
      ultraGridColumn157.Header.ToolTipText = "meters";
      ultraGridColumn157.Header.VisiblePosition = 21;
      ultraGridColumn157.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn157.MaskInput = "-nn.nnn";
      ultraGridColumn157.PromptChar = ' ';
      appearance85.TextHAlignAsString = "Right";
      ultraGridColumn158.CellAppearance = appearance85;
      ultraGridColumn158.Header.Caption = "Preferential Beta";
      ultraGridColumn158.Header.VisiblePosition = 22;
      ultraGridColumn158.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn158.MaskInput = "n.nnnn";
      ultraGridColumn158.PromptChar = ' ';
      appearance86.TextHAlignAsString = "Right";
      ultraGridColumn159.CellAppearance = appearance86;
      ultraGridColumn159.Header.Caption = "Preferential Saturation Elevation";
      ultraGridColumn159.Header.ToolTipText = "meters";
      ultraGridColumn159.Header.VisiblePosition = 23;
      ultraGridColumn159.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      ultraGridColumn159.MaskInput = "n,nnn.nnn";
      ultraGridColumn159.PromptChar = ' ';
      ultraGridColumn160.Header.VisiblePosition = 25;
      ultraGridColumn160.Hidden = true;
      ultraGridColumn161.Header.VisiblePosition = 26;
      ultraGridColumn161.Hidden = true;
      ultraGridColumn162.Header.VisiblePosition = 27;
      ultraGridColumn162.Hidden = true;
      ultraGridColumn163.Header.VisiblePosition = 28;
      ultraGridColumn163.Hidden = true;
      ultraGridColumn164.Header.VisiblePosition = 29;
      ultraGridColumn164.Hidden = true;
      ultraGridColumn165.Header.VisiblePosition = 31;
      ultraGridColumn165.Hidden = true;
      ultraGridColumn166.Header.VisiblePosition = 30;
      ultraGridColumn166.Hidden = true;
      ultraGridColumn167.Header.VisiblePosition = 32;
      ultraGridColumn167.Hidden = true;
      ultraGridColumn168.Header.VisiblePosition = 33;
      ultraGridColumn168.Hidden = true;
      ultraGridColumn169.Header.VisiblePosition = 34;
      ultraGridColumn169.Hidden = true;
      ultraGridColumn170.Header.VisiblePosition = 35;
      ultraGridColumn170.Hidden = true;
      ultraGridColumn171.Header.VisiblePosition = 36;
      ultraGridColumn172.Header.VisiblePosition = 37;
      ultraGridColumn173.Header.VisiblePosition = 38;
      ultraGridColumn174.Header.VisiblePosition = 39;
      ultraGridColumn175.Header.VisiblePosition = 40;
      ultraGridColumn176.Header.VisiblePosition = 41;
      ultraGridColumn177.Header.VisiblePosition = 42;
      ultraGridColumn178.Header.VisiblePosition = 43;
      ultraGridColumn179.Header.VisiblePosition = 44;
      ultraGridColumn180.Header.VisiblePosition = 45;
      ultraGridColumn181.Header.VisiblePosition = 46;
      ultraGridColumn182.Header.VisiblePosition = 47;
      ultraGridColumn183.Header.VisiblePosition = 48;
      ultraGridColumn184.Header.VisiblePosition = 49;
      ultraGridColumn185.Header.VisiblePosition = 50;
      ultraGridColumn186.Header.VisiblePosition = 51;
      ultraGridColumn187.Header.VisiblePosition = 52;
      ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187});
      appearance87.TextHAlignAsString = "Left";
      ultraGridBand8.Header.Appearance = appearance87;
      ultraGridBand8.Header.Caption = "Cell in day";
      ultraGridBand8.HeaderVisible = true;
      ultraGridColumn188.Header.VisiblePosition = 0;
      ultraGridColumn189.Header.VisiblePosition = 1;
      ultraGridColumn190.Header.VisiblePosition = 2;
      ultraGridColumn191.Header.VisiblePosition = 3;
      ultraGridColumn192.Header.VisiblePosition = 4;
      ultraGridColumn193.Header.VisiblePosition = 5;
      ultraGridColumn194.Header.VisiblePosition = 6;
      ultraGridColumn195.Header.VisiblePosition = 7;
      ultraGridColumn196.Header.VisiblePosition = 8;
      ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196});
      ultraGridBand9.Hidden = true;
      ultraGridColumn197.Header.VisiblePosition = 0;
      ultraGridColumn198.Header.VisiblePosition = 1;
      ultraGridColumn199.Header.VisiblePosition = 2;
      ultraGridColumn200.Header.VisiblePosition = 3;
      ultraGridColumn201.Header.VisiblePosition = 4;
      ultraGridColumn202.Header.VisiblePosition = 5;
      ultraGridColumn203.Header.VisiblePosition = 6;
      ultraGridColumn204.Header.VisiblePosition = 7;
      ultraGridColumn205.Header.VisiblePosition = 8;
      ultraGridColumn206.Header.VisiblePosition = 9;
      ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206});
      ultraGridBand10.Hidden = true;
      ultraGridColumn207.Header.VisiblePosition = 0;
      ultraGridColumn208.Header.VisiblePosition = 1;
      ultraGridColumn209.Header.VisiblePosition = 2;
      ultraGridColumn210.Header.VisiblePosition = 3;
      ultraGridColumn211.Header.VisiblePosition = 4;
      ultraGridColumn212.Header.VisiblePosition = 5;
      ultraGridColumn213.Header.VisiblePosition = 6;
      ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213});
      ultraGridBand11.Hidden = true;
      ultraGridColumn214.Header.VisiblePosition = 0;
      ultraGridColumn215.Header.VisiblePosition = 1;
      ultraGridColumn216.Header.VisiblePosition = 2;
      ultraGridColumn217.Header.VisiblePosition = 3;
      ultraGridColumn218.Header.VisiblePosition = 4;
      ultraGridColumn219.Header.VisiblePosition = 5;
      ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219});
      ultraGridBand12.Hidden = true;
      ultraGridColumn220.Header.VisiblePosition = 0;
      ultraGridColumn221.Header.VisiblePosition = 1;
      ultraGridColumn222.Header.VisiblePosition = 2;
      ultraGridColumn223.Header.VisiblePosition = 3;
      ultraGridColumn224.Header.VisiblePosition = 4;
      ultraGridColumn225.Header.VisiblePosition = 5;
      ultraGridColumn226.Header.VisiblePosition = 6;
      ultraGridColumn227.Header.VisiblePosition = 7;
      ultraGridColumn228.Header.VisiblePosition = 8;
      ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228});
      ultraGridBand13.Hidden = true;
      ultraGridColumn229.Header.VisiblePosition = 0;
      ultraGridColumn230.Header.VisiblePosition = 1;
      ultraGridColumn231.Header.VisiblePosition = 2;
      ultraGridColumn232.Header.VisiblePosition = 3;
      ultraGridColumn233.Header.VisiblePosition = 4;
      ultraGridColumn234.Header.VisiblePosition = 5;
      ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234});
      ultraGridBand14.Hidden = true;
      ultraGridColumn235.Header.VisiblePosition = 0;
      ultraGridColumn236.Header.VisiblePosition = 1;
      ultraGridColumn237.Header.VisiblePosition = 2;
      ultraGridColumn238.Header.VisiblePosition = 3;
      ultraGridColumn239.Header.VisiblePosition = 4;
      ultraGridColumn240.Header.VisiblePosition = 5;
      ultraGridColumn241.Header.VisiblePosition = 6;
      ultraGridColumn242.Header.VisiblePosition = 7;
      ultraGridColumn243.Header.VisiblePosition = 8;
      ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243});
      ultraGridBand15.Hidden = true;
      ultraGridColumn244.Header.VisiblePosition = 0;
      ultraGridColumn245.Header.VisiblePosition = 1;
      ultraGridColumn246.Header.VisiblePosition = 2;
      ultraGridColumn247.Header.VisiblePosition = 3;
      ultraGridColumn248.Header.VisiblePosition = 4;
      ultraGridColumn249.Header.VisiblePosition = 5;
      ultraGridColumn250.Header.VisiblePosition = 6;
      ultraGridColumn251.Header.VisiblePosition = 7;
      ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251});
      ultraGridBand16.Hidden = true;
      ultraGridColumn252.Header.VisiblePosition = 0;
      ultraGridColumn253.Header.VisiblePosition = 1;
      ultraGridColumn254.Header.VisiblePosition = 2;
      ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254});
      ultraGridBand17.Hidden = true;
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
      this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
      appearance88.BackColor = System.Drawing.Color.SteelBlue;
      appearance88.ForeColor = System.Drawing.Color.AliceBlue;
      this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance88;
      appearance89.BackColor = System.Drawing.Color.AliceBlue;
      appearance89.BackColor2 = System.Drawing.Color.LightSteelBlue;
      appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance89;
      appearance90.BackColor = System.Drawing.Color.Transparent;
      appearance90.ForeColor = System.Drawing.Color.SteelBlue;
      this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance90;
      this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
      this.gridPrincipal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      appearance91.BackColor = System.Drawing.Color.AliceBlue;
      appearance91.BackColor2 = System.Drawing.Color.SteelBlue;
      appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
      this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance91;
      appearance92.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
      appearance92.BorderColor = System.Drawing.Color.SteelBlue;
      this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance92;
      appearance93.BackColor = System.Drawing.Color.LightSteelBlue;
      this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance93;
      this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      appearance94.BackColor = System.Drawing.Color.AliceBlue;
      appearance94.BorderColor = System.Drawing.Color.SteelBlue;
      this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance94;
      appearance95.BackColor = System.Drawing.Color.LightSteelBlue;
      this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance95;
      this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
      this.gridPrincipal.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Top;
      this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
      valueList1.Key = "VerticalFlowModel";
      valueListItem4.DataValue = "F";
      valueListItem4.DisplayText = "Free Drainage";
      valueListItem1.DataValue = "C";
      valueListItem1.DisplayText = "With Cover";
      valueListItem5.DataValue = "I";
      valueListItem5.DisplayText = "Impermeable";
      valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem1,
            valueListItem5});
      valueList2.Key = "YesNo";
      valueListItem6.DataValue = ((byte)(0));
      valueListItem6.DisplayText = "No";
      valueListItem7.DataValue = ((byte)(1));
      valueListItem7.DisplayText = "Yes";
      valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
      this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2});
      this.gridPrincipal.Size = new System.Drawing.Size(488, 193);
      this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
      this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
      this.gridPrincipal.AfterSummaryDialog += new Infragistics.Win.UltraWinGrid.AfterSummaryDialogEventHandler(this.gridPrincipal_AfterSummaryDialog);
      // 
      // modelSimulationData
      // 
      this.modelSimulationData.DataSetName = "ModelSimulationData";
      this.modelSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // ModelSimulationGridForm
      // 
      this.ClientSize = new System.Drawing.Size(488, 266);
      this.DataProvider = "GALVONIX.Moduelo.Services.ModelSimulationServices, GALVONIX.Moduelo.Services, Version=1.0.0" +
          ".0, Culture=neutral, PublicKeyToken=null";
      this.FormIcon = "SimulationProcessed";
      this.LoadMethod = "GetModelSimulationData";
      this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.Method;
      this.MainDataSet = this.modelSimulationData;
      this.Name = "ModelSimulationGridForm";
      this.Text = "Model simulations";
      this.UpdateMethod = "UpdateModelSimulationData";
      this.AfterEnterQueryMode += new GALVONIX.Core.Presentation.AfterEnterQueryModeEventHandler(this.ModelSimulationGridForm_AfterEnterQueryMode);
      this.AfterExitQueryMode += new GALVONIX.Core.Presentation.AfterExitQueryModeEventHandler(this.ModelSimulationGridForm_AfterExitQueryMode);
      this.Load += new System.EventHandler(this.ModelSimulationGridForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
      this.GridForm_Fill_Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.modelSimulationData)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion

    /// <summary>
    /// Sets QueryMode before it touches the data, and then reads Rows[0] of ModelSimulation. If
    /// that table has no rows, the indexer throws.
    /// </summary>
    private void ModelSimulationGridForm_Load(object sender, System.EventArgs e)
    {
      // Inicia la ventana en el modo de Consulta
      this.QueryMode = true;
      // Example: modelID 7 and simulationID 0 give IsSimulated 1 and ModelID 7, and SimulationID
      // is left as it was. With simulationID 3, SimulationID becomes 3 as well.
      if (this.modelID > 0)
      {
        // Reutiliza esa la informacion del query mode
        this.modelSimulationData.ModelSimulation.Rows[0]["IsSimulated"] = 1;
        this.modelSimulationData.ModelSimulation.Rows[0]["ModelID"] = this.modelID;
        if (this.simulationID > 0)
        {
          this.modelSimulationData.ModelSimulation.Rows[0]["SimulationID"] 
            = this.simulationID;
        }
        // Las columnas de elementos deben existir antes de cargar los datos
        this.InitializeColumns();
        // Ya no se está en el modo de Consulta
        this.QueryMode = false;
      }
      // Runs on every load, whether or not a model was given. When the inner call has already run,
      // the Exists check makes this call add nothing.
      this.InitializeColumns();
    }
    // Cambio de modo en la ventana de consulta (entra o sale)
    // Es usado para habilitar o no las columnas para edición
    // durante la fase de consulta
    private void ModelSimulationGridForm_AfterEnterQueryMode(object sender, 
      AfterEnterQueryModeEventArgs e)
    {
      // Every column in every band becomes editable so that query criteria can be typed into any
      // field.
      foreach (UltraGridBand band in this.gridPrincipal.DisplayLayout.Bands)
      {
        foreach (UltraGridColumn column in band.Columns)
        {
            column.CellActivation = Activation.AllowEdit;
        }
      }
    }
    // Cambio de modo en la ventana de consulta (entra o sale)
    // Es usado para habilitar o no las columnas para edición
    // durante la fase de consulta
    private void ModelSimulationGridForm_AfterExitQueryMode(object sender, 
      AfterExitQueryModeEventArgs e)
    {
      // Bands 0 to 5 are painted first and the loop below then locks every column. Because the
      // loop runs last, the columns end up read-only whatever the painting sets.
      GridPainter.BandMakeUp(this.gridPrincipal, 0, BandColor.Blue);
      GridPainter.BandMakeUp(this.gridPrincipal, 1, BandColor.Brown);
      GridPainter.BandMakeUp(this.gridPrincipal, 2, BandColor.Red);
      GridPainter.BandMakeUp(this.gridPrincipal, 3, BandColor.Red);
      GridPainter.BandMakeUp(this.gridPrincipal, 4, BandColor.Purple);
      GridPainter.BandMakeUp(this.gridPrincipal, 5, BandColor.Blue);

      foreach (UltraGridBand band in this.gridPrincipal.DisplayLayout.Bands)
      {
        foreach (UltraGridColumn column in band.Columns)
        {
          column.CellActivation = Activation.NoEdit;
        }
      }
    }
    // Se personalizan las columnas que van a desplegarse
    // dependiendo de los datos del query 
    private void gridPrincipal_InitializeLayout(object sender, 
      Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // Runs before the drop-down settings below, so the style and value list assignments that
      // follow are applied after whatever this call sets.
      LayoutManager.ManageLayout(gridPrincipal, "ModelSimulationGridForm");

      // ModelSimulation
      this.gridPrincipal.DisplayLayout.Bands[0].Columns["ModelID"].Style
        = ColumnStyle.DropDownValidate;
      // DropDownValidate with a value list shows each model ID through DropDowns.ModelDD and
      // checks typed entries against that list.
      this.gridPrincipal.DisplayLayout.Bands[0].Columns["ModelID"].ValueList
        = DropDowns.ModelDD;
      this.gridPrincipal.DisplayLayout.Bands[0].Columns["WasteModelID"].Style 
        = ColumnStyle.DropDownValidate;
      this.gridPrincipal.DisplayLayout.Bands[0].Columns["WasteModelID"].ValueList 
        = DropDowns.WasteModelDD;
      this.gridPrincipal.DisplayLayout.Bands[0].Columns["MeteorologicalModelID"].Style 
        = ColumnStyle.DropDownValidate;
      this.gridPrincipal.DisplayLayout.Bands[0].Columns["MeteorologicalModelID"].ValueList 
        = DropDowns.MeteorologicalModelDD;
      // ModelSimulationCellComponent
      this.gridPrincipal.DisplayLayout.Bands[2].Columns["LeachateComponentID"].Style 
        = ColumnStyle.DropDownValidate;
      // Band 2 is the final cell component band, third in the order the bands are added to
      // BandsSerializer.
      this.gridPrincipal.DisplayLayout.Bands[2].Columns["LeachateComponentID"].ValueList 
        = DropDowns.LeachateComponentDD;
      // ModelSimulationCellElement
      this.gridPrincipal.DisplayLayout.Bands[3].Columns["WasteElementID"].Style 
        = ColumnStyle.DropDownValidate;
      // Band 3 is the final cell element band, which also follows the BandsSerializer order.
      this.gridPrincipal.DisplayLayout.Bands[3].Columns["WasteElementID"].ValueList 
        = DropDowns.WasteElementDD;
    }

    /// <summary>
    /// Band 0 rows receive a waste simulation name and band 1 rows receive their element values.
    /// Rows of the other bands are left unchanged.
    /// </summary>
    private void gridPrincipal_InitializeRow(object sender, 
      Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
    {
      // Primero se inicializan las de la cama 0
      if (e.Row.Band.Index == 0)
      {
        //Checar si hay valor para el campo WasteModelID
        if (e.Row.Cells["WasteModelID"].Value != System.DBNull.Value)
        {
          // Checar si hay valor para el campo WasteSimulationID
          if (e.Row.Cells["WasteSimulationID"].Value != System.DBNull.Value)
          {
            //Obtiene el nombre de la simulación desde la base de datos
            WasteSimulationServices wasteSimulationServices = new WasteSimulationServices();
            // Creates a new service and calls it each time a band 0 row with both waste IDs is
            // initialized, including re-initializations. A DBNull in either ID skips the lookup.
            string wasteSimulationName = wasteSimulationServices.GetWasteSimulationName(
              Convert.ToInt32(e.Row.Cells["WasteModelID"].Value),
              Convert.ToInt32(e.Row.Cells["WasteSimulationID"].Value));
            // WasteSimulationName is the unbound band 0 column declared with key index 0, and it
            // starts out hidden.
            e.Row.Cells["WasteSimulationName"].Value = wasteSimulationName;
          }
        }
      }
      // Inicializa las de la cama 1 (ModelSimulationCell)
      else if (e.Row.Band.Index == 1)
      {
        // Element values are copied only on the first initialization of a cell row. Later
        // re-initializations keep the values already in the grid.
        if (!e.ReInitialize)
          this.InitializeCells(e.Row);
      }
    }

    private void gridPrincipal_AfterSummaryDialog(object sender, Infragistics.Win.UltraWinGrid.AfterSummaryDialogEventArgs e)
    {
      // Runs only when the user changed summaries in the dialog. It then reformats every summary
      // in the column's band, not only the clicked one.
      if (e.SummariesChanged)
      {
        foreach (SummarySettings setting in e.Column.Band.Summaries)
        {
          setting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
          // Example: 1234567.5 displays as "1,234,567.500", and 0 displays as "0.000" because of
          // the 0 placeholder before the decimal point.
          setting.DisplayFormat = "{0:###,###,###,##0.000}";
        }
      }
    }

    private void gridFormToolbarsManager_ToolClick(object sender, 
      Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      // Only the "VerGrafica" key is handled. Clicks on any other tool do nothing here.
      switch (e.Tool.Key)
      {
        case "VerGrafica":
          this.ShowGraphics();
          break;
      }
    }

    private void FormatElementColumn(UltraGridColumn column)
    {
      // Element columns are decimal, hidden and read-only. Users can reveal them through the row
      // selector column chooser button.
      column.DataType = typeof(decimal);
      column.Hidden = true;
      column.CellActivation = Activation.NoEdit;
      column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      column.MaskInput = "nnn,nnn,nnn.nnn";
      column.PromptChar = ' ';
      column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
    }

    // Inicializa las diferentes columnas
    // dependientiendo del tipo de elemento o componente
    private void InitializeColumns()
    {
      // Diccionario de los elementos que son utilizados por la simulación
      Dictionary<string, string> elements = new Dictionary<string, string>();
      // Carbon
      elements.Add("Cna", "Solid carbon non accesible, kg");
      // Solid keys are an element letter followed by na, rb, sb or nb. InitializeCells builds the
      // same keys by concatenation, for example "C" + "rb" = "Crb".
      elements.Add("Crb", "Solid carbon accesible readily biodegradable, kg");
      elements.Add("Csb", "Solid carbon accesible slowly biodegradable, kg");
      elements.Add("Cnb", "Solid carbon accesible non biodegradable, kg");
      // Hidrogeno
      elements.Add("Hna", "Solid hydrogen non accesible, kg");
      elements.Add("Hrb", "Solid hydrogen accesible readily biodegradable, kg");
      elements.Add("Hsb", "Solid hydrogen accesible slowly biodegradable, kg");
      elements.Add("Hnb", "Solid hydrogen accesible non biodegradable, kg");
      // Oxigeno
      elements.Add("Ona", "Solid oxygen non accesible, kg");
      elements.Add("Orb", "Solid oxygen accesible readily biodegradable, kg");
      elements.Add("Osb", "Solid oxygen accesible slowly biodegradable, kg");
      elements.Add("Onb", "Solid oxygen accesible non biodegradable, kg");
      // Nitrogeno
      elements.Add("Nna", "Solid nitrogen non accesible, kg");
      elements.Add("Nrb", "Solid nitrogen accesible readily biodegradable, kg");
      elements.Add("Nsb", "Solid nitrogen accesible slowly biodegradable, kg");
      elements.Add("Nnb", "Solid nitrogen accesible non biodegradable, kg");
      // Azufre
      elements.Add("Sna", "Solid sulphur non accesible, kg");
      elements.Add("Srb", "Solid sulphur accesible readily biodegradable, kg");
      elements.Add("Ssb", "Solid sulphur accesible slowly biodegradable, kg");
      elements.Add("Snb", "Solid sulphur accesible non biodegradable, kg");
      // Cada uno de los elementos disueltos en el lixiviado
      // Carbon
      elements.Add("DCcho", "Dissolved intermediate carbon, kg");
      // Hidrogeno
      elements.Add("DHcho", "Dissolved intermediate hydrogen, kg");
      // Oxigeno
      elements.Add("DOcho", "Dissolved intermediate oxygen, kg");
      // Dissolved keys must match the componentName strings in InitializeCells exactly, because
      // those strings index the cells.
      elements.Add("DAC", "Dissolved acetate, kg");
      elements.Add("DNH3", "Dissolved ammonia nitrogen, kg");
      elements.Add("DSH2", "Dissolved hydrogen sulphide, kg");
      elements.Add("DCO2", "Dissolved carbon dioxide, kg");
      elements.Add("DH2", "Dissolved hydrogen, kg");
      elements.Add("DCH4", "Dissolved methane, kg");
      elements.Add("DN2", "Dissolved nitrogen, kg");
      elements.Add("DO2", "Dissolved oxygen, kg");
      elements.Add("DCnb", "Dissolved non biodegradable carbon, kg");
      elements.Add("DHnb", "Dissolved non biodegradable hydrogen, kg");
      elements.Add("DOnb", "Dissolved non biodegradable oxygen, kg");
      elements.Add("DNnb", "Dissolved non biodegradable nitrogen, kg");
      elements.Add("DSnb", "Dissolved non biodegradable sulphur, kg");

      // Recupera la banda donde se van a desplegar los elementos
      UltraGridBand elementBand = this.gridPrincipal.DisplayLayout.Bands[1];
      // Añade a la banda las columnas que no se encuentren ya en la banda
      // Cada uno de los elementos
      foreach (string key in elements.Keys)
      {
        // Columns added earlier are skipped, so repeated calls neither add duplicate columns nor
        // reformat existing ones.
        if (!elementBand.Columns.Exists(key))
        {
          // Adds unbound columns to band 1, the final cell band. InitializeCells fills them from
          // the cell's child rows.
          UltraGridColumn column = elementBand.Columns.Add(key);
          column.Header.ToolTipText = elements[key];
          this.FormatElementColumn(column);
        }
      }
    }

    // Inicializa la fila de datos obteniendo los datos
    // de la fuente de datos proveniente de la base de datos
    private void InitializeCells(UltraGridRow row)
    {
      // solid elements
      DataRowView cell = (DataRowView)row.ListObject;
      // The relation name must match one defined in modelSimulationData. GetChildRows returns this
      // cell's solid element rows.
      DataRow[] elementRows = cell.Row.GetChildRows(modelSimulationData.Relations["FK_ModelSimulationCell_ModelSimulationCellElement"]);
      foreach (DataRow elementRow in elementRows)
      {
        string elementName = "";
        // Maps the element ID to the one-letter prefix used in the column keys that
        // InitializeColumns created.
        switch (Convert.ToInt32(elementRow["WasteElementID"]))
        {
          case (int)Elements.Carbon: elementName = "C"; break;
          case (int)Elements.Hydrogen: elementName = "H"; break;
          case (int)Elements.Oxygen: elementName = "O"; break;
          case (int)Elements.Nitrogen: elementName = "N"; break;
          case (int)Elements.Sulphur: elementName = "S"; break;
        }
        // Example: a carbon row with NonAccesible 12.5 sets cell "Cna" to 12.5, and the other
        // three fractions fill Crb, Csb and Cnb the same way.
        row.Cells[elementName + "na"].Value = Convert.ToDouble(elementRow["NonAccesible"]);
        row.Cells[elementName + "rb"].Value = Convert.ToDouble(elementRow["ReadilyBiodegradable"]);
        row.Cells[elementName + "sb"].Value = Convert.ToDouble(elementRow["SlowlyBiodegradable"]);
        row.Cells[elementName + "nb"].Value = Convert.ToDouble(elementRow["NonBiodegradable"]);
      }
      // dissolved elements
      DataRowView cellAgain = (DataRowView)row.ListObject;
      // Reads the same underlying row a second time, this time following the cell component
      // relation for dissolved values.
      DataRow[] componentRows = cellAgain.Row.GetChildRows(modelSimulationData.Relations["FK_ModelSimulationCell_ModelSimulationCellComponent"]);
      foreach (DataRow componentRow in componentRows)
      {
        string componentName = "";
        switch (Convert.ToInt32(componentRow["LeachateComponentID"]))
        {
          case (int)Components.DCcho: componentName = "DCcho"; break;
          case (int)Components.DHcho: componentName = "DHcho"; break;
          case (int)Components.DOcho: componentName = "DOcho"; break;
          case (int)Components.DAC: componentName = "DAC"; break;
          case (int)Components.DNH3: componentName = "DNH3"; break;
          case (int)Components.DSH2: componentName = "DSH2"; break;
          case (int)Components.DCO2: componentName = "DCO2"; break;
          case (int)Components.DH2: componentName = "DH2"; break;
          case (int)Components.DCH4: componentName = "DCH4"; break;
          case (int)Components.DN2: componentName = "DN2"; break;
          case (int)Components.DO2: componentName = "DO2"; break;
          case (int)Components.DCnb: componentName = "DCnb"; break;
          case (int)Components.DHnb: componentName = "DHnb"; break;
          case (int)Components.DOnb: componentName = "DOnb"; break;
          case (int)Components.DNnb: componentName = "DNnb"; break;
          case (int)Components.DSnb: componentName = "DSnb"; break;
        }
        // Each component writes one value into the column whose key matches componentName.
        row.Cells[componentName].Value = Convert.ToDouble(componentRow["Value"]);
      }
    }

    // Despliega la gráfica usando como fuente de datos
    // la informacion desplegada en la ventana de la simulación
    public void ShowGraphics()
    {
      // Utiliza la cama de dias (Day)
      UltraGridBand dayBand = this.gridPrincipal.DisplayLayout.Bands[4];

      // Builds a new table on each call, so the chart shows the grid's state at the moment of the
      // click.
      DataTable dailySeries = new DataTable("DailySeries");
      // The day is the chart's X axis but no key, as simulations listed together share days.
      dailySeries.Columns.Add("DayID", typeof(DateTime));
      // La primera columna es el dia, se utilizará como Xs
      foreach (UltraGridColumn column in dayBand.Columns)
      {
        // Copies only the day band columns that are currently visible, so showing or hiding
        // columns changes which series are charted. Chaptered columns hold child band links and
        // are skipped. DayID is left out here because it was already added as the first column.
        if (!column.Hidden && !column.IsChaptered && column.Key != "DayID")
        {
          // Example caption: "Infiltrated Volume (m3 of water)". Columns without a tooltip get
          // empty parentheses.
          DataColumn newColumn = new DataColumn(column.Key, column.DataType);
          newColumn.Caption = column.Header.Caption + " (" + column.Header.ToolTipText + ")";
          dailySeries.Columns.Add(newColumn);
        }
      }
      // Only rows left after the grid filters are charted. The row enumeration covers every day
      // row across all simulations shown, so each simulation's days are all charted.
      foreach (UltraGridRow row in dayBand.GetRowEnumerator(GridRowType.DataRow))
      {
        if (!row.IsFilteredOut)
        {
          DataRow newRow = dailySeries.NewRow();
          foreach (DataColumn column in dailySeries.Columns)
          {
            // Each value is copied by key. The table's columns came from this band, so every name
            // has a matching cell, DayID included.
            newRow[column] = row.Cells[column.ColumnName].Value;
          }
          dailySeries.Rows.Add(newRow);
        }
      }
      // Ordena los valores por DayID
      DataView dv = new DataView(dailySeries);
      // Sorting is done on the view and not on the table. Rows from different simulations that
      // share a day end up next to each other.
      dv.Sort = "DayID ASC";
      DailySeriesGraphicForm graphicForm = new DailySeriesGraphicForm("Daily evolution in model", dv);
      // The chart opens as a sibling window under the same MDI parent as this form.
      graphicForm.MdiParent = this.MdiParent;
      graphicForm.Show();
    }
  }
}

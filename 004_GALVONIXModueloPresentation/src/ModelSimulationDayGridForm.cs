/*
 * Shows the daily results of one model simulation in a multi-band grid and can chart them. The
 * constructor stores the model and simulation IDs, and the Load handler passes them to
 * ModelSimulationServices. The fetched rows are merged into the designer-built dataset that the
 * grid is bound to. The toolbar's "VerGrafica" button copies the shown top-band columns and
 * unfiltered rows into a new table and opens a chart form from it. With the parameterless
 * constructor, both IDs stay at zero when data is fetched.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using System.Collections.Generic;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// GridForm of ModelSimulationDay
    /// </summary>
    public class ModelSimulationDayGridForm : GridForm
    {
        #region Local Instance Variables

        /// <summary>
        /// Set only by the two-argument constructor and read only by LoadAllData, so they must be
        /// set before Load fires.
        /// </summary>
        private int modelID;
        private int simulationID;
        private System.ComponentModel.IContainer components = null;
        private GALVONIX.Moduelo.Common.DataSets.ModelSimulationData modelSimulationData;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelSimulationDayGridForm"/> class.
        /// </summary>
        public ModelSimulationDayGridForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelSimulationDayGridForm"/> class.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        /// <param name="simulationID">The simulation ID.</param>
        public ModelSimulationDayGridForm(int modelID, int simulationID)
        {
            InitializeComponent();
            this.modelID = modelID;
            this.simulationID = simulationID;
        }
        #endregion

        #region Events

        private void ModelSimulationDayGridForm_Load(object sender, EventArgs e)
        {
            this.Text = "Global daily data";
            LoadAllData();
        }

        private void gridPrincipal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            LayoutManager.ManageLayout(gridPrincipal, "ModelSimulationDayGridForm");
        }

        private void gridFormToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "VerGrafica":
                    ShowGraphics();
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region Map Methods

        /// <summary>
        /// Loads all data.
        /// </summary>
        public override void LoadAllData()
        {
            ModelSimulationServices service = new ModelSimulationServices();

            ModelSimulationData newAdditionalData = service.GetModelSimulationDayBySimulationID(modelID, simulationID);

            // Merge folds the fetched rows into the dataset that gridPrincipal reads through
            // DataMember "ModelSimulationDay", so DataBind must come after it.
            modelSimulationData.Merge(newAdditionalData);

            gridPrincipal.DataBind();

            ShowRowsInfo();
        }

        public void ShowGraphics()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable("DailySeries");
            System.Data.DataColumn dcDayID = dataTable.Columns.Add("DayID", typeof(System.DateTime));
            // DayID is the key, so two grid rows with the same day make Rows.Add throw a
            // ConstraintException.
            dataTable.PrimaryKey = new System.Data.DataColumn[] { dcDayID };
            System.Data.DataColumn dc;

            foreach (UltraGridColumn ugc in gridPrincipal.DisplayLayout.Bands[0].Columns)
            {
                // Chaptered columns hold the child bands and are not copied. With the designer
                // layout, only TotalLandfillMoistureContent is left visible, so the chart gets
                // DayID plus that one series until the user shows more columns.
                if (ugc.Hidden || ugc.IsChaptered)
                    continue;
                // Skipped because DayID was already added as the key column.
                if (ugc.Key == "DayID")
                    continue;

                dc = new System.Data.DataColumn(ugc.Key, ugc.DataType);
                // The caption joins the header with its tooltip, for example "Consumed Water
                // (Consumed water (kg))".
                dc.Caption = ugc.Header.Caption + " (" + ugc.Header.ToolTipText + ")";
                dataTable.Columns.Add(dc);
            }

            foreach (UltraGridRow ugr in gridPrincipal.Rows)
            {
                // Only rows that pass the grid's current filter are charted, so the chart matches
                // what is on screen.
                if (ugr.IsFilteredOut)
                    continue;
                System.Data.DataRow dr = dataTable.NewRow();
                foreach (System.Data.DataColumn dcI in dataTable.Columns)
                {
                    // Each table column has the same key as a grid column, so the cell lookup by
                    // name always finds a match.
                    dr[dcI] = ugr.Cells[dcI.ColumnName].Value;
                }
                dataTable.Rows.Add(dr);
            }

            System.Data.DataView dataView = new System.Data.DataView(dataTable);
            // The view is sorted by date so the series run in time order, whatever sort the grid
            // uses.
            dataView.Sort = "DayID ASC";

            DailySeriesGraphicForm f = new DailySeriesGraphicForm("Global daily data evolution graphic", dataView);
            // The chart opens under the same MDI parent as this form.
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialize Component

        /// <summary>
        /// Binds gridPrincipal to modelSimulationData with EnforceConstraints off, hides most
        /// top-band columns, and wires the Load, InitializeLayout and ToolClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Day Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVerGraficaDay = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolVerGrafica1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALVONIX.Moduelo.Presentation.ModelSimulationDayGridForm));
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulationDay", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_TotalPrecipitationHeight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPrecipitationHeight");
            Infragistics.Win.Appearance appearance1 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_TotalPrecipitationVolume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPrecipitationVolume");
            Infragistics.Win.Appearance appearance2 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_Infiltration = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Infiltration");
            Infragistics.Win.Appearance appearance3 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ConnectedRunoff = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConnectedRunoff");
            Infragistics.Win.Appearance appearance4 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_NonConnectedRunoff = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonConnectedRunoff");
            Infragistics.Win.Appearance appearance5 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_EvaporatedPrecipitation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporatedPrecipitation");
            Infragistics.Win.Appearance appearance11 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_EvaporatedSurfaceWater = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporatedSurfaceWater");
            Infragistics.Win.Appearance appearance12 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_EvaporatedSubsurfaceWater = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporatedSubsurfaceWater");
            Infragistics.Win.Appearance appearance13 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_TotalSurfaceWater = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalSurfaceWater");
            Infragistics.Win.Appearance appearance15 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_TotalLandfillMoistureContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalLandfillMoistureContent");
            Infragistics.Win.Appearance appearance16 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_MaximumLandfillMoistureContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumLandfillMoistureContent");
            Infragistics.Win.Appearance appearance30 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ConsumedWater = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedWater");
            Infragistics.Win.Appearance appearance31 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ReleasedMethane = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedMethane");
            Infragistics.Win.Appearance appearance33 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ReleasedCarbonDioxide = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedCarbonDioxide");
            Infragistics.Win.Appearance appearance34 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ReleasedHydrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedHydrogen");
            Infragistics.Win.Appearance appearance35 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ReleasedOxygen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedOxygen");
            Infragistics.Win.Appearance appearance37 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ReleasedNitrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedNitrogen");
            Infragistics.Win.Appearance appearance38 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_AveragePrimarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AveragePrimarySettlement");
            Infragistics.Win.Appearance appearance39 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_AverageSecondarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageSecondarySettlement");
            Infragistics.Win.Appearance appearance40 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_LandfillVolume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfillVolume");
            Infragistics.Win.Appearance appearance41 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ExtraVolume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtraVolume");
            Infragistics.Win.Appearance appearance42 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_AverageTemperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageTemperature");
            Infragistics.Win.Appearance appearance43 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_GeneratedMethane = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedMethane");
            Infragistics.Win.Appearance appearance44 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_GeneratedCarbonDioxide = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedCarbonDioxide");
            Infragistics.Win.Appearance appearance45 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_GeneratedHydrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedHydrogen");
            Infragistics.Win.Appearance appearance49 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_Absorption = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Absorption");
            Infragistics.Win.Appearance appearance50 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayCell = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDay_ModelSimulationDayCell");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayLCSType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDay_ModelSimulationDayLCSType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayStream = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDay_ModelSimulationDayStream");
            Infragistics.Win.Appearance appearance51 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugbFK_ModelSimulationDay_ModelSimulationDayCell = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDay_ModelSimulationDayCell", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_CellID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_WasteDryWeight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteDryWeight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_BottonElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottonElevation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_TopElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopElevation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_SurfaceWaterDepth = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SurfaceWaterDepth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_SaturationMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_CoverMoistureContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverMoistureContent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_MoistureContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ResidualMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_MinimumMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_VerticalFlowModel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowModel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_MoistureCurveValue = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureCurveValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_VerticalFlowTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_MaximumGradientTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumGradientTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_MaximumSaturationThickness = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumSaturationThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_Beta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_SaturationElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationElevation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialVerticalFlowTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialVerticalFlowTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialMaximumGradientTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumGradientTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialMaximumSaturationThickness = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumSaturationThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialBeta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialBeta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialSaturationElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialSaturationElevation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ConsumedWater = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedWater");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_Methane = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Methane");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_CarbonDioxide = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarbonDioxide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_Hydrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hydrogen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_Oxygen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Oxygen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_Nitrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nitrogen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_PrimarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrimarySettlement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_SecondarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecondarySettlement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_AverageOverloadPressure = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageOverloadPressure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ApparentSpecificWeight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApparentSpecificWeight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_Temperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedMethane = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedMethane");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedCarbonDioxide = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedCarbonDioxide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedHydrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedHydrogen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedOxygen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedOxygen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedNitrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasedNitrogen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialChanelsFraction = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_WasteHHydraulicConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteHHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_WasteVHydraulicConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteVHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedMethane = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedMethane");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedCarbonDioxide = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedCarbonDioxide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedHydrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedHydrogen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_RemainingPrimarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingPrimarySettlement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_RemainingSecondarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingSecondarySettlement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGC_ModelSimulationDay_ModelSimulationDayCell_IsDrainFull = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDrainFull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellElement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellElement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellStream = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellStream");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellComponent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCell_ModelSimulationDayCellComponent");
            Infragistics.Win.Appearance appearance67 = new Appearance();
            Infragistics.Win.Appearance appearance68 = new Appearance();
            Infragistics.Win.Appearance appearance69 = new Appearance();
            Infragistics.Win.Appearance appearance70 = new Appearance();
            Infragistics.Win.Appearance appearance71 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ubFK_ModelSimulationDay_ModelSimulationDayCellElement = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellElement", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_CellID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_WasteElementID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_ReadilyBiodegradable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_SlowlyBiodegradable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_NonBiodegradable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_NonAccesible = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonAccesible");
            Infragistics.Win.Appearance appearance72 = new Appearance();
            Infragistics.Win.Appearance appearance73 = new Appearance();
            Infragistics.Win.Appearance appearance74 = new Appearance();
            Infragistics.Win.Appearance appearance75 = new Appearance();
            Infragistics.Win.Appearance appearance76 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ubFK_ModelSimulationDay_ModelSimulationDayCellStream = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellStream", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_CellID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_LeachateStreamID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_Volume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_COD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_BOD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_Temperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent");
            Infragistics.Win.Appearance appearance77 = new Appearance();
            Infragistics.Win.Appearance appearance78 = new Appearance();
            Infragistics.Win.Appearance appearance79 = new Appearance();
            Infragistics.Win.Appearance appearance80 = new Appearance();
            Infragistics.Win.Appearance appearance81 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugbFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_CellID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_LeachateStreamID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_LeachateComponentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_Value = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridBand ugbFK_ModelSimulationDay_ModelSimulationDayCellComponent = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCell_ModelSimulationDayCellComponent", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_CellID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_LeachateComponentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_Value = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridBand ubFK_ModelSimulationDay_ModelSimulationDayLCSType = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDay_ModelSimulationDayLCSType", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_LCSTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_Volume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_COD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_BOD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_Temperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent");
            Infragistics.Win.UltraWinGrid.UltraGridBand ugbFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_LCSTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_LeachateComponentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_Value = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridBand ubFK_ModelSimulationDay_ModelSimulationDayStream = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDay_ModelSimulationDayStream", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_LeachateStreamID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_Volume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_COD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_BOD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_Temperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent");
            Infragistics.Win.UltraWinGrid.UltraGridBand ugbFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_DayID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_LeachateStreamID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_LeachateComponentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Value = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Decanted = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Decanted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Degraded = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Degraded");
            Infragistics.Win.Appearance appearance82 = new Appearance();
            Infragistics.Win.Appearance appearance83 = new Appearance();
            Infragistics.Win.Appearance appearance84 = new Appearance();
            Infragistics.Win.Appearance appearance85 = new Appearance();
            Infragistics.Win.Appearance appearance86 = new Appearance();
            Infragistics.Win.Appearance appearance87 = new Appearance();
            Infragistics.Win.Appearance appearance88 = new Appearance();
            Infragistics.Win.Appearance appearance89 = new Appearance();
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
            //
            // gridFormToolbarsManager.Toolbars
            //
            ultraToolbar1.DockedColumn = 1;
            ultraToolbar1.DockedRow = 1;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnVerGraficaDay});
            ultraToolbar1.Text = "Day Toolbar";
            this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            //
            // gridFormToolbarsManager.Tools
            //
            appearance58.Image = ((object)(resources.GetObject("appearance58.Image")));
            buttonToolVerGrafica1.SharedPropsInternal.AppearancesSmall.Appearance = appearance58;
            buttonToolVerGrafica1.SharedPropsInternal.Caption = "Ver Grafica";
            buttonToolVerGrafica1.SharedPropsInternal.ToolTipText = "View current data in graphic format";
            this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolVerGrafica1});
            this.gridFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
            //
            // GridForm_Fill_Panel
            //
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(376, 239);
            //
            // _GridForm_Toolbars_Dock_Area_Left
            //
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
            //
            // _GridForm_Toolbars_Dock_Area_Right
            //
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(376, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
            //
            // _GridForm_Toolbars_Dock_Area_Top
            //
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(376, 54);
            //
            // gridFormStatusBar
            //
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 212);
            //
            // gridPrincipal
            //
            this.gridPrincipal.DataMember = "ModelSimulationDay";
            this.gridPrincipal.DataSource = this.modelSimulationData;
            //
            // gridPrincipal.DisplayLayout.Appearance
            //
            appearance46.BackColor = System.Drawing.Color.AliceBlue;
            appearance46.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.gridPrincipal.DisplayLayout.Appearance = appearance46;
            //
            // gridPrincipal.DisplayLayout.Bands[0].Columns
            //
            UGC_ModelSimulationDay_ModelID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UGC_ModelSimulationDay_ModelID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UGC_ModelSimulationDay_ModelID.Header.VisiblePosition = 0;
            UGC_ModelSimulationDay_ModelID.Hidden = true;
            UGC_ModelSimulationDay_SimulationID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UGC_ModelSimulationDay_SimulationID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UGC_ModelSimulationDay_SimulationID.Header.VisiblePosition = 1;
            UGC_ModelSimulationDay_SimulationID.Hidden = true;
            UGC_ModelSimulationDay_DayID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            UGC_ModelSimulationDay_DayID.Header.Caption = "Day";
            UGC_ModelSimulationDay_DayID.Header.VisiblePosition = 2;
            UGC_ModelSimulationDay_TotalPrecipitationHeight.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance1.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_TotalPrecipitationHeight.CellAppearance = appearance1;
            UGC_ModelSimulationDay_TotalPrecipitationHeight.Header.Caption = "Total Precipitation Height";
            UGC_ModelSimulationDay_TotalPrecipitationHeight.Header.ToolTipText = "Total precipitation (mm)";
            UGC_ModelSimulationDay_TotalPrecipitationHeight.Header.VisiblePosition = 3;
            UGC_ModelSimulationDay_TotalPrecipitationHeight.Hidden = true;
            UGC_ModelSimulationDay_TotalPrecipitationHeight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_TotalPrecipitationHeight.MaskInput = "nnn.n";
            UGC_ModelSimulationDay_TotalPrecipitationHeight.PromptChar = ' ';
            UGC_ModelSimulationDay_TotalPrecipitationVolume.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance2.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_TotalPrecipitationVolume.CellAppearance = appearance2;
            UGC_ModelSimulationDay_TotalPrecipitationVolume.Header.Caption = "Total Precipitation Volume";
            UGC_ModelSimulationDay_TotalPrecipitationVolume.Header.ToolTipText = "Total precipitation volume (m3)";
            UGC_ModelSimulationDay_TotalPrecipitationVolume.Header.VisiblePosition = 4;
            UGC_ModelSimulationDay_TotalPrecipitationVolume.Hidden = true;
            UGC_ModelSimulationDay_TotalPrecipitationVolume.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_TotalPrecipitationVolume.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_TotalPrecipitationVolume.PromptChar = ' ';
            UGC_ModelSimulationDay_Infiltration.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance3.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_Infiltration.CellAppearance = appearance3;
            UGC_ModelSimulationDay_Infiltration.Header.Caption = "Infiltrated Volume";
            UGC_ModelSimulationDay_Infiltration.Header.ToolTipText = "Infiltration (m3)";
            UGC_ModelSimulationDay_Infiltration.Header.VisiblePosition = 8;
            UGC_ModelSimulationDay_Infiltration.Hidden = true;
            UGC_ModelSimulationDay_Infiltration.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_Infiltration.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_Infiltration.PromptChar = ' ';
            UGC_ModelSimulationDay_ConnectedRunoff.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance4.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ConnectedRunoff.CellAppearance = appearance4;
            UGC_ModelSimulationDay_ConnectedRunoff.Header.Caption = "Connected Run-off";
            UGC_ModelSimulationDay_ConnectedRunoff.Header.ToolTipText = "Connected run-off (m3)";
            UGC_ModelSimulationDay_ConnectedRunoff.Header.VisiblePosition = 10;
            UGC_ModelSimulationDay_ConnectedRunoff.Hidden = true;
            UGC_ModelSimulationDay_ConnectedRunoff.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ConnectedRunoff.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_ConnectedRunoff.PromptChar = ' ';
            UGC_ModelSimulationDay_NonConnectedRunoff.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance5.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_NonConnectedRunoff.CellAppearance = appearance5;
            UGC_ModelSimulationDay_NonConnectedRunoff.Header.Caption = "Non-Connected Run-off";
            UGC_ModelSimulationDay_NonConnectedRunoff.Header.ToolTipText = "Non-connected run-off (m3)";
            UGC_ModelSimulationDay_NonConnectedRunoff.Header.VisiblePosition = 11;
            UGC_ModelSimulationDay_NonConnectedRunoff.Hidden = true;
            UGC_ModelSimulationDay_NonConnectedRunoff.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_NonConnectedRunoff.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_NonConnectedRunoff.PromptChar = ' ';
            UGC_ModelSimulationDay_EvaporatedPrecipitation.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance11.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_EvaporatedPrecipitation.CellAppearance = appearance11;
            UGC_ModelSimulationDay_EvaporatedPrecipitation.Header.Caption = "Evaporated Precipitation Volume";
            UGC_ModelSimulationDay_EvaporatedPrecipitation.Header.ToolTipText = "Evaporated precipitation (m3)";
            UGC_ModelSimulationDay_EvaporatedPrecipitation.Header.VisiblePosition = 5;
            UGC_ModelSimulationDay_EvaporatedPrecipitation.Hidden = true;
            UGC_ModelSimulationDay_EvaporatedPrecipitation.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_EvaporatedPrecipitation.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_EvaporatedPrecipitation.PromptChar = ' ';
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance12.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.CellAppearance = appearance12;
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.Header.Caption = "Evaporated Surface Volume";
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.Header.ToolTipText = "Evaporated surface water (m3)";
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.Header.VisiblePosition = 6;
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.Hidden = true;
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_EvaporatedSurfaceWater.PromptChar = ' ';
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance13.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.CellAppearance = appearance13;
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.Header.Caption = "Evaporated Subsurface Volume";
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.Header.ToolTipText = "Evaporated subsurface water (m3)";
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.Header.VisiblePosition = 7;
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.Hidden = true;
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater.PromptChar = ' ';
            UGC_ModelSimulationDay_TotalSurfaceWater.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance15.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_TotalSurfaceWater.CellAppearance = appearance15;
            UGC_ModelSimulationDay_TotalSurfaceWater.Header.Caption = "Total Surface Water";
            UGC_ModelSimulationDay_TotalSurfaceWater.Header.ToolTipText = "Total surface water (m3)";
            UGC_ModelSimulationDay_TotalSurfaceWater.Header.VisiblePosition = 12;
            UGC_ModelSimulationDay_TotalSurfaceWater.Hidden = true;
            UGC_ModelSimulationDay_TotalSurfaceWater.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_TotalSurfaceWater.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_TotalSurfaceWater.PromptChar = ' ';
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance16.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.CellAppearance = appearance16;
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.Header.Caption = "Total Landfill Moisture Content";
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.Header.ToolTipText = "Total landfill moisture content (m3)";
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.Header.VisiblePosition = 13;
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_TotalLandfillMoistureContent.PromptChar = ' ';
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance30.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.CellAppearance = appearance30;
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.Header.Caption = "Maximum Landfill Moisture Content";
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.Header.ToolTipText = "Maximum landfill moisture content (m3)";
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.Header.VisiblePosition = 14;
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.Hidden = true;
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent.PromptChar = ' ';
            UGC_ModelSimulationDay_ConsumedWater.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance31.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ConsumedWater.CellAppearance = appearance31;
            UGC_ModelSimulationDay_ConsumedWater.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UGC_ModelSimulationDay_ConsumedWater.Header.Caption = "Consumed Water";
            UGC_ModelSimulationDay_ConsumedWater.Header.ToolTipText = "Consumed water (kg)";
            UGC_ModelSimulationDay_ConsumedWater.Header.VisiblePosition = 28;
            UGC_ModelSimulationDay_ConsumedWater.Hidden = true;
            UGC_ModelSimulationDay_ConsumedWater.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ConsumedWater.MaskInput = "nnn,nnn,nnn.nnn";
            UGC_ModelSimulationDay_ConsumedWater.PromptChar = ' ';
            UGC_ModelSimulationDay_ReleasedMethane.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance33.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ReleasedMethane.CellAppearance = appearance33;
            UGC_ModelSimulationDay_ReleasedMethane.Header.Caption = "Released Methane";
            UGC_ModelSimulationDay_ReleasedMethane.Header.ToolTipText = "Released Methane (kg)";
            UGC_ModelSimulationDay_ReleasedMethane.Header.VisiblePosition = 15;
            UGC_ModelSimulationDay_ReleasedMethane.Hidden = true;
            UGC_ModelSimulationDay_ReleasedMethane.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ReleasedMethane.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_ReleasedMethane.PromptChar = ' ';
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance34.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.CellAppearance = appearance34;
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.Header.Caption = "Released Carbon Dioxide";
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.Header.ToolTipText = "Released Carbon Dioxide (kg)";
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.Header.VisiblePosition = 16;
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.Hidden = true;
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_ReleasedCarbonDioxide.PromptChar = ' ';
            UGC_ModelSimulationDay_ReleasedHydrogen.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance35.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ReleasedHydrogen.CellAppearance = appearance35;
            UGC_ModelSimulationDay_ReleasedHydrogen.Header.Caption = "Released Hydrogen";
            UGC_ModelSimulationDay_ReleasedHydrogen.Header.ToolTipText = "Released Hydrogen (kg)";
            UGC_ModelSimulationDay_ReleasedHydrogen.Header.VisiblePosition = 17;
            UGC_ModelSimulationDay_ReleasedHydrogen.Hidden = true;
            UGC_ModelSimulationDay_ReleasedHydrogen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ReleasedHydrogen.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_ReleasedHydrogen.PromptChar = ' ';
            UGC_ModelSimulationDay_ReleasedOxygen.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance37.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ReleasedOxygen.CellAppearance = appearance37;
            UGC_ModelSimulationDay_ReleasedOxygen.Header.Caption = "Released Oxygen";
            UGC_ModelSimulationDay_ReleasedOxygen.Header.ToolTipText = "Released Oxygen (kg)";
            UGC_ModelSimulationDay_ReleasedOxygen.Header.VisiblePosition = 18;
            UGC_ModelSimulationDay_ReleasedOxygen.Hidden = true;
            UGC_ModelSimulationDay_ReleasedOxygen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ReleasedOxygen.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_ReleasedOxygen.PromptChar = ' ';
            UGC_ModelSimulationDay_ReleasedNitrogen.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance38.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ReleasedNitrogen.CellAppearance = appearance38;
            UGC_ModelSimulationDay_ReleasedNitrogen.Header.ToolTipText = "Released Nitrogen (kg)";
            UGC_ModelSimulationDay_ReleasedNitrogen.Header.VisiblePosition = 19;
            UGC_ModelSimulationDay_ReleasedNitrogen.Hidden = true;
            UGC_ModelSimulationDay_ReleasedNitrogen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ReleasedNitrogen.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_ReleasedNitrogen.PromptChar = ' ';
            UGC_ModelSimulationDay_AveragePrimarySettlement.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance39.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_AveragePrimarySettlement.CellAppearance = appearance39;
            UGC_ModelSimulationDay_AveragePrimarySettlement.Header.Caption = "Average Primary Settlement";
            UGC_ModelSimulationDay_AveragePrimarySettlement.Header.ToolTipText = "Average primary settlement (m)";
            UGC_ModelSimulationDay_AveragePrimarySettlement.Header.VisiblePosition = 23;
            UGC_ModelSimulationDay_AveragePrimarySettlement.Hidden = true;
            UGC_ModelSimulationDay_AveragePrimarySettlement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_AveragePrimarySettlement.MaskInput = "nn.nnn";
            UGC_ModelSimulationDay_AveragePrimarySettlement.PromptChar = ' ';
            UGC_ModelSimulationDay_AverageSecondarySettlement.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance40.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_AverageSecondarySettlement.CellAppearance = appearance40;
            UGC_ModelSimulationDay_AverageSecondarySettlement.Header.Caption = "Average Secondary Settlement";
            UGC_ModelSimulationDay_AverageSecondarySettlement.Header.ToolTipText = "Average secondary settlement (m)";
            UGC_ModelSimulationDay_AverageSecondarySettlement.Header.VisiblePosition = 24;
            UGC_ModelSimulationDay_AverageSecondarySettlement.Hidden = true;
            UGC_ModelSimulationDay_AverageSecondarySettlement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_AverageSecondarySettlement.MaskInput = "nn.nnn";
            UGC_ModelSimulationDay_AverageSecondarySettlement.PromptChar = ' ';
            UGC_ModelSimulationDay_LandfillVolume.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance41.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_LandfillVolume.CellAppearance = appearance41;
            UGC_ModelSimulationDay_LandfillVolume.Header.Caption = "Landfill Volume";
            UGC_ModelSimulationDay_LandfillVolume.Header.ToolTipText = "Landfill volume (m3)";
            UGC_ModelSimulationDay_LandfillVolume.Header.VisiblePosition = 25;
            UGC_ModelSimulationDay_LandfillVolume.Hidden = true;
            UGC_ModelSimulationDay_LandfillVolume.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_LandfillVolume.MaskInput = "nnn,nnn,nnn.nnn";
            UGC_ModelSimulationDay_LandfillVolume.PromptChar = ' ';
            UGC_ModelSimulationDay_ExtraVolume.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance42.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_ExtraVolume.CellAppearance = appearance42;
            UGC_ModelSimulationDay_ExtraVolume.Header.Caption = "Extra Volume";
            UGC_ModelSimulationDay_ExtraVolume.Header.ToolTipText = "Extra volume (m3)";
            UGC_ModelSimulationDay_ExtraVolume.Header.VisiblePosition = 26;
            UGC_ModelSimulationDay_ExtraVolume.Hidden = true;
            UGC_ModelSimulationDay_ExtraVolume.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_ExtraVolume.MaskInput = "nnn,nnn,nnn.nnn";
            UGC_ModelSimulationDay_ExtraVolume.PromptChar = ' ';
            UGC_ModelSimulationDay_AverageTemperature.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance43.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_AverageTemperature.CellAppearance = appearance43;
            UGC_ModelSimulationDay_AverageTemperature.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UGC_ModelSimulationDay_AverageTemperature.Header.Caption = "Average Temperature";
            UGC_ModelSimulationDay_AverageTemperature.Header.ToolTipText = "Average temperature (ºC)";
            UGC_ModelSimulationDay_AverageTemperature.Header.VisiblePosition = 27;
            UGC_ModelSimulationDay_AverageTemperature.Hidden = true;
            UGC_ModelSimulationDay_AverageTemperature.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_AverageTemperature.MaskInput = "nnn.nn";
            UGC_ModelSimulationDay_AverageTemperature.PromptChar = ' ';
            UGC_ModelSimulationDay_GeneratedMethane.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance44.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_GeneratedMethane.CellAppearance = appearance44;
            UGC_ModelSimulationDay_GeneratedMethane.Header.Caption = "Generated Methane";
            UGC_ModelSimulationDay_GeneratedMethane.Header.ToolTipText = "Generated methane (kg)";
            UGC_ModelSimulationDay_GeneratedMethane.Header.VisiblePosition = 20;
            UGC_ModelSimulationDay_GeneratedMethane.Hidden = true;
            UGC_ModelSimulationDay_GeneratedMethane.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_GeneratedMethane.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_GeneratedMethane.PromptChar = ' ';
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance45.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.CellAppearance = appearance45;
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.Header.Caption = "Generated Carbon Dioxide";
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.Header.ToolTipText = "GeneratedCO2 - methanizedCO2 (kg)";
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.Header.VisiblePosition = 21;
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.Hidden = true;
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_GeneratedCarbonDioxide.PromptChar = ' ';
            UGC_ModelSimulationDay_GeneratedHydrogen.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance49.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_GeneratedHydrogen.CellAppearance = appearance49;
            UGC_ModelSimulationDay_GeneratedHydrogen.Header.Caption = "Generated Hydrogen";
            UGC_ModelSimulationDay_GeneratedHydrogen.Header.ToolTipText = "GeneratedH2 - methanizedH2 (kg)";
            UGC_ModelSimulationDay_GeneratedHydrogen.Header.VisiblePosition = 22;
            UGC_ModelSimulationDay_GeneratedHydrogen.Hidden = true;
            UGC_ModelSimulationDay_GeneratedHydrogen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_GeneratedHydrogen.MaskInput = "n,nnn.nnn";
            UGC_ModelSimulationDay_GeneratedHydrogen.PromptChar = ' ';
            UGC_ModelSimulationDay_Absorption.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance50.TextHAlignAsString = "Right";
            UGC_ModelSimulationDay_Absorption.CellAppearance = appearance50;
            UGC_ModelSimulationDay_Absorption.Header.Caption = "Absorbed Volume";
            UGC_ModelSimulationDay_Absorption.Header.ToolTipText = "Absorption (m3)";
            UGC_ModelSimulationDay_Absorption.Header.VisiblePosition = 9;
            UGC_ModelSimulationDay_Absorption.Hidden = true;
            UGC_ModelSimulationDay_Absorption.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            UGC_ModelSimulationDay_Absorption.MaskInput = "n,nnn,nnn.nnn";
            UGC_ModelSimulationDay_Absorption.Width = 104;
            UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayCell.Header.VisiblePosition = 29;
            UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayLCSType.Header.VisiblePosition = 30;
            UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayStream.Header.VisiblePosition = 31;
            ultraGridBand1.Columns.AddRange(new object[] {
            UGC_ModelSimulationDay_ModelID,
            UGC_ModelSimulationDay_SimulationID,
            UGC_ModelSimulationDay_DayID,
            UGC_ModelSimulationDay_TotalPrecipitationHeight,
            UGC_ModelSimulationDay_TotalPrecipitationVolume,
            UGC_ModelSimulationDay_Infiltration,
            UGC_ModelSimulationDay_ConnectedRunoff,
            UGC_ModelSimulationDay_NonConnectedRunoff,
            UGC_ModelSimulationDay_EvaporatedPrecipitation,
            UGC_ModelSimulationDay_EvaporatedSurfaceWater,
            UGC_ModelSimulationDay_EvaporatedSubsurfaceWater,
            UGC_ModelSimulationDay_TotalSurfaceWater,
            UGC_ModelSimulationDay_TotalLandfillMoistureContent,
            UGC_ModelSimulationDay_MaximumLandfillMoistureContent,
            UGC_ModelSimulationDay_ConsumedWater,
            UGC_ModelSimulationDay_ReleasedMethane,
            UGC_ModelSimulationDay_ReleasedCarbonDioxide,
            UGC_ModelSimulationDay_ReleasedHydrogen,
            UGC_ModelSimulationDay_ReleasedOxygen,
            UGC_ModelSimulationDay_ReleasedNitrogen,
            UGC_ModelSimulationDay_AveragePrimarySettlement,
            UGC_ModelSimulationDay_AverageSecondarySettlement,
            UGC_ModelSimulationDay_LandfillVolume,
            UGC_ModelSimulationDay_ExtraVolume,
            UGC_ModelSimulationDay_AverageTemperature,
            UGC_ModelSimulationDay_GeneratedMethane,
            UGC_ModelSimulationDay_GeneratedCarbonDioxide,
            UGC_ModelSimulationDay_GeneratedHydrogen,
            UGC_ModelSimulationDay_Absorption,
            UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayCell,
            UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayLCSType,
            UGC_ModelSimulationDay_FK_ModelSimulationDay_ModelSimulationDayStream});
            appearance51.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance51.ForeColor = System.Drawing.Color.SteelBlue;
            appearance51.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance51;
            //
            // gridPrincipal.DisplayLayout.Bands
            //
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_CellID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_WasteDryWeight.Header.VisiblePosition = 4;
            UGC_ModelSimulationDay_ModelSimulationDayCell_BottonElevation.Header.VisiblePosition = 5;
            UGC_ModelSimulationDay_ModelSimulationDayCell_TopElevation.Header.VisiblePosition = 6;
            UGC_ModelSimulationDay_ModelSimulationDayCell_SurfaceWaterDepth.Header.VisiblePosition = 7;
            UGC_ModelSimulationDay_ModelSimulationDayCell_SaturationMoisture.Header.VisiblePosition = 8;
            UGC_ModelSimulationDay_ModelSimulationDayCell_CoverMoistureContent.Header.VisiblePosition = 9;
            UGC_ModelSimulationDay_ModelSimulationDayCell_MoistureContent.Header.VisiblePosition = 10;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ResidualMoisture.Header.VisiblePosition = 11;
            UGC_ModelSimulationDay_ModelSimulationDayCell_MinimumMoisture.Header.VisiblePosition = 12;
            UGC_ModelSimulationDay_ModelSimulationDayCell_VerticalFlowModel.Header.VisiblePosition = 13;
            UGC_ModelSimulationDay_ModelSimulationDayCell_MoistureCurveValue.Header.VisiblePosition = 14;
            UGC_ModelSimulationDay_ModelSimulationDayCell_VerticalFlowTime.Header.VisiblePosition = 15;
            UGC_ModelSimulationDay_ModelSimulationDayCell_MaximumGradientTime.Header.VisiblePosition = 16;
            UGC_ModelSimulationDay_ModelSimulationDayCell_MaximumSaturationThickness.Header.VisiblePosition = 17;
            UGC_ModelSimulationDay_ModelSimulationDayCell_Beta.Header.VisiblePosition = 18;
            UGC_ModelSimulationDay_ModelSimulationDayCell_SaturationElevation.Header.VisiblePosition = 19;
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialVerticalFlowTime.Header.VisiblePosition = 20;
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialMaximumGradientTime.Header.VisiblePosition = 21;
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialMaximumSaturationThickness.Header.VisiblePosition = 22;
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialBeta.Header.VisiblePosition = 23;
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialSaturationElevation.Header.VisiblePosition = 24;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ConsumedWater.Header.VisiblePosition = 25;
            UGC_ModelSimulationDay_ModelSimulationDayCell_Methane.Header.VisiblePosition = 26;
            UGC_ModelSimulationDay_ModelSimulationDayCell_CarbonDioxide.Header.VisiblePosition = 27;
            UGC_ModelSimulationDay_ModelSimulationDayCell_Hydrogen.Header.VisiblePosition = 28;
            UGC_ModelSimulationDay_ModelSimulationDayCell_Oxygen.Header.VisiblePosition = 29;
            UGC_ModelSimulationDay_ModelSimulationDayCell_Nitrogen.Header.VisiblePosition = 30;
            UGC_ModelSimulationDay_ModelSimulationDayCell_PrimarySettlement.Header.VisiblePosition = 31;
            UGC_ModelSimulationDay_ModelSimulationDayCell_SecondarySettlement.Header.VisiblePosition = 32;
            UGC_ModelSimulationDay_ModelSimulationDayCell_AverageOverloadPressure.Header.VisiblePosition = 33;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ApparentSpecificWeight.Header.VisiblePosition = 34;
            UGC_ModelSimulationDay_ModelSimulationDayCell_Temperature.Header.VisiblePosition = 35;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedMethane.Header.VisiblePosition = 36;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedCarbonDioxide.Header.VisiblePosition = 37;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedHydrogen.Header.VisiblePosition = 38;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedOxygen.Header.VisiblePosition = 39;
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedNitrogen.Header.VisiblePosition = 40;
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialChanelsFraction.Header.VisiblePosition = 41;
            UGC_ModelSimulationDay_ModelSimulationDayCell_WasteHHydraulicConductivity.Header.VisiblePosition = 43;
            UGC_ModelSimulationDay_ModelSimulationDayCell_WasteVHydraulicConductivity.Header.VisiblePosition = 46;
            UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedMethane.Header.VisiblePosition = 42;
            UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedCarbonDioxide.Header.VisiblePosition = 44;
            UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedHydrogen.Header.VisiblePosition = 49;
            UGC_ModelSimulationDay_ModelSimulationDayCell_RemainingPrimarySettlement.Header.VisiblePosition = 45;
            UGC_ModelSimulationDay_ModelSimulationDayCell_RemainingSecondarySettlement.Header.VisiblePosition = 48;
            UGC_ModelSimulationDay_ModelSimulationDayCell_IsDrainFull.Header.VisiblePosition = 47;
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellElement.Header.VisiblePosition = 50;
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellStream.Header.VisiblePosition = 51;
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellComponent.Header.VisiblePosition = 52;
            ugbFK_ModelSimulationDay_ModelSimulationDayCell.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_ModelID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_SimulationID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_DayID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_CellID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_WasteDryWeight,
            UGC_ModelSimulationDay_ModelSimulationDayCell_BottonElevation,
            UGC_ModelSimulationDay_ModelSimulationDayCell_TopElevation,
            UGC_ModelSimulationDay_ModelSimulationDayCell_SurfaceWaterDepth,
            UGC_ModelSimulationDay_ModelSimulationDayCell_SaturationMoisture,
            UGC_ModelSimulationDay_ModelSimulationDayCell_CoverMoistureContent,
            UGC_ModelSimulationDay_ModelSimulationDayCell_MoistureContent,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ResidualMoisture,
            UGC_ModelSimulationDay_ModelSimulationDayCell_MinimumMoisture,
            UGC_ModelSimulationDay_ModelSimulationDayCell_VerticalFlowModel,
            UGC_ModelSimulationDay_ModelSimulationDayCell_MoistureCurveValue,
            UGC_ModelSimulationDay_ModelSimulationDayCell_VerticalFlowTime,
            UGC_ModelSimulationDay_ModelSimulationDayCell_MaximumGradientTime,
            UGC_ModelSimulationDay_ModelSimulationDayCell_MaximumSaturationThickness,
            UGC_ModelSimulationDay_ModelSimulationDayCell_Beta,
            UGC_ModelSimulationDay_ModelSimulationDayCell_SaturationElevation,
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialVerticalFlowTime,
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialMaximumGradientTime,
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialMaximumSaturationThickness,
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialBeta,
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialSaturationElevation,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ConsumedWater,
            UGC_ModelSimulationDay_ModelSimulationDayCell_Methane,
            UGC_ModelSimulationDay_ModelSimulationDayCell_CarbonDioxide,
            UGC_ModelSimulationDay_ModelSimulationDayCell_Hydrogen,
            UGC_ModelSimulationDay_ModelSimulationDayCell_Oxygen,
            UGC_ModelSimulationDay_ModelSimulationDayCell_Nitrogen,
            UGC_ModelSimulationDay_ModelSimulationDayCell_PrimarySettlement,
            UGC_ModelSimulationDay_ModelSimulationDayCell_SecondarySettlement,
            UGC_ModelSimulationDay_ModelSimulationDayCell_AverageOverloadPressure,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ApparentSpecificWeight,
            UGC_ModelSimulationDay_ModelSimulationDayCell_Temperature,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedMethane,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedCarbonDioxide,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedHydrogen,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedOxygen,
            UGC_ModelSimulationDay_ModelSimulationDayCell_ReleasedNitrogen,
            UGC_ModelSimulationDay_ModelSimulationDayCell_PreferentialChanelsFraction,
            UGC_ModelSimulationDay_ModelSimulationDayCell_WasteHHydraulicConductivity,
            UGC_ModelSimulationDay_ModelSimulationDayCell_WasteVHydraulicConductivity,
            UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedMethane,
            UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedCarbonDioxide,
            UGC_ModelSimulationDay_ModelSimulationDayCell_GeneratedHydrogen,
            UGC_ModelSimulationDay_ModelSimulationDayCell_RemainingPrimarySettlement,
            UGC_ModelSimulationDay_ModelSimulationDayCell_RemainingSecondarySettlement,
            UGC_ModelSimulationDay_ModelSimulationDayCell_IsDrainFull,
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellElement,
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellStream,
            ugcFK_ModelSimulationDay_ModelSimulationDayCell_FK_ModelSimulationDayCell_ModelSimulationDayCellComponent});
            appearance67.BackColor = System.Drawing.Color.Thistle;
            appearance67.ForeColor = System.Drawing.Color.Purple;
            appearance67.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ugbFK_ModelSimulationDay_ModelSimulationDayCell.Header.Appearance = appearance67;
            appearance68.BorderColor = System.Drawing.Color.Purple;
            ugbFK_ModelSimulationDay_ModelSimulationDayCell.Override.CellAppearance = appearance68;
            appearance69.BackColor = System.Drawing.Color.Thistle;
            ugbFK_ModelSimulationDay_ModelSimulationDayCell.Override.HeaderAppearance = appearance69;
            appearance70.BackColor = System.Drawing.Color.LavenderBlush;
            appearance70.BorderColor = System.Drawing.Color.Purple;
            ugbFK_ModelSimulationDay_ModelSimulationDayCell.Override.RowAppearance = appearance70;
            appearance71.BackColor = System.Drawing.Color.Thistle;
            ugbFK_ModelSimulationDay_ModelSimulationDayCell.Override.RowSelectorAppearance = appearance71;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_CellID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_WasteElementID.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_ReadilyBiodegradable.Header.VisiblePosition = 5;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_SlowlyBiodegradable.Header.VisiblePosition = 6;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_NonBiodegradable.Header.VisiblePosition = 7;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_NonAccesible.Header.VisiblePosition = 8;
            ubFK_ModelSimulationDay_ModelSimulationDayCellElement.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_ModelID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_SimulationID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_DayID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_CellID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_WasteElementID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_ReadilyBiodegradable,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_SlowlyBiodegradable,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_NonBiodegradable,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellElement_NonAccesible});
            appearance72.BackColor = System.Drawing.Color.Khaki;
            appearance72.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance72.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ubFK_ModelSimulationDay_ModelSimulationDayCellElement.Header.Appearance = appearance72;
            appearance73.BorderColor = System.Drawing.Color.Khaki;
            ubFK_ModelSimulationDay_ModelSimulationDayCellElement.Override.CellAppearance = appearance73;
            appearance74.BackColor = System.Drawing.Color.Khaki;
            ubFK_ModelSimulationDay_ModelSimulationDayCellElement.Override.HeaderAppearance = appearance74;
            appearance75.BackColor = System.Drawing.Color.LightYellow;
            appearance75.BorderColor = System.Drawing.Color.Khaki;
            ubFK_ModelSimulationDay_ModelSimulationDayCellElement.Override.RowAppearance = appearance75;
            appearance76.BackColor = System.Drawing.Color.Khaki;
            ubFK_ModelSimulationDay_ModelSimulationDayCellElement.Override.RowSelectorAppearance = appearance76;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_CellID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_LeachateStreamID.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_Volume.Header.VisiblePosition = 5;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_COD.Header.VisiblePosition = 6;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_BOD.Header.VisiblePosition = 7;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_Temperature.Header.VisiblePosition = 8;
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent.Header.VisiblePosition = 9;
            ubFK_ModelSimulationDay_ModelSimulationDayCellStream.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_ModelID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_SimulationID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_DayID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_CellID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_LeachateStreamID,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_Volume,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_COD,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_BOD,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_Temperature,
            ugcFK_ModelSimulationDayCell_ModelSimulationDayCellStream_FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent});
            appearance77.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance77.ForeColor = System.Drawing.Color.DarkGreen;
            appearance77.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ubFK_ModelSimulationDay_ModelSimulationDayCellStream.Header.Appearance = appearance77;
            appearance78.BorderColor = System.Drawing.Color.ForestGreen;
            ubFK_ModelSimulationDay_ModelSimulationDayCellStream.Override.CellAppearance = appearance78;
            appearance79.BackColor = System.Drawing.Color.DarkSeaGreen;
            ubFK_ModelSimulationDay_ModelSimulationDayCellStream.Override.HeaderAppearance = appearance79;
            appearance80.BackColor = System.Drawing.Color.Honeydew;
            appearance80.BorderColor = System.Drawing.Color.ForestGreen;
            ubFK_ModelSimulationDay_ModelSimulationDayCellStream.Override.RowAppearance = appearance80;
            appearance81.BackColor = System.Drawing.Color.DarkSeaGreen;
            ubFK_ModelSimulationDay_ModelSimulationDayCellStream.Override.RowSelectorAppearance = appearance81;
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_CellID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_LeachateStreamID.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_LeachateComponentID.Header.VisiblePosition = 5;
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_Value.Header.VisiblePosition = 6;
            ugbFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_ModelID,
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_SimulationID,
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_DayID,
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_CellID,
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_LeachateStreamID,
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_LeachateComponentID,
            ugcFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent_Value});
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_CellID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_LeachateComponentID.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_Value.Header.VisiblePosition = 5;
            ugbFK_ModelSimulationDay_ModelSimulationDayCellComponent.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_ModelID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_SimulationID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_DayID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_CellID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_LeachateComponentID,
            ugcFK_ModelSimulationDay_ModelSimulationDayCellComponent_Value});
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_LCSTypeID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_Volume.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_COD.Header.VisiblePosition = 5;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_BOD.Header.VisiblePosition = 6;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_Temperature.Header.VisiblePosition = 7;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent.Header.VisiblePosition = 8;
            ubFK_ModelSimulationDay_ModelSimulationDayLCSType.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_SimulationID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_DayID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_LCSTypeID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_Volume,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_COD,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_BOD,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_Temperature,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent});
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_LCSTypeID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_LeachateComponentID.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_Value.Header.VisiblePosition = 5;
            ugbFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_ModelID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_SimulationID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_DayID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_LCSTypeID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_LeachateComponentID,
            ugcFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent_Value});
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_LeachateStreamID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_Volume.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_COD.Header.VisiblePosition = 5;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_BOD.Header.VisiblePosition = 6;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_Temperature.Header.VisiblePosition = 7;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent.Header.VisiblePosition = 8;
            ubFK_ModelSimulationDay_ModelSimulationDayStream.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_SimulationID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_DayID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_LeachateStreamID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_Volume,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_COD,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_BOD,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_Temperature,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent});
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_ModelID.Header.VisiblePosition = 0;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_SimulationID.Header.VisiblePosition = 1;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_DayID.Header.VisiblePosition = 2;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_LeachateStreamID.Header.VisiblePosition = 3;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_LeachateComponentID.Header.VisiblePosition = 4;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Value.Header.VisiblePosition = 5;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Decanted.Header.VisiblePosition = 6;
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Degraded.Header.VisiblePosition = 7;
            ugbFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent.Columns.AddRange(new object[] {
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_ModelID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_SimulationID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_DayID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_LeachateStreamID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_LeachateComponentID,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Value,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Decanted,
            ugcFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent_Degraded});
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ugbFK_ModelSimulationDay_ModelSimulationDayCell);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ubFK_ModelSimulationDay_ModelSimulationDayCellElement);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ubFK_ModelSimulationDay_ModelSimulationDayCellStream);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ugbFK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ugbFK_ModelSimulationDay_ModelSimulationDayCellComponent);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ubFK_ModelSimulationDay_ModelSimulationDayLCSType);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ugbFK_ModelSimulationDay_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ubFK_ModelSimulationDay_ModelSimulationDayStream);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ugbFK_ModelSimulationDay_ModelSimulationDayStream_ModelSimulationDayStreamComponent);
            //
            // gridPrincipal.DisplayLayout
            //
            appearance82.BackColor = System.Drawing.Color.SteelBlue;
            appearance82.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance82;
            appearance83.BackColor = System.Drawing.Color.AliceBlue;
            appearance83.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance83;
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance84;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance85.BackColor = System.Drawing.Color.AliceBlue;
            appearance85.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance85;
            appearance86.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance86.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance86;
            appearance87.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance87;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance88.BackColor = System.Drawing.Color.AliceBlue;
            appearance88.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance88;
            appearance89.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance89;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridPrincipal.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
            this.gridPrincipal.Size = new System.Drawing.Size(376, 212);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            //
            // modelSimulationData
            //
            this.modelSimulationData.DataSetName = "ModelSimulationData";
            this.modelSimulationData.EnforceConstraints = false;
            this.modelSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // ModelSimulationDayGridForm
            //
            this.ClientSize = new System.Drawing.Size(376, 293);
            this.FormIcon = "MeteorologicalDay";
            this.MainDataSet = this.modelSimulationData;
            this.MainDataTable = this.modelSimulationData.ModelSimulationDay;
            this.Name = "ModelSimulationDayGridForm";
            this.Text = "Model simulation daily data";
            this.Load += new System.EventHandler(this.ModelSimulationDayGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelSimulationData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * A Windows Forms grid form that shows models from a ModelData dataset, with child bands for
 * layers, terrain and cells and hidden view bands. When it is built with a nonzero model ID, Load
 * fetches that model's full data through ModelServices and merges it into the bound dataset;
 * otherwise it switches the base form's QueryMode on. Integer ARGB columns are copied into
 * color-picker columns when rows initialize, and copied back after edits. A toolbar button
 * renumbers the filling order of cell rows around the rows the user selected.
 */
using System;

namespace GALVONIX.Moduelo.Presentation
{
    public class ModelGridForm : GALVONIX.Core.Presentation.GridForm
    {
        /// <summary>
        /// The dataset instance the grid is bound to (DataMember "Model") and the form's
        /// MainDataSet; LoadModelData merges into it rather than replacing it, so those bindings
        /// stay valid.
        /// </summary>
        private GALVONIX.Moduelo.Common.DataSets.ModelData modelData;
        /// <summary>
        /// Zero means no model was given, and Load then enters query mode instead of loading.
        /// </summary>
        private int modelID = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ModelGridForm()
        {
            InitializeComponent();
        }

        public ModelGridForm(int modelID)
        {
            InitializeComponent();
            // Stored only after InitializeComponent; it is read once, in the Load handler.
            this.modelID = modelID;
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Model Grid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeFillingOrder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeFillingOrder");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelGridForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Model", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellSizeX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellSizeY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellsNumberX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellsNumberY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellsNumberZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FloorColor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EquivalentConductance");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternalWaterTable");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_Model_ModelLayer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_Model_ModelTerrain");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_Model_ModelCell");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_Model_ModelView");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FloorColorSelector", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_Model_ModelLayer", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LayerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LayerThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Opacity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColorSelector", 0);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_Model_ModelTerrain", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Height");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellsNumber");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_Model_ModelCell", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FillingOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RunOffDirection");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RunOffManagement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSOperationTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSClosureTypeID");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_Model_ModelView", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraScaleCenterX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraScaleCenterY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraScaleCenterZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraScaleX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraScaleY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraScaleZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraRotateAxisX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraRotateAxisY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraRotateAxisZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraRotateAngle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraTranslateX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraTranslateY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CameraTranslateZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelScaleFactorZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBaseImageVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFloorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTerrainVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FloorSeparatorPercentage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerrainSeparatorPercentage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellSeparatorPercentage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseImageOpacity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseImageLayer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTerrainAltitudeColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellAltitudeColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellFillingOrderVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellTypeColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellTypeImageVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellLCSTypeColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellLCSTypeImageVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellRunOffDirectionColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellRunOffDirectionImageVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellRunOffManagementColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellRunOffManagementImageVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellLRSOperationTypeColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellLRSOperationTypeImageVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellLRSClosureTypeColorVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCellLRSClosureTypeImageVisible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelView_ModelViewColumnVisibility");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelView_ModelViewLayerVisibility");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelView_ModelViewColumnVisibility", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Visible");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelView_ModelViewLayerVisibility", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Layer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Visible");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(13416657);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(13505532);
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            this.modelData = new GALVONIX.Moduelo.Common.DataSets.ModelData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFormToolbarsManager
            // 
            this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
            ultraToolbar1.DockedColumn = 1;
            ultraToolbar1.DockedRow = 1;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            ultraToolbar1.Text = "Model Grid";
            this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool1.SharedPropsInternal.Caption = "Change Filling Order";
            buttonTool1.SharedPropsInternal.ToolTipText = "Change filling order in selected cell rows";
            this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            this.gridFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(580, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(580, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(580, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(580, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
            this.gridFormStatusBar.Size = new System.Drawing.Size(580, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "Model";
            this.gridPrincipal.DataSource = this.modelData;
            appearance2.BackColor = System.Drawing.Color.AliceBlue;
            appearance2.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Code";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 194;
            ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 242;
            ultraGridColumn4.Header.Caption = "Origin X";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn5.Header.Caption = "Origin Y";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn6.Header.Caption = "Origin Z";
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn7.Header.Caption = "Cell Size X";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.Caption = "Cell Size Y";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.Caption = "Cells Number X";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn10.Header.Caption = "Cells Number Y";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance3;
            ultraGridColumn14.Header.Caption = "Equivalent Conductance";
            ultraGridColumn14.Header.ToolTipText = "1/s";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskInput = "n.nnnnnnnn";
            ultraGridColumn14.PromptChar = ' ';
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance4;
            ultraGridColumn15.Header.Caption = "External WaterTable";
            ultraGridColumn15.Header.ToolTipText = "meters";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn15.MaskInput = "n,nnn.nnnnn";
            ultraGridColumn15.PromptChar = ' ';
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn20.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn20.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn20.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn20.DataType = typeof(System.Drawing.Color);
            ultraGridColumn20.Header.Caption = "Floor Color";
            ultraGridColumn20.Header.VisiblePosition = 15;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn20.Width = 160;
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
            ultraGridColumn20});
            appearance5.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance5.ForeColor = System.Drawing.Color.SteelBlue;
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand1.Header.Appearance = appearance5;
            ultraGridColumn21.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "Code";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn23.Header.Caption = "Layer Thickness";
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn26.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn26.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn26.DataType = typeof(System.Drawing.Color);
            ultraGridColumn26.Header.Caption = "Color";
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn26.Width = 160;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            appearance6.BackColor = System.Drawing.Color.Thistle;
            appearance6.ForeColor = System.Drawing.Color.Purple;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand2.Header.Appearance = appearance6;
            ultraGridBand2.Header.Caption = "Layers";
            ultraGridBand2.HeaderVisible = true;
            appearance7.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.LavenderBlush;
            appearance9.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.Thistle;
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand2.Override.RowSelectorHeaderAppearance = appearance11;
            ultraGridColumn27.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "Position X";
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn29.Header.Caption = "Position Y";
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn30.Header.Caption = "Real Height";
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn31.Header.Caption = "Layers";
            ultraGridColumn31.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            appearance12.BackColor = System.Drawing.Color.Khaki;
            appearance12.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand3.Header.Appearance = appearance12;
            ultraGridBand3.Header.Caption = "Terrain";
            ultraGridBand3.HeaderVisible = true;
            appearance13.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.CellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.HeaderAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.LightYellow;
            appearance15.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowSelectorAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.Khaki;
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand3.Override.RowSelectorHeaderAppearance = appearance17;
            ultraGridColumn32.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.Caption = "Code";
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.Caption = "Position X";
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn35.Header.Caption = "Position Y";
            ultraGridColumn35.Header.VisiblePosition = 5;
            ultraGridColumn36.Header.Caption = "Layer";
            ultraGridColumn36.Header.VisiblePosition = 6;
            ultraGridColumn37.Header.Caption = "Cell Type";
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridColumn37.Width = 146;
            ultraGridColumn38.Header.Caption = "Filling Order";
            ultraGridColumn38.Header.VisiblePosition = 3;
            ultraGridColumn39.Header.Caption = "LCS Type";
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn39.Width = 129;
            ultraGridColumn40.Header.Caption = "Run-off Direction";
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn41.Header.Caption = "Run-off Management";
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn42.Header.Caption = "LRS Operation Type";
            ultraGridColumn42.Header.VisiblePosition = 10;
            ultraGridColumn43.Header.Caption = "LRS Closure Type";
            ultraGridColumn43.Header.VisiblePosition = 11;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn43});
            appearance18.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance18.ForeColor = System.Drawing.Color.DarkGreen;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand4.Header.Appearance = appearance18;
            ultraGridBand4.Header.Caption = "Cells";
            ultraGridBand4.HeaderVisible = true;
            appearance19.BorderColor = System.Drawing.Color.ForestGreen;
            ultraGridBand4.Override.CellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.DarkSeaGreen;
            ultraGridBand4.Override.HeaderAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.Honeydew;
            appearance21.BorderColor = System.Drawing.Color.ForestGreen;
            ultraGridBand4.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.DarkSeaGreen;
            ultraGridBand4.Override.RowSelectorAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand4.Override.RowSelectorHeaderAppearance = appearance23;
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn47.Header.VisiblePosition = 3;
            ultraGridColumn48.Header.VisiblePosition = 4;
            ultraGridColumn49.Header.VisiblePosition = 5;
            ultraGridColumn50.Header.VisiblePosition = 6;
            ultraGridColumn51.Header.VisiblePosition = 7;
            ultraGridColumn52.Header.VisiblePosition = 8;
            ultraGridColumn53.Header.VisiblePosition = 9;
            ultraGridColumn54.Header.VisiblePosition = 10;
            ultraGridColumn55.Header.VisiblePosition = 11;
            ultraGridColumn56.Header.VisiblePosition = 12;
            ultraGridColumn57.Header.VisiblePosition = 13;
            ultraGridColumn58.Header.VisiblePosition = 14;
            ultraGridColumn59.Header.VisiblePosition = 15;
            ultraGridColumn60.Header.VisiblePosition = 16;
            ultraGridColumn61.Header.VisiblePosition = 17;
            ultraGridColumn62.Header.VisiblePosition = 18;
            ultraGridColumn63.Header.VisiblePosition = 19;
            ultraGridColumn64.Header.VisiblePosition = 20;
            ultraGridColumn65.Header.VisiblePosition = 21;
            ultraGridColumn66.Header.VisiblePosition = 22;
            ultraGridColumn67.Header.VisiblePosition = 23;
            ultraGridColumn68.Header.VisiblePosition = 25;
            ultraGridColumn69.Header.VisiblePosition = 27;
            ultraGridColumn70.Header.VisiblePosition = 24;
            ultraGridColumn71.Header.VisiblePosition = 26;
            ultraGridColumn72.Header.VisiblePosition = 28;
            ultraGridColumn73.Header.VisiblePosition = 29;
            ultraGridColumn74.Header.VisiblePosition = 30;
            ultraGridColumn75.Header.VisiblePosition = 31;
            ultraGridColumn76.Header.VisiblePosition = 32;
            ultraGridColumn77.Header.VisiblePosition = 33;
            ultraGridColumn78.Header.VisiblePosition = 34;
            ultraGridColumn79.Header.VisiblePosition = 35;
            ultraGridColumn80.Header.VisiblePosition = 36;
            ultraGridColumn81.Header.VisiblePosition = 37;
            ultraGridColumn82.Header.VisiblePosition = 38;
            ultraGridColumn83.Header.VisiblePosition = 39;
            ultraGridColumn84.Header.VisiblePosition = 40;
            ultraGridColumn85.Header.VisiblePosition = 41;
            ultraGridColumn86.Header.VisiblePosition = 42;
            ultraGridBand5.Columns.AddRange(new object[] {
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
            ultraGridColumn86});
            ultraGridBand5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridBand5.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridColumn89.Header.VisiblePosition = 2;
            ultraGridColumn90.Header.VisiblePosition = 3;
            ultraGridColumn91.Header.VisiblePosition = 4;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridBand6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridBand6.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95});
            ultraGridBand7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridBand7.Hidden = true;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            appearance24.BackColor = System.Drawing.Color.SteelBlue;
            appearance24.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.AliceBlue;
            appearance25.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance27.BackColor = System.Drawing.Color.AliceBlue;
            appearance27.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance28.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance30.BackColor = System.Drawing.Color.AliceBlue;
            appearance30.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueList1.Key = "RunOffDirection";
            valueListItem1.DisplayText = "<None>";
            valueListItem2.DataValue = "U";
            valueListItem2.DisplayText = "Up";
            valueListItem3.DataValue = "D";
            valueListItem3.DisplayText = "Down";
            valueListItem4.DataValue = "L";
            valueListItem4.DisplayText = "Left";
            valueListItem5.DataValue = "R";
            valueListItem5.DisplayText = "Right";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            valueList2.Key = "RunOffManagement";
            valueListItem6.DisplayText = "<None>";
            valueListItem7.DataValue = "CO";
            valueListItem7.DisplayText = "Connected";
            valueListItem8.DataValue = "NC";
            valueListItem8.DisplayText = "Not Connected";
            valueListItem9.DataValue = "CB";
            valueListItem9.DisplayText = "Combined";
            valueListItem10.DataValue = "DK";
            valueListItem10.DisplayText = "Dike";
            valueListItem11.DataValue = "NE";
            valueListItem11.DisplayText = "No Evacuation";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2});
            this.gridPrincipal.Size = new System.Drawing.Size(580, 189);
            this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            // 
            // modelData
            // 
            this.modelData.DataSetName = "ModelData";
            this.modelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ModelGridForm
            // 
            this.ClientSize = new System.Drawing.Size(580, 266);
            this.DataProvider = "GALVONIX.Moduelo.Services.ModelServices, GALVONIX.Moduelo.Services, Version=1.0.2804.331" +
    "22, Culture=neutral, PublicKeyToken=null";
            this.FormIcon = "Model";
            this.LoadMethod = "GetModelData";
            this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.QueryObject;
            this.MainDataSet = this.modelData;
            this.MainDataTable = this.modelData.Model;
            this.Name = "ModelGridForm";
            this.Text = "Models";
            this.UpdateMethod = "UpdateModelData";
            this.Load += new System.EventHandler(this.ModelGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void ModelGridForm_Load(object sender, System.EventArgs e)
        {
            if (modelID == 0)
            {
                QueryMode = true;
            }
            else
            {
                LoadModelData();
            }
        }

        /// <summary>
        /// Matches the "ChangeFillingOrder" key given to the toolbar button tool in
        /// InitializeComponent; clicks on any other tool key are ignored here.
        /// </summary>
        private void gridFormToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ChangeFillingOrder":
                    ChangeFillingOrder();
                    break;
            }
        }

        /// <summary>
        /// Bands[3] is the cell band (FK_Model_ModelCell), the same index ChangeFillingOrder tests.
        /// Each code column becomes a validating dropdown fed by a DropDowns list, which replaces
        /// any value list set earlier.
        /// </summary>
        private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            GALVONIX.Core.Presentation.LayoutManager.ManageLayout(gridPrincipal, "ModelGridForm");
            // Cells
            gridPrincipal.DisplayLayout.Bands[3].Columns["CellTypeID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[3].Columns["CellTypeID"].ValueList = DropDowns.CellTypeDD;
            gridPrincipal.DisplayLayout.Bands[3].Columns["LCSTypeID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[3].Columns["LCSTypeID"].ValueList = DropDowns.LCSTypeDD;
            gridPrincipal.DisplayLayout.Bands[3].Columns["RunOffDirection"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[3].Columns["RunOffDirection"].ValueList = DropDowns.RunOffDirectionDD;
            gridPrincipal.DisplayLayout.Bands[3].Columns["RunOffManagement"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[3].Columns["RunOffManagement"].ValueList = DropDowns.RunOffManagementDD;
            gridPrincipal.DisplayLayout.Bands[3].Columns["LRSOperationTypeID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[3].Columns["LRSOperationTypeID"].ValueList = DropDowns.LRSOperationTypeDD;
            gridPrincipal.DisplayLayout.Bands[3].Columns["LRSClosureTypeID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[3].Columns["LRSClosureTypeID"].ValueList = DropDowns.LRSClosureTypeDD;
        }

        /// <summary>
        /// Fills the unbound selector columns from stored integers: band 0 holds model rows
        /// (FloorColor) and band 1 holds layer rows (Color). For example, a stored -16776961
        /// becomes Color.FromArgb(-16776961), which is opaque blue (A=255, R=0, G=0, B=255). A
        /// DBNull value leaves the selector empty.
        /// </summary>
        private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                if (e.Row.Cells["FloorColor"].Value != System.DBNull.Value)
                {
                    System.Drawing.Color tColor = System.Drawing.Color.FromArgb(Convert.ToInt32(e.Row.Cells["FloorColor"].Value));
                    e.Row.Cells["FloorColorSelector"].Value = tColor;
                }
            }
            if (e.Row.Band.Index == 1)
            {
                if (e.Row.Cells["Color"].Value != System.DBNull.Value)
                {
                    System.Drawing.Color tColor = System.Drawing.Color.FromArgb(Convert.ToInt32(e.Row.Cells["Color"].Value));
                    e.Row.Cells["ColorSelector"].Value = tColor;
                }
            }
        }

        /// <summary>
        /// Reverse of InitializeRow: a picked color is stored as its ToArgb integer, and a cleared
        /// picker stores DBNull. Writing FloorColor or Color does not re-enter either branch,
        /// because only the selector keys are matched.
        /// </summary>
        private void gridPrincipal_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "FloorColorSelector")
            {
                if (e.Cell.Value == null)
                {
                    e.Cell.Row.Cells["FloorColor"].Value = DBNull.Value;
                }
                else
                {
                    System.Drawing.Color tColor = (System.Drawing.Color)e.Cell.Value;
                    e.Cell.Row.Cells["FloorColor"].Value = tColor.ToArgb();
                }
            }
            if (e.Cell.Column.Key == "ColorSelector")
            {
                if (e.Cell.Value == null)
                {
                    e.Cell.Row.Cells["Color"].Value = DBNull.Value;
                }
                else
                {
                    System.Drawing.Color tColor = (System.Drawing.Color)e.Cell.Value;
                    e.Cell.Row.Cells["Color"].Value = tColor.ToArgb();
                }
            }
        }

        /// <summary>
        /// Merging into the existing modelData keeps the grid's DataSource. DataBind then refreshes
        /// the rows, and ShowRowsInfo refreshes the base form's row display.
        /// </summary>
        private void LoadModelData()
        {
            GALVONIX.Moduelo.Services.ModelServices tModelServices = new GALVONIX.Moduelo.Services.ModelServices();
            GALVONIX.Moduelo.Common.DataSets.ModelData tModelData = tModelServices.GetModelFullDataByID(modelID);
            modelData.Merge(tModelData);
            gridPrincipal.DataBind();
            ShowRowsInfo();
        }

        private void ChangeFillingOrder()
        {
            if (gridPrincipal.Selected.Rows.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("You must select at least one record.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // Only the first selected row's band is tested against the cell band index.
            if (gridPrincipal.Selected.Rows[0].Band.Index != 3)
            {
                System.Windows.Forms.MessageBox.Show("You must select at least one cell record.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            Infragistics.Win.UltraWinGrid.UltraGridBand CellsBand = gridPrincipal.DisplayLayout.Bands[3];
            // The steps below assume that enumeration order equals filling order, so exactly one
            // sort column is required: FillingOrder, ascending.
            if (CellsBand.SortedColumns.Count != 1 || CellsBand.SortedColumns.Contains(CellsBand.Columns["FillingOrder"]) == false ||
                CellsBand.SortedColumns[0].SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.Ascending)
            {
                System.Windows.Forms.MessageBox.Show("You must order cell records only by FillingOrder ascending.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return ;
            }
            string tRepeatedValues = "";
            int tFillingOrderValue = 0;
            // Because rows are sorted, equal orders are adjacent, and each row is compared with
            // the previous one. The > 0 test skips the first row and zero values. For orders
            // 1,2,2,3,3,3 the message is "2, 3, 3". The message only informs; processing
            // continues.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow tRow in CellsBand.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow))
            {
                int tNewValue = Convert.ToInt32(tRow.Cells["FillingOrder"].Value);
                if (tFillingOrderValue > 0 && tFillingOrderValue == tNewValue)
                {
                    if (tRepeatedValues.Length > 0) tRepeatedValues += ", ";
                    tRepeatedValues += tNewValue;
                }
                tFillingOrderValue = tNewValue;
            }
            if (tRepeatedValues.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show(tRepeatedValues, "Repeated filling orders", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            // Cancelling the dialog returns before any row is changed.
            int tNewFillingOrderValue = 1;
            NewFillingOrderForm tForm = new NewFillingOrderForm();
            if (tForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tNewFillingOrderValue = tForm.FillingOrder;
            }
            else
            {
                return;
            }
            int tFirstNewValue = tNewFillingOrderValue;
            int tIncrementValue = gridPrincipal.Selected.Rows.Count;
            // Selected rows get consecutive values starting at the entered number, in enumeration
            // order. Unselected rows at or above that number shift up by the selected count.
            // Example: orders 1 to 5, rows 2 and 4 selected, entry 2. Row 2 becomes 2 and row 4
            // becomes 3; row 1 stays 1, row 3 becomes 5 and row 5 becomes 7. Update commits each
            // row.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow tRow in CellsBand.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow))
            {
                if (tRow.Selected)
                {
                    tRow.Cells["FillingOrder"].Value = tNewFillingOrderValue;
                    tRow.Update();
                    tNewFillingOrderValue++;
                }
                else
                {
                    int tValueNewValue = Convert.ToInt32(tRow.Cells["FillingOrder"].Value);
                    if (tValueNewValue >= tFirstNewValue)
                        tValueNewValue += tIncrementValue;
                    tRow.Cells["FillingOrder"].Value = tValueNewValue;
                    tRow.Update();
                }
            }
            // Re-sorting ascending (false means not descending) orders the rows by their new
            // values: 1,2,3,5,7 in the example. The final pass then closes the gaps, giving 1 to
            // 5.
            CellsBand.ResetSortedColumns();
            CellsBand.SortedColumns.Add("FillingOrder", false);
            tNewFillingOrderValue = 1;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow tRow in CellsBand.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow))
            {
                tRow.Cells["FillingOrder"].Value = tNewFillingOrderValue;
                tRow.Update();
                tNewFillingOrderValue ++;
            }

        }

    }
}

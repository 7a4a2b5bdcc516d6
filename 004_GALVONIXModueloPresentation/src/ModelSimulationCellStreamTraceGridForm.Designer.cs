namespace GALVONIX.Moduelo.Presentation
{
    partial class ModelSimulationCellStreamTraceGridForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Stream Daily Trace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSimulationCellStreamTraceGridForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulationDayCellStream", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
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
            ultraToolbar1.Text = "Stream Daily Trace";
            this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            appearance11.Image = resources.GetObject("appearance11.Image");
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool2.SharedPropsInternal.Caption = "Ver Grafica";
            buttonTool2.SharedPropsInternal.ToolTipText = "Graphic view of grid data";
            this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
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
            this.gridPrincipal.DataMember = "ModelSimulationDayCellStream";
            this.gridPrincipal.DataSource = this.modelSimulationData;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn3.Header.Caption = "Day";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance2;
            ultraGridColumn6.Header.ToolTipText = "Volume in m3";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn6.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn6.PromptChar = ' ';
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance3;
            ultraGridColumn7.Header.ToolTipText = "mg O2/L";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.PromptChar = ' ';
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance4;
            ultraGridColumn8.Header.ToolTipText = "mg O2/L";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.PromptChar = ' ';
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance5;
            ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.PromptChar = ' ';
            ultraGridColumn10.Header.VisiblePosition = 9;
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
            ultraGridColumn10});
            appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance6.ForeColor = System.Drawing.Color.SteelBlue;
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance6;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            appearance7.BackColor = System.Drawing.Color.Thistle;
            appearance7.ForeColor = System.Drawing.Color.Purple;
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand2.Header.Appearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.LavenderBlush;
            appearance10.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance10;
            appearance12.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance12;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance13.BackColor = System.Drawing.Color.SteelBlue;
            appearance13.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.AliceBlue;
            appearance14.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance16.BackColor = System.Drawing.Color.AliceBlue;
            appearance16.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance17.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance19.BackColor = System.Drawing.Color.AliceBlue;
            appearance19.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridPrincipal.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridPrincipal.Size = new System.Drawing.Size(376, 212);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            // 
            // modelSimulationData
            // 
            this.modelSimulationData.DataSetName = "ModelSimulationData";
            this.modelSimulationData.EnforceConstraints = false;
            this.modelSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ModelSimulationCellStreamTraceGridForm
            // 
            this.ClientSize = new System.Drawing.Size(376, 293);
            this.FormIcon = "LeachateStream";
            this.MainDataSet = this.modelSimulationData;
            this.MainDataTable = this.modelSimulationData.ModelSimulationDayCellStream;
            this.Name = "ModelSimulationCellStreamTraceGridForm";
            this.Text = "Model simulation cell stream daily trace";
            this.Load += new System.EventHandler(this.ModelSimulationCellStreamTraceGridForm_Load);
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

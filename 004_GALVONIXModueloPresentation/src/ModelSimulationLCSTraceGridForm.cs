/*
 * Shows, for one LCS type of a model simulation, a grid of daily rows with one extra column per
 * leachate component, filled from each row's child component rows. On Load the title is set, the
 * component columns are added, and two service queries are merged into the bound dataset before
 * the grid is bound. Binding raises InitializeRow, which copies child values into those columns,
 * so the columns must exist before data is loaded. A toolbar button copies the visible grid data
 * into a day-sorted table and opens it in a chart window.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;

using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Presentation;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Common.DataSets;

namespace GALVONIX.Moduelo.Presentation
{
	public class ModelSimulationLCSTraceGridForm : GridForm
	{
        /// <summary>
        /// Query keys for the service calls in LoadAllData, set only by the four-argument
        /// constructor.
        /// </summary>
        int modelID;
        int simulationID;
        int lcsTypeID;
        string lcsTypeName;
        /// <summary>
        /// The dataset the grid is bound to and the form's MainDataSet; both service results are
        /// merged into this one instance.
        /// </summary>
        ModelSimulationData modelSimulationData;

/// <summary>
/// Required designer variable.
/// </summary>
private System.ComponentModel.Container components = null;

/// <summary>
/// With this constructor the IDs stay 0 and the type name stays null when Load runs.
/// </summary>
public ModelSimulationLCSTraceGridForm()
{
    InitializeComponent();
}

public ModelSimulationLCSTraceGridForm(int modelID, int simulationID, int lcsTypeID, string lcsTypeName)
{
	InitializeComponent();

    this.modelID = modelID;
    this.simulationID = simulationID;
    this.lcsTypeID = lcsTypeID;
    this.lcsTypeName = lcsTypeName;
}

protected override void Dispose( bool disposing )
{
	if( disposing )
	{
		if (components != null) 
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("LCS Daily Trace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSimulationLCSTraceGridForm));
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulationDayLCSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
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
            buttonTool3});
            ultraToolbar1.Text = "LCS Daily Trace";
            this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool4.SharedPropsInternal.Caption = "Ver Grafica";
            buttonTool4.SharedPropsInternal.ToolTipText = "Show graphic with daily evolution of drainage";
            this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4});
            this.gridFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(490, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(490, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(490, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(490, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
            this.gridFormStatusBar.Size = new System.Drawing.Size(490, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "ModelSimulationDayLCSType";
            this.gridPrincipal.DataSource = this.modelSimulationData;
            appearance25.BackColor = System.Drawing.Color.AliceBlue;
            appearance25.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance25;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Day";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance19;
            ultraGridColumn5.Header.ToolTipText = "Drained volume in m3";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn5.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn5.PromptChar = ' ';
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance20;
            ultraGridColumn6.Header.ToolTipText = "mg O2/L";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance17;
            ultraGridColumn7.Header.ToolTipText = "mg O2/L";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance18;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            appearance15.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance15.ForeColor = System.Drawing.Color.SteelBlue;
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance15;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            appearance12.BackColor = System.Drawing.Color.Thistle;
            appearance12.ForeColor = System.Drawing.Color.Purple;
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand2.Header.Appearance = appearance12;
            ultraGridBand2.Hidden = true;
            appearance13.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance13;
            appearance11.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance11;
            appearance10.BackColor = System.Drawing.Color.LavenderBlush;
            appearance10.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance10;
            appearance26.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance26;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance1.BackColor = System.Drawing.Color.SteelBlue;
            appearance1.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance1;
            appearance9.BackColor = System.Drawing.Color.AliceBlue;
            appearance9.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            appearance5.BackColor = System.Drawing.Color.AliceBlue;
            appearance5.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance22.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance22.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.AliceBlue;
            appearance8.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance8;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridPrincipal.Size = new System.Drawing.Size(490, 189);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            // 
            // modelSimulationData
            // 
            this.modelSimulationData.DataSetName = "ModelSimulationData";
            this.modelSimulationData.EnforceConstraints = false;
            this.modelSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ModelSimulationLCSTraceGridForm
            // 
            this.ClientSize = new System.Drawing.Size(490, 266);
            this.FormIcon = "LCSType";
            this.MainDataSet = this.modelSimulationData;
            this.Name = "ModelSimulationLCSTraceGridForm";
            this.Text = "Model simulation LCS daily trace";
            this.Load += new System.EventHandler(this.ModelSimulationLCSTraceGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelSimulationData)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void ModelSimulationLCSTraceGridForm_Load(object sender, System.EventArgs e)
        {
            // Se carga el reporte con los parámetros proporcionados por el usuario
            this.Text = lcsTypeName + " daily trace";
            // Columns are added first because InitializeCells, reached through binding in
            // LoadAllData, writes to them by key.
            InitializeColumns();
            LoadAllData();
        }

        void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            LayoutManager.ManageLayout(gridPrincipal, "ModelSimulationLCSTraceGridForm");
        }

        private void gridFormToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the "VerGrafica" key is handled; clicks on any other tool do nothing.
            switch (e.Tool.Key)
            {
                case "VerGrafica": ShowGraphics();
                    break;
            }
        }

        private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Initialize cells of data
            if (e.Row.Band.Index == 0)
            {
                // Values are copied only on the first initialization of a row, not when the grid
                // reinitializes it later.
                if (!e.ReInitialize)
                {
                    InitializeCells(e.Row);
                }
            }
        }

        /// <summary>
        /// Configura los valores generales de una columna de tipo elemento
        /// </summary>
        void FormatElementColumn(UltraGridColumn column)
        {
            // Each component column is read-only, decimal and hidden until the user shows it
            // through the column chooser button in the row selector header.
            column.DataType = typeof(decimal);
            column.Hidden = true;
            column.CellActivation = Activation.NoEdit;
            column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            column.MaskInput = "nnn,nnn,nnn.nnn";
            column.PromptChar = ' ';
            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        void InitializeColumns()
        {
            // The keys are the column keys, and their order matches the LeachateComponentID order
            // 1 to 17 used in InitializeCells.
            Dictionary<string, string> elementList = new Dictionary<string, string>();
            elementList.Add("DCcho", "Dissolved intermediate carbon, kg");
            elementList.Add("DHcho", "Dissolved intermediate hydrogen, kg");
            elementList.Add("DOcho", "Dissolved intermediate oxygen, kg");
            elementList.Add("DAC", "Dissolved acetate, kg");
            elementList.Add("DNH3", "Dissolved ammonia nitrogen, kg");
            elementList.Add("DSH2", "Dissolved hydrogen sulphide, kg");
            elementList.Add("DCO2", "Dissolved carbon dioxide, kg");
            elementList.Add("DH2", "Dissolved hydrogen, kg");
            elementList.Add("DCH4", "Dissolved methane, kg");
            elementList.Add("DN2", "Dissolved nitrogen, kg");
            elementList.Add("DO2", "Dissolved oxygen, kg");
            elementList.Add("DASH", "Dissolved ashes, kg");
            elementList.Add("DCnb", "Dissolved non biodegradable carbon, kg");
            elementList.Add("DHnb", "Dissolved non biodegradable hydrogen, kg");
            elementList.Add("DOnb", "Dissolved non biodegradable oxygen, kg");
            elementList.Add("DNnb", "Dissolved non biodegradable nitrogen, kg");
            elementList.Add("DSnb", "Dissolved non biodegradable sulphur, kg");

            // Columns to the grid
            UltraGridBand band = gridPrincipal.DisplayLayout.Bands[0];

            UltraGridColumn column;
            foreach (string key in elementList.Keys)
            {
                // A key that already exists in the band is left untouched, so running this again
                // adds no duplicate columns.
                if (!band.Columns.Exists(key))
                {
                    column = band.Columns.Add(key);
                    column.Header.ToolTipText = elementList[key];
                    FormatElementColumn(column);
                }
            }
        }

        void InitializeCells(UltraGridRow row)
        {
            // The child rows come through the named relation in modelSimulationData, so the
            // component table must have been merged before rows are initialized.
            DataRowView dataRowView = (DataRowView)row.ListObject;
            DataRow[] childRows = dataRowView.Row.GetChildRows(modelSimulationData.Relations["FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent"]);

            string cell;

            foreach (DataRow childRow in childRows)
            {
                cell = "";
                // Maps the component ID to its column key, e.g. a child row with
                // LeachateComponentID 5 and Value 0.25 sets the DNH3 cell to 0.25.
                switch (Convert.ToInt32(childRow["LeachateComponentID"]))
                {
                    case 1: cell = "DCcho";
                        break;
                    case 2: cell = "DHcho";
                        break;
                    case 3: cell = "DOcho";
                        break;
                    case 4: cell = "DAC";
                        break;
                    case 5: cell = "DNH3";
                        break;
                    case 6: cell = "DSH2";
                        break;
                    case 7: cell = "DCO2";
                        break;
                    case 8: cell = "DH2";
                        break;
                    case 9: cell = "DCH4";
                        break;
                    case 10: cell = "DN2";
                        break;
                    case 11: cell = "DO2";
                        break;
                    case 12: cell = "DASH";
                        break;
                    case 13: cell = "DCnb";
                        break;
                    case 14: cell = "DHnb";
                        break;
                    case 15: cell = "DOnb";
                        break;
                    case 16: cell = "DNnb";
                        break;
                    case 17: cell = "DSnb";
                        break;
                }

                row.Cells[cell].Value = Convert.ToDouble(childRow["Value"]);
            }
        }

        /// <summary>
        /// Iniciar el llenado del DataSet
        /// </summary>
        public override void LoadAllData()
        {
            ModelSimulationServices modelSimulationServices = new ModelSimulationServices();

            // Cargar los drenajes diarios del foso
            ModelSimulationData modelSimulationLCSData = modelSimulationServices.GetModelSimulationDayLCSTypeByLCSTypeID(modelID, simulationID, lcsTypeID);
            // The day rows are merged first and the component rows second, into the same dataset
            // that is bound to the grid.
            modelSimulationData.Merge(modelSimulationLCSData);

            ModelSimulationData modelSimulationLCSComponentData = modelSimulationServices.GetModelSimulationDayLCSTypeComponentByLCSTypeID(modelID, simulationID, lcsTypeID);
            modelSimulationData.Merge(modelSimulationLCSComponentData);

            // Link data bindings.
            gridPrincipal.DataBind();
            // Runs after DataBind, so the row information reflects the rows just loaded.
            ShowRowsInfo();
        }

        public void ShowGraphics()
        {
            DataTable tableToPrint = new DataTable("DailySeries");
            // DayID is the primary key, so each day can appear only once in the chart table.
            DataColumn columnToPrint = tableToPrint.Columns.Add("DayID", typeof(DateTime));
            tableToPrint.PrimaryKey = new DataColumn[] { columnToPrint };

            foreach (UltraGridColumn column in gridPrincipal.DisplayLayout.Bands[0].Columns)
            {
                // Only columns the user can see go to the chart. Chaptered columns such as the
                // child relation column are skipped, and DayID is already the key column.
                if (!column.Hidden && !column.IsChaptered && column.Key != "DayID")
                {
                    columnToPrint = new DataColumn(column.Key, column.DataType);
                    // The caption joins header and tooltip, e.g. "Volume (Drained volume in m3)".
                    columnToPrint.Caption = column.Header.Caption + " (" + column.Header.ToolTipText + ")";

                    tableToPrint.Columns.Add(columnToPrint);
                }
            }

            foreach (UltraGridRow row in gridPrincipal.Rows)
            {
                // Rows hidden by a grid filter are left out, so the chart matches what the grid
                // shows.
                if (row.IsFilteredOut) continue;

                DataRow newRow = tableToPrint.NewRow();

                foreach (DataColumn column in tableToPrint.Columns)
                    newRow[column] = row.Cells[column.ColumnName].Value;

                tableToPrint.Rows.Add(newRow);
            }

            DataView viewToPrint = new DataView(tableToPrint);
            // Sorting the view orders the series by day whatever sort the user applied in the
            // grid.
            viewToPrint.Sort = "DayID ASC";

            DailySeriesGraphicForm graphicForm = new DailySeriesGraphicForm("Daily evolution in LCS " + lcsTypeName + " graphic", viewToPrint);

            // The chart opens as a child of the same MDI parent as this form.
            graphicForm.MdiParent = this.MdiParent;
            graphicForm.Show();
        }
	}
}

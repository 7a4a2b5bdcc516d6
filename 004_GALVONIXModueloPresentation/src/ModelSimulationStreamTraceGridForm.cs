/*
 * Shows the day-by-day trace of one leachate stream of a model simulation in a read-only grid, and
 * can chart the visible columns. On load, hidden unbound columns are added for the dissolved
 * components. Then the day-stream rows and their component rows are fetched and merged into the
 * dataset the grid is bound to. As each top-level row is first initialized, its child component
 * rows, reached through the dataset relation, are spread into those unbound columns by component
 * ID. The chart button copies the visible, unfiltered grid values into a table keyed by day and
 * opens it in a chart form under the same MDI parent.
 */
namespace GALVONIX.Moduelo.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinToolbars;
    using Core;
    using Core.Presentation;
    using Services;
    using Simulation;
    using GALVONIX.Moduelo.Common.DataSets;

    /// <summary>
    /// gridPrincipal, gridFormToolbarsManager, gridFormStatusBar and the dock areas are not
    /// declared here; they come from GridForm and are configured in InitializeComponent.
    /// </summary>
    public class ModelSimulationStreamTraceGridForm : GridForm
    {
        #region Fields
        /// <summary>
        /// Together with simulationID and leachateStreamID, this is passed unchanged to both
        /// service queries in LoadAllData.
        /// </summary>
        private int modelID;
        private int simulationID;
        private int leachateStreamID;
        /// <summary>
        /// Used only to build the window title on load and the chart title in ShowGraphics.
        /// </summary>
        private string leachateStreamName;
        /// <summary>
        /// Created in InitializeComponent and bound to gridPrincipal; LoadAllData merges into it
        /// and InitializeCells reads its relation to find each day's components.
        /// </summary>
        private ModelSimulationData modelSimulationData;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves the stream keys at 0 and the name null, so LoadAllData queries with those values.
        /// </summary>
        public ModelSimulationStreamTraceGridForm()
        {
            InitializeComponent();
        }

        public ModelSimulationStreamTraceGridForm(int modelID, int simulationID, int leachateStreamID, string leachateStreamName) {
            InitializeComponent();

            this.modelID = modelID;
            this.simulationID = simulationID;
            this.leachateStreamID = leachateStreamID;
            this.leachateStreamName = leachateStreamName;
        }
        #endregion

        #region Form boilerplate
        #region Form events
        /// <summary>
        /// InitializeColumns runs before LoadAllData because InitializeCells writes into the
        /// unbound columns as the loaded rows are initialized.
        /// </summary>
        private void ModelSimulationStreamTraceGridForm_Load(object sender, EventArgs e) {
            this.Text = leachateStreamName + " daily trace";

            InitializeColumns();
            LoadAllData();
        }
        #endregion

        #region Grid events
        private void gridPrincipal_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            LayoutManager.ManageLayout(gridPrincipal, "ModelSimulationStreamTraceGridForm");
        }

        /// <summary>
        /// The key matches the ButtonTool created in InitializeComponent; any other tool key falls
        /// through and does nothing.
        /// </summary>
        private void gridFormToolbarsManager_ToolClick(object sender, ToolClickEventArgs e) {
            switch (e.Tool.Key) {
                case "VerGrafica":
                    ShowGraphics();
                    break;
            }
        }

        /// <summary>
        /// Only band 0, the day-stream rows, has the unbound component columns. A row is filled
        /// only on its first initialization; later re-initializations keep the values already
        /// written.
        /// </summary>
        private void gridPrincipal_InitializeRow(object sender, InitializeRowEventArgs e) {
            if (e.Row.Band.Index == 0) {

                #region If re-Initialize is false, it checks for some specific actions

                if (!e.ReInitialize) {
                    InitializeCells(e.Row);
                }

                #endregion
            }
        }
        #endregion
        #endregion

        #region Private methods
        /// <summary>
        /// The columns start hidden and non-editable. The mask shows up to nine integer digits with
        /// group separators and three decimals, with spaces in place of prompt characters.
        /// </summary>
        private void FormatElementColumn(UltraGridColumn column)
        {
            column.DataType = typeof(decimal);
            column.Hidden = true;
            column.CellActivation = Activation.NoEdit;
            column.MaskDisplayMode = MaskMode.IncludeLiterals;
            column.MaskInput = "nnn,nnn,nnn.nnn";
            column.PromptChar = ' ';
            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        /// <summary>
        /// Each key must equal a column name chosen in InitializeCells, and each value becomes that
        /// column's header tooltip. The Exists check stops a second call, or a band already holding
        /// the column, from adding it twice.
        /// </summary>
        private void InitializeColumns()
        {
            Dictionary<string, string> elementColumns = new Dictionary<string, string>()
            {
                {"DCcho", "Dissolved intermediate carbon, kg"},
                {"DHcho", "Dissolved intermediate hydrogen, kg"},
                {"DOcho", "Dissolved intermediate oxygen, kg"},
                {"DAC", "Dissolved acetate, kg"},
                {"DNH3", "Dissolved ammonia nitrogen, kg"},
                {"DSH2", "Dissolved hydrogen sulphide, kg"},
                {"DCO2", "Dissolved carbon dioxide, kg"},
                {"DH2", "Dissolved hydrogen, kg"},
                {"DCH4", "Dissolved methane, kg"},
                {"DN2", "Dissolved nitrogen, kg"},
                {"DO2", "Dissolved oxygen, kg"},
                {"DASH", "Dissolved ashes, kg"},
                {"DCnb", "Dissolved non biodegradable carbon, kg"},
                {"DHnb", "Dissolved non biodegradable hydrogen, kg"},
                {"DOnb", "Dissolved non biodegradable oxygen, kg"},
                {"DNnb", "Dissolved non biodegradable nitrogen, kg"},
                {"DSnb", "Dissolved non biodegradable sulphur, kg"},
            };

            // ---
            UltraGridBand band = gridPrincipal.DisplayLayout.Bands[0];
            UltraGridColumn column;

            foreach (var keyValue in elementColumns) {
                if (!band.Columns.Exists(keyValue.Key)) {
                    column = band.Columns.Add(keyValue.Key);
                    column.Header.ToolTipText = elementColumns[keyValue.Key];
                    FormatElementColumn(column);
                }
            }
        }

        /// <summary>
        /// Walks the row's component children through the dataset relation and writes each Value,
        /// converted to double, into the unbound column picked by its LeachateComponentID. For
        /// example, a child whose LeachateComponentID equals (int)Components.DAC puts its Value
        /// into the row's DAC cell.
        /// </summary>
        private void InitializeCells(UltraGridRow row) {
            DataRowView rowView = (DataRowView)row.ListObject;

            // DailySimulationStreamComponents
            DataRow[] componentRows = rowView.Row.GetChildRows(modelSimulationData.Relations["FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent"]);
            foreach (DataRow componentRow in componentRows) {
                string columnName = "";
                switch (Convert.ToInt32(componentRow["LeachateComponentID"])) {
                    case (int)Components.DCcho:
                        columnName = "DCcho";
                        break;
                    case (int)Components.DHcho:
                        columnName = "DHcho";
                        break;
                    case (int)Components.DOcho:
                        columnName = "DOcho";
                        break;
                    case (int)Components.DAC:
                        columnName = "DAC";
                        break;
                    case (int)Components.DNH3:
                        columnName = "DNH3";
                        break;
                    case (int)Components.DSH2:
                        columnName = "DSH2";
                        break;
                    case (int)Components.DCO2:
                        columnName = "DCO2";
                        break;
                    case (int)Components.DH2:
                        columnName = "DH2";
                        break;
                    case (int)Components.DCH4:
                        columnName = "DCH4";
                        break;
                    case (int)Components.DN2:
                        columnName = "DN2";
                        break;
                    case (int)Components.DO2:
                        columnName = "DO2";
                        break;
                    case (int)Components.DASH:
                        columnName = "DASH";
                        break;
                    case (int)Components.DCnb:
                        columnName = "DCnb";
                        break;
                    case (int)Components.DHnb:
                        columnName = "DHnb";
                        break;
                    case (int)Components.DOnb:
                        columnName = "DOnb";
                        break;
                    case (int)Components.DNnb:
                        columnName = "DNnb";
                        break;
                    case (int)Components.DSnb:
                        columnName = "DSnb";
                        break;
                }
                row.Cells[columnName].Value = Convert.ToDouble(componentRow["Value"]);
            }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Both queries use the same three keys. Parent day-stream rows are merged first, then
        /// their component children, and the grid is bound only after both are in the dataset.
        /// </summary>
        public override void LoadAllData() {
            ModelSimulationServices modelSimulationServices = new ModelSimulationServices();

            ModelSimulationData modelSimulationDayStreamData = modelSimulationServices.GetModelSimulationDayStreamByStreamID(modelID, simulationID, leachateStreamID);
            modelSimulationData.Merge(modelSimulationDayStreamData);
            //---

            ModelSimulationData modelSimulationDayStreamComponentData = modelSimulationServices.GetModelSimulationDayStreamComponentByStreamID(modelID, simulationID, leachateStreamID);
            modelSimulationData.Merge(modelSimulationDayStreamComponentData);
            //---

            gridPrincipal.DataBind();

            // Muestra la cantidad de registros en el toolbar.
            this.ShowRowsInfo();
        }

        #endregion

        #region Other methods
        /// <summary>
        /// Builds a fresh table on each call, with DayID as primary key plus one column per band-0
        /// grid column that is visible, not chaptered and not DayID. With the designer settings
        /// alone that leaves only Volume. The component columns join once the user shows them.
        /// </summary>
        public void ShowGraphics() {
            // Series que tiene cada uno de los puntos
            DataTable seriesTable = new DataTable("DailySeries");
            DataColumn seriesDateColumn = seriesTable.Columns.Add("DayID", typeof(DateTime));
            seriesTable.PrimaryKey = new DataColumn[] { seriesDateColumn };

            // Agrego las columnas a la tabla de series.
            DataColumn seriesColumn;
            foreach (UltraGridColumn column in gridPrincipal.DisplayLayout.Bands[0].Columns) {
                if (!column.Hidden && !column.IsChaptered && column.Key != "DayID") {
                    seriesColumn = new DataColumn(column.Key, column.DataType);
                    // For example, a header captioned Volume with tooltip Volume in m3 gives the
                    // series caption Volume (Volume in m3).
                    seriesColumn.Caption = column.Header.Caption + " (" + column.Header.ToolTipText + ")";
                    seriesTable.Columns.Add(seriesColumn);
                }
            }

            // ---
            UltraGridRow row;
            DataRow seriesRow;
            // Filtered-out rows are skipped so the chart matches what the grid shows. Values are
            // copied by column name, DayID included, and the primary key allows one series row per
            // day.
            foreach (var item in gridPrincipal.Rows) {
                row = (UltraGridRow)item;
                if (row.IsFilteredOut) {
                    continue;
                }

                // Cargo el valor en cada una de las series.
                seriesRow = seriesTable.NewRow();
                foreach (DataColumn serieColumn in seriesTable.Columns) {
                    seriesRow[serieColumn] = row.Cells[serieColumn.ColumnName].Value;
                }

                seriesTable.Rows.Add(seriesRow);
            }

            //---
            DataView seriesView = new DataView(seriesTable);
            // The view orders points by day ascending, whatever sort the grid currently shows.
            seriesView.Sort = "DayID ASC";

            //---
            DailySeriesGraphicForm dailyGraphicForm = new DailySeriesGraphicForm("Daily evolution in stream " + leachateStreamName + " graphic", seriesView);
            // Uses this form's MDI parent, so the chart opens as a sibling window inside the same
            // container.
            dailyGraphicForm.MdiParent = MdiParent;
            dailyGraphicForm.Show();
        }
        #endregion

        #region Generated code
        /// <summary>
        /// Releases the designer component container, if any, before the base form disposes its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds gridPrincipal to the ModelSimulationDayStream table and lays out two bands, the
        /// day stream and its component children, though the SingleBand view style shows only the
        /// first. Adding rows is switched off, and the row selector header offers the column
        /// chooser through which hidden columns can be shown. The toolbar holds an instance of the
        /// VerGrafica tool, while a root tool with the same key carries its image, caption and
        /// tooltip. The dataset does not enforce constraints, so merges in LoadAllData are not
        /// checked against its keys and relations.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar StreamConfigurationToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Stream Daily Trace");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolShowGraphics = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolShowGraphicsShared = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSimulationStreamTraceGridForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ModelSimulationDayStreamBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulationDayStream", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamModelIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamSimulationIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamDayIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamLeachateStreamIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamVolumeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamCODColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamBODColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOD");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamTemperatureColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamFK_ModelSimulationDayStream_ModelSimulationDayStreamComponentColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ModelSimulationDayStreamComponentBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentModelIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentSimulationIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentDayIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentLeachateStreamIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentLeachateComponentIDColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentValueColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentDecantedColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Decanted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelSimulationDayStreamComponentDegradedColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Degraded");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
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
            StreamConfigurationToolbar.DockedColumn = 1;
            StreamConfigurationToolbar.DockedRow = 1;
            StreamConfigurationToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolShowGraphics});
            StreamConfigurationToolbar.Text = "Stream Daily Trace";
            this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            StreamConfigurationToolbar});
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            //
            // ButtonToolShowGraphicsShared
            //
            appearance1.Image = ((object)(resources.GetObject("appearance20.Image")));
            ButtonToolShowGraphicsShared.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            ButtonToolShowGraphicsShared.SharedPropsInternal.Caption = "Ver Grafica";
            ButtonToolShowGraphicsShared.SharedPropsInternal.ToolTipText = "Mostrar gráfica con los datos visibles en la rejilla";
            this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolShowGraphicsShared});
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
            this.gridPrincipal.DataMember = "ModelSimulationDayStream";
            this.gridPrincipal.DataSource = this.modelSimulationData;
            appearance2.BackColor = System.Drawing.Color.AliceBlue;
            appearance2.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance2;
            ModelSimulationDayStreamModelIDColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ModelSimulationDayStreamModelIDColumn.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ModelSimulationDayStreamModelIDColumn.Header.VisiblePosition = 0;
            ModelSimulationDayStreamModelIDColumn.Hidden = true;
            ModelSimulationDayStreamSimulationIDColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ModelSimulationDayStreamSimulationIDColumn.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ModelSimulationDayStreamSimulationIDColumn.Header.VisiblePosition = 1;
            ModelSimulationDayStreamSimulationIDColumn.Hidden = true;
            ModelSimulationDayStreamDayIDColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ModelSimulationDayStreamDayIDColumn.Header.Caption = "Day";
            ModelSimulationDayStreamDayIDColumn.Header.VisiblePosition = 2;
            ModelSimulationDayStreamLeachateStreamIDColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ModelSimulationDayStreamLeachateStreamIDColumn.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ModelSimulationDayStreamLeachateStreamIDColumn.Header.VisiblePosition = 3;
            ModelSimulationDayStreamLeachateStreamIDColumn.Hidden = true;
            ModelSimulationDayStreamVolumeColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Right";
            ModelSimulationDayStreamVolumeColumn.CellAppearance = appearance3;
            ModelSimulationDayStreamVolumeColumn.Header.ToolTipText = "Volume in m3";
            ModelSimulationDayStreamVolumeColumn.Header.VisiblePosition = 4;
            ModelSimulationDayStreamVolumeColumn.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ModelSimulationDayStreamVolumeColumn.MaskInput = "n,nnn,nnn.nnn";
            ModelSimulationDayStreamVolumeColumn.PromptChar = ' ';
            ModelSimulationDayStreamCODColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ModelSimulationDayStreamCODColumn.CellAppearance = appearance4;
            ModelSimulationDayStreamCODColumn.Header.ToolTipText = "mg O2/L";
            ModelSimulationDayStreamCODColumn.Header.VisiblePosition = 5;
            ModelSimulationDayStreamCODColumn.Hidden = true;
            ModelSimulationDayStreamCODColumn.PromptChar = ' ';
            ModelSimulationDayStreamBODColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ModelSimulationDayStreamBODColumn.CellAppearance = appearance5;
            ModelSimulationDayStreamBODColumn.Header.ToolTipText = "mg O2/L";
            ModelSimulationDayStreamBODColumn.Header.VisiblePosition = 6;
            ModelSimulationDayStreamBODColumn.Hidden = true;
            ModelSimulationDayStreamBODColumn.PromptChar = ' ';
            ModelSimulationDayStreamTemperatureColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ModelSimulationDayStreamTemperatureColumn.CellAppearance = appearance6;
            ModelSimulationDayStreamTemperatureColumn.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ModelSimulationDayStreamTemperatureColumn.Header.VisiblePosition = 7;
            ModelSimulationDayStreamTemperatureColumn.Hidden = true;
            ModelSimulationDayStreamTemperatureColumn.PromptChar = ' ';
            ModelSimulationDayStreamFK_ModelSimulationDayStream_ModelSimulationDayStreamComponentColumn.Header.VisiblePosition = 8;
            ModelSimulationDayStreamBand.Columns.AddRange(new object[] {
            ModelSimulationDayStreamModelIDColumn,
            ModelSimulationDayStreamSimulationIDColumn,
            ModelSimulationDayStreamDayIDColumn,
            ModelSimulationDayStreamLeachateStreamIDColumn,
            ModelSimulationDayStreamVolumeColumn,
            ModelSimulationDayStreamCODColumn,
            ModelSimulationDayStreamBODColumn,
            ModelSimulationDayStreamTemperatureColumn,
            ModelSimulationDayStreamFK_ModelSimulationDayStream_ModelSimulationDayStreamComponentColumn});
            appearance7.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance7.ForeColor = System.Drawing.Color.SteelBlue;
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ModelSimulationDayStreamBand.Header.Appearance = appearance7;
            ModelSimulationDayStreamComponentModelIDColumn.Header.VisiblePosition = 0;
            ModelSimulationDayStreamComponentSimulationIDColumn.Header.VisiblePosition = 1;
            ModelSimulationDayStreamComponentDayIDColumn.Header.VisiblePosition = 2;
            ModelSimulationDayStreamComponentLeachateStreamIDColumn.Header.VisiblePosition = 3;
            ModelSimulationDayStreamComponentLeachateComponentIDColumn.Header.VisiblePosition = 4;
            ModelSimulationDayStreamComponentValueColumn.Header.VisiblePosition = 5;
            ModelSimulationDayStreamComponentDecantedColumn.Header.VisiblePosition = 6;
            ModelSimulationDayStreamComponentDegradedColumn.Header.VisiblePosition = 7;
            ModelSimulationDayStreamComponentBand.Columns.AddRange(new object[] {
            ModelSimulationDayStreamComponentModelIDColumn,
            ModelSimulationDayStreamComponentSimulationIDColumn,
            ModelSimulationDayStreamComponentDayIDColumn,
            ModelSimulationDayStreamComponentLeachateStreamIDColumn,
            ModelSimulationDayStreamComponentLeachateComponentIDColumn,
            ModelSimulationDayStreamComponentValueColumn,
            ModelSimulationDayStreamComponentDecantedColumn,
            ModelSimulationDayStreamComponentDegradedColumn});
            appearance8.BackColor = System.Drawing.Color.Thistle;
            appearance8.ForeColor = System.Drawing.Color.Purple;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ModelSimulationDayStreamComponentBand.Header.Appearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Purple;
            ModelSimulationDayStreamComponentBand.Override.CellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.Thistle;
            ModelSimulationDayStreamComponentBand.Override.HeaderAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.LavenderBlush;
            appearance11.BorderColor = System.Drawing.Color.Purple;
            ModelSimulationDayStreamComponentBand.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.Thistle;
            ModelSimulationDayStreamComponentBand.Override.RowSelectorAppearance = appearance12;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ModelSimulationDayStreamBand);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ModelSimulationDayStreamComponentBand);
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
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            appearance16.BackColor = System.Drawing.Color.AliceBlue;
            appearance16.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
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
            appearance21.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance21;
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
            // ModelSimulationStreamTraceGridForm
            // 
            this.ClientSize = new System.Drawing.Size(376, 293);
            this.FormIcon = "LeachateStream";
            this.MainDataSet = this.modelSimulationData;
            this.Name = "ModelSimulationStreamTraceGridForm";
            this.Text = "Model simulation stream daily trace";
            this.Load += new System.EventHandler(this.ModelSimulationStreamTraceGridForm_Load);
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

/*
 * Shows the final state of every cell in one model simulation as a read-only grid, and can chart
 * the visible columns against a cell position. LoadAllData merges the cell rows and their element
 * and leachate-component child rows into one shared typed dataset, then binds the grid to its
 * ModelSimulationCell table. InitializeRow then copies each cell's child rows into extra hidden
 * decimal columns on the first band. The Load handler's order matters: those extra columns are
 * added before binding so the row handler can write to them. The position columns are formatted
 * after binding, since the designer layout does not declare them. The toolbar button builds a
 * table from the filtered-in rows, keyed by the one visible position column, and opens a chart
 * form with it.
 */
namespace GALVONIX.Moduelo.Presentation
{
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using GALVONIX.Core.Presentation;
    using GALVONIX.Moduelo.Common.DataSets;
    using GALVONIX.Moduelo.Services;
    using System.Data;

    /// <summary>
    /// Model information final cell windows form.
    /// </summary>
    public class ModelSimulationFinalCellGridForm : GridForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Model and simulation keys passed to every service call in LoadAllData; they stay 0 when
        /// the parameterless constructor is used.
        /// </summary>
        private int modelID;
        private int simulationID;
        /// <summary>
        /// Typed dataset created in InitializeComponent and set as the grid's DataSource and the
        /// form's MainDataSet; LoadAllData merges into it and InitializeCells reads its relations.
        /// </summary>
        private ModelSimulationData modelSimulationData;

        /// <summary>
        /// Constructor
        /// </summary>
        public ModelSimulationFinalCellGridForm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="modelID">Model identifier</param>
        /// <param name="simulationID">Simulation identifier</param>
        public ModelSimulationFinalCellGridForm(int modelID, int simulationID)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            this.modelID = modelID;
            this.simulationID = simulationID;
        }

        /// <summary>
        /// Runs in three steps: add the unbound element columns, load and bind the data, then
        /// format the position columns.
        /// </summary>
        private void ModelSimulationFinalCellGridForm_Load(object sender, System.EventArgs e)
        {
            // Set Title
            this.Text = "Final cell data";

            // Initialize columns
            InitializeElementsColumns();
            // Binding raises InitializeRow for each cell row, and InitializeCells writes to the
            // element and dissolved-component columns by key, so those columns must already exist
            // at this point.
            LoadAllData();
            // Runs after binding because the PositionX/Y/Z columns are looked up by key in the
            // bound band rather than declared in the designer layout.
            InitializePositionColumns();
        }

        /// <summary>
        /// Hands the grid to LayoutManager under this form's name each time the grid raises
        /// InitializeLayout.
        /// </summary>
        private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Use the layout manager to customize the layout of the grid
            LayoutManager.ManageLayout(this.gridPrincipal, "ModelSimulationFinalCellGridForm");
        }

        private void gridFormToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the "VerGrafica" button is handled here; clicks on any other tool are ignored.
            switch (e.Tool.Key)
            {
                case "VerGrafica":
                    ShowGraphics();
                    break;
            }
        }

        private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Band 0 is the ModelSimulationCell band; child element and component rows need no
            // flattening.
            if (e.Row.Band.Index == 0)
            {
                // Cells are filled only on a row's first initialization, so later
                // re-initializations of the same row keep the values already written.
                if (!e.ReInitialize)
                {
                    InitializeCells(e.Row);
                }
            }
        }

        /// <summary>
        /// Element and component columns are decimal and read-only. They start hidden but stay in
        /// the column chooser, so the user can show them. The mask allows nine integer digits and
        /// three decimals.
        /// </summary>
        private void FormatElementColumn(Infragistics.Win.UltraWinGrid.UltraGridColumn column)
        {
            column.DataType = typeof(decimal);
            column.Hidden = true;
            column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
            column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            column.MaskInput = "nnn,nnn,nnn.nnn";
            column.PromptChar = ' ';
            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        /// <summary>
        /// Same treatment as element columns but for integer positions of up to four digits; the
        /// data type is left as bound.
        /// </summary>
        private void FormatPositionColumn(Infragistics.Win.UltraWinGrid.UltraGridColumn column)
        {
            column.Hidden = true;
            column.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
            column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            column.MaskInput = "nnnn";
            column.PromptChar = ' ';
            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        /// <summary>
        /// Maps each unbound column key to its header tooltip. Solid keys are an element letter
        /// plus a suffix (na, rb, sb, nb), and dissolved keys are the exact strings InitializeCells
        /// picks per component ID. Renaming a key here requires the same change there.
        /// </summary>
        private void InitializeElementsColumns()
        {
            Dictionary<string, string> elementsColumns = new Dictionary<string, string>();

            // Carbon
            elementsColumns.Add("Cna", "Solid carbon non accesible, kg");
            elementsColumns.Add("Crb", "Solid carbon accesible readily biodegradable, kg");
            elementsColumns.Add("Csb", "Solid carbon accesible slowly biodegradable, kg");
            elementsColumns.Add("Cnb", "Solid carbon accesible non biodegradable, kg");
            // Hydrogen
            elementsColumns.Add("Hna", "Solid hydrogen non accesible, kg");
            elementsColumns.Add("Hrb", "Solid hydrogen accesible readily biodegradable, kg");
            elementsColumns.Add("Hsb", "Solid hydrogen accesible slowly biodegradable, kg");
            elementsColumns.Add("Hnb", "Solid hydrogen accesible non biodegradable, kg");
            // Oxygen
            elementsColumns.Add("Ona", "Solid oxygen non accesible, kg");
            elementsColumns.Add("Orb", "Solid oxygen accesible readily biodegradable, kg");
            elementsColumns.Add("Osb", "Solid oxygen accesible slowly biodegradable, kg");
            elementsColumns.Add("Onb", "Solid oxygen accesible non biodegradable, kg");
            // Nitrogen
            elementsColumns.Add("Nna", "Solid nitrogen non accesible, kg");
            elementsColumns.Add("Nrb", "Solid nitrogen accesible readily biodegradable, kg");
            elementsColumns.Add("Nsb", "Solid nitrogen accesible slowly biodegradable, kg");
            elementsColumns.Add("Nnb", "Solid nitrogen accesible non biodegradable, kg");
            // Sulphur
            elementsColumns.Add("Sna", "Solid sulphur non accesible, kg");
            elementsColumns.Add("Srb", "Solid sulphur accesible readily biodegradable, kg");
            elementsColumns.Add("Ssb", "Solid sulphur accesible slowly biodegradable, kg");
            elementsColumns.Add("Snb", "Solid sulphur accesible non biodegradable, kg");
            // Dissolved Components
            elementsColumns.Add("DCcho", "Dissolved intermediate carbon, kg");
            elementsColumns.Add("DHcho", "Dissolved intermediate hydrogen, kg");
            elementsColumns.Add("DOcho", "Dissolved intermediate oxygen, kg");
            elementsColumns.Add("DAC", "Dissolved acetate, kg");
            elementsColumns.Add("DNH3", "Dissolved ammonia nitrogen, kg");
            elementsColumns.Add("DSH2", "Dissolved hydrogen sulphide, kg");
            elementsColumns.Add("DCO2", "Dissolved carbon dioxide, kg");
            elementsColumns.Add("DH2", "Dissolved hydrogen, kg");
            elementsColumns.Add("DCH4", "Dissolved methane, kg");
            elementsColumns.Add("DN2", "Dissolved nitrogen, kg");
            elementsColumns.Add("DO2", "Dissolved oxygen, kg");
            elementsColumns.Add("DCnb", "Dissolved non biodegradable carbon, kg");
            elementsColumns.Add("DHnb", "Dissolved non biodegradable hydrogen, kg");
            elementsColumns.Add("DOnb", "Dissolved non biodegradable oxygen, kg");
            elementsColumns.Add("DNnb", "Dissolved non biodegradable nitrogen, kg");
            elementsColumns.Add("DSnb", "Dissolved non biodegradable sulphur, kg");

            // Band 0 is the ModelSimulationCell band that the grid is bound to.
            Infragistics.Win.UltraWinGrid.UltraGridBand band = this.gridPrincipal.DisplayLayout.Bands[0];
            Infragistics.Win.UltraWinGrid.UltraGridColumn column;
            // Columns are only added when missing, so repeated calls do not create duplicates or
            // fail on existing keys.
            foreach (string key in elementsColumns.Keys)
                if (!band.Columns.Exists(key))
                {
                    column = band.Columns.Add(key);
                    column.Header.ToolTipText = elementsColumns[key];
                    FormatElementColumn(column);
                }
        }

        private void InitializePositionColumns()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = this.gridPrincipal.DisplayLayout.Bands[0];

            Infragistics.Win.UltraWinGrid.UltraGridColumn column = band.Columns["PositionX"];
            column.Header.Caption = "Position X";
            FormatPositionColumn(column);

            column = band.Columns["PositionY"];
            column.Header.Caption = "Position Y";
            FormatPositionColumn(column);

            column = band.Columns["PositionZ"];
            column.Header.Caption = "Position Z";
            FormatPositionColumn(column);
        }

        /// <summary>
        /// Reads the element and component child rows of one cell through the dataset relations and
        /// writes their values into the matching unbound columns of that grid row.
        /// </summary>
        private void InitializeCells(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            int wasteElementID;
            // The grid row's ListObject is the DataRowView of the bound cell, which gives access
            // to the underlying DataRow and its relations.
            DataRowView cellRow = (DataRowView)row.ListObject;
            DataRow[] elementsRows = cellRow.Row.GetChildRows(this.modelSimulationData.Relations["FK_ModelSimulationCell_ModelSimulationCellElement"]);
            foreach (DataRow elementRow in elementsRows)
            {
                string elementPrefix = "";
                wasteElementID = System.Convert.ToInt32(elementRow["WasteElementID"]);
                // WasteElementID 1 to 5 selects the letters C, H, O, N and S. For example, ID 2
                // with ReadilyBiodegradable 3.5 writes 3.5 into column "Hrb".
                switch (wasteElementID)
                {
                    case 1:
                        elementPrefix = "C";
                        break;
                    case 2:
                        elementPrefix = "H";
                        break;
                    case 3:
                        elementPrefix = "O";
                        break;
                    case 4:
                        elementPrefix = "N";
                        break;
                    case 5:
                        elementPrefix = "S";
                        break;
                }
                // Each element row fills four columns, one per fraction: non accessible, readily,
                // slowly and non biodegradable.
                row.Cells[elementPrefix + "na"].Value = System.Convert.ToDouble(elementRow["NonAccesible"]);
                row.Cells[elementPrefix + "rb"].Value = System.Convert.ToDouble(elementRow["ReadilyBiodegradable"]);
                row.Cells[elementPrefix + "sb"].Value = System.Convert.ToDouble(elementRow["SlowlyBiodegradable"]);
                row.Cells[elementPrefix + "nb"].Value = System.Convert.ToDouble(elementRow["NonBiodegradable"]);
            }

            int leachateComponentID;
            DataRowView cellRow1 = (DataRowView)row.ListObject;
            DataRow[] componentsRows = cellRow1.Row.GetChildRows(this.modelSimulationData.Relations["FK_ModelSimulationCell_ModelSimulationCellComponent"]);
            foreach (DataRow componentRow in componentsRows)
            {
                string componentColumn = "";
                leachateComponentID = System.Convert.ToInt32(componentRow["LeachateComponentID"]);
                // LeachateComponentID 1 to 11 maps to DCcho through DO2, and 13 to 17 maps to DCnb
                // through DSnb, in the order the columns were declared.
                switch (leachateComponentID)
                {
                    case 1:
                        componentColumn = "DCcho";
                        break;
                    case 2:
                        componentColumn = "DHcho";
                        break;
                    case 3:
                        componentColumn = "DOcho";
                        break;
                    case 4:
                        componentColumn = "DAC";
                        break;
                    case 5:
                        componentColumn = "DNH3";
                        break;
                    case 6:
                        componentColumn = "DSH2";
                        break;
                    case 7:
                        componentColumn = "DCO2";
                        break;
                    case 8:
                        componentColumn = "DH2";
                        break;
                    case 9:
                        componentColumn = "DCH4";
                        break;
                    case 10:
                        componentColumn = "DN2";
                        break;
                    case 11:
                        componentColumn = "DO2";
                        break;
                    case 13:
                        componentColumn = "DCnb";
                        break;
                    case 14:
                        componentColumn = "DHnb";
                        break;
                    case 15:
                        componentColumn = "DOnb";
                        break;
                    case 16:
                        componentColumn = "DNnb";
                        break;
                    case 17:
                        componentColumn = "DSnb";
                        break;
                }
                // For example, a component row with ID 9 and Value 12.5 sets this row's DCH4 cell
                // to 12.5.
                row.Cells[componentColumn].Value = System.Convert.ToDouble(componentRow["Value"]);
            }
        }

        /// <summary>
        /// LoadAllData
        /// </summary>
        public override void LoadAllData()
        {
            // Cells are fetched and merged first, followed by their element rows and then their
            // component rows. EnforceConstraints is false on this dataset, so the merges do not
            // check keys between tables.
            ModelSimulationServices modelSimulationServices = new ModelSimulationServices();

            ModelSimulationData modelSimulationCellData = modelSimulationServices.GetModelSimulationCellBySimulationID(this.modelID, this.simulationID);
            modelSimulationData.Merge(modelSimulationCellData);

            ModelSimulationData modelSimulationCellElementData = modelSimulationServices.GetModelSimulationCellElementBySimulationID(this.modelID, this.simulationID);
            modelSimulationData.Merge(modelSimulationCellElementData);

            ModelSimulationData modelSimulationCellComponentData = modelSimulationServices.GetModelSimulationCellComponentBySimulationID(this.modelID, this.simulationID);
            modelSimulationData.Merge(modelSimulationCellComponentData);

            // Rebinding raises InitializeRow for the loaded rows, which fills the unbound element
            // and component columns.
            this.gridPrincipal.DataBind();
            ShowRowsInfo();
        }

        /// <summary>
        /// ShowGraphics
        /// </summary>
        public void ShowGraphics()
        {
            // Select first row
            Infragistics.Win.UltraWinGrid.UltraGridRow firstRowOut = null;
            // With no filtered-in rows there is nothing to chart, and the method returns without a
            // message.
            if (this.gridPrincipal.Rows.FilteredInRowCount > 0)
            {
                // The first filtered-in row supplies the values of the hidden position columns,
                // which describe the slice being charted.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.gridPrincipal.Rows)
                    if (!row.IsFilteredOut)
                    {
                        firstRowOut = row;
                        break;
                    }
            }
            else
                return;

            // Validate that one and only one position column is visible
            Infragistics.Win.UltraWinGrid.UltraGridBand band = this.gridPrincipal.DisplayLayout.Bands[0];
            int visibles = 0;
            string visibleColumn = "";
            string filteringColumns = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
            {
                // Hidden position columns go into the title text, and visible ones are counted;
                // exactly one visible column becomes the chart's axis.
                if (column.Key == "PositionX" || column.Key == "PositionY" || column.Key == "PositionZ")
                {
                    if (column.Hidden)
                    {
                        if (this.gridPrincipal.Rows.FilteredInRowCount > 0)
                        {
                            if (filteringColumns.Length > 0)
                                filteringColumns += "; ";
                            // The text follows band column order; with Y and Z hidden and a first
                            // row at Y=2, Z=1 it reads "PositionY = 2; PositionZ = 1".
                            filteringColumns += column.Key + " = " + firstRowOut.Cells[column].Value.ToString();
                        }
                    }
                    else
                    {
                        visibles++;
                        visibleColumn = column.Key;
                    }
                }
            }
            // With zero, two or three visible position columns there is no single axis, so the
            // user is told and nothing is charted.
            if (visibles != 1)
            {
                System.Windows.Forms.MessageBox.Show("One and only one 'Position(X-Y-Z)' column must be visible",
                    "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Create data table
            DataTable table = new DataTable("CellSeries");
            // The axis column is an int primary key. Two filtered-in rows with the same position
            // value make Rows.Add throw, which the catch below reports.
            DataColumn column1 = table.Columns.Add(visibleColumn, typeof(int));
            table.PrimaryKey = new DataColumn[] { column1 };
            // Copies every visible, non-chaptered column except the axis, which leaves out the
            // relation columns. A caption joins header and tooltip, for example "Moisture Content
            // (Moisture content (% dry weight))".
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in band.Columns)
                if (!ugc.Hidden && !ugc.IsChaptered && ugc.Key != visibleColumn)
                {
                    DataColumn column = new DataColumn(ugc.Key, ugc.DataType);
                    column.Caption = ugc.Header.Caption + " (" + ugc.Header.ToolTipText + ")";
                    table.Columns.Add(column);
                }
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.gridPrincipal.Rows)
                {
                    // Only filtered-in rows are copied, and each value is read from the grid cell
                    // that has the same key as the table column.
                    if (!row.IsFilteredOut)
                    {
                        DataRow dataRow = table.NewRow();
                        foreach (DataColumn column in table.Columns)
                            dataRow[column] = row.Cells[column.ColumnName].Value;
                        table.Rows.Add(dataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // After the error message, execution continues, so the chart still opens with the
                // rows added before the failure.
                System.Windows.Forms.MessageBox.Show("Error loading graphics data.\r\nDetails:\r\n" + ex.Message, "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            DataView dataTable = new DataView(table);
            // Sorting by the axis ascending orders the series by position, whatever order the grid
            // rows are in.
            dataTable.Sort = visibleColumn + " ASC";

            // Show graphics
            CellSeriesGraphicForm cellSeriesForm = new CellSeriesGraphicForm("Data by cells " + visibleColumn + " [" + filteringColumns + "]", dataTable);
            // The chart opens as a sibling window under the same MDI parent as this form.
            cellSeriesForm.MdiParent = this.MdiParent;
            cellSeriesForm.Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from the
            // finalizer path; base cleanup always runs afterwards.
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Final Cell Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolVerGrafica = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerGrafica");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSimulationFinalCellGridForm));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulationCell", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn FilledDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilledDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TotalDryWeight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalDryWeight");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteDryWeight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteDryWeight");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CoverDryWeight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverDryWeight");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn BottonElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottonElevation");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn TopElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopElevation");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SurfaceWaterDepth = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SurfaceWaterDepth");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CoverVHydraulicConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverVHydraulicConductivity");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteVHydraulicConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteVHydraulicConductivity");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteHHydraulicConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteHHydraulicConductivity");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SaturationMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationMoisture");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MoistureContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CoverMoistureContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverMoistureContent");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ResidualMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoisture");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MinimumMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumMoisture");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn VerticalFlowModel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowModel", -1, 31392969);
            Infragistics.Win.UltraWinGrid.UltraGridColumn TimeCurveVale = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureCurveValue");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn VerticalFlowTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerticalFlowTime");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MaximumGradientTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumGradientTime");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MaximumSaturationThickness = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumSaturationThickness");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Beta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beta");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SaturationElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaturationElevation");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialVerticalFlowTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialVerticalFlowTime");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialMaximumGradientTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumGradientTime");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialMaximumSaturationThickness = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialMaximumSaturationThickness");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialBeta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialBeta");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialSaturationElevation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialSaturationElevation");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ConsumedWater = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedWater");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Methane = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Methane");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CarbonDioxide = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarbonDioxide");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Hydrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hydrogen");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Oxygen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Oxygen");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Nitrogen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nitrogen");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PrimarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrimarySettlement");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn RemainingPrimarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingPrimarySettlement");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SecondarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecondarySettlement");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn RemainingSecondarySettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingSecondarySettlement");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn AverageOverloadPressure = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageOverloadPressure");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn SolidDensity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SolidDensity");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ApparentSpecificWeight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApparentSpecificWeight");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Temperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ThermalConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThermalConductivity");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CapacityMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CapacityMoisture");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CoverResidualMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverResidualMoisture");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CoverCapacityMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverCapacityMoisture");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn CoverSaturationMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoverSaturationMoisture");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn AccesibilityFactor = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccesibilityFactor");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn DraggingFactor = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DraggingFactor");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn TotalThickness = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalThickness");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteThickness = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteThickness");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn MaximumAverageOverloadPressure = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumAverageOverloadPressure");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn PreferentialChanelsFraction = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn IsDrainFull = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDrainFull", -1, 631260407);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FKModelSimulationCellModelSimulationCellComponent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationCell_ModelSimulationCellComponent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FKModelSimulationCellModelSimulationCellElement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ModelSimulationCell_ModelSimulationCellElement");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationCell_ModelSimulationCellComponent", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SimulationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LeachateComponentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand modelSimulationCellElementBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ModelSimulationCell_ModelSimulationCellElement", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ModelID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SimulationID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CellID2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn WasteElementID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ReadilyBiodegradable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SlowlyBiodegradable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NonBiodegradable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NonAccesible = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonAccesible");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueListFlowModel = new Infragistics.Win.ValueList(31392969);
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueListDrainFull = new Infragistics.Win.ValueList(631260407);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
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
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3});
            ultraToolbar3.Text = "Final Cell Toolbar";
            this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            appearance72.Image = ((object)(resources.GetObject("appearance72.Image")));
            buttonToolVerGrafica.SharedPropsInternal.AppearancesSmall.Appearance = appearance72;
            buttonToolVerGrafica.SharedPropsInternal.Caption = "Ver Grafica";
            buttonToolVerGrafica.SharedPropsInternal.ToolTipText = "View current data in graphic format";
            this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolVerGrafica});
            this.gridFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(530, 239);
            // 
            // GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
            // 
            // GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(530, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
            // 
            // GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(530, 54);
            // 
            // GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(530, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 216);
            this.gridFormStatusBar.Size = new System.Drawing.Size(530, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "ModelSimulationCell";
            this.gridPrincipal.DataSource = this.modelSimulationData;
            appearance5.BackColor = System.Drawing.Color.AliceBlue;
            appearance5.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance5;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            CellID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            CellID.CellAppearance = appearance6;
            CellID.Header.Caption = "Cell";
            CellID.Header.VisiblePosition = 2;
            CellID.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CellID.PromptChar = ' ';
            FilledDate.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FilledDate.Header.Caption = "Filled Date";
            FilledDate.Header.VisiblePosition = 3;
            TotalDryWeight.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            TotalDryWeight.CellAppearance = appearance7;
            TotalDryWeight.Header.Caption = "Total Weight";
            TotalDryWeight.Header.ToolTipText = "Total dry weigth (Kg)";
            TotalDryWeight.Header.VisiblePosition = 6;
            TotalDryWeight.Hidden = true;
            TotalDryWeight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            TotalDryWeight.MaskInput = "nnn,nnn,nnn";
            TotalDryWeight.PromptChar = ' ';
            WasteDryWeight.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            WasteDryWeight.CellAppearance = appearance8;
            WasteDryWeight.Header.Caption = "Waste Weight";
            WasteDryWeight.Header.ToolTipText = "Waste dry weigth (Kg)";
            WasteDryWeight.Header.VisiblePosition = 7;
            WasteDryWeight.Hidden = true;
            WasteDryWeight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            WasteDryWeight.MaskInput = "nnn,nnn,nnn";
            WasteDryWeight.PromptChar = ' ';
            CoverDryWeight.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            CoverDryWeight.CellAppearance = appearance9;
            CoverDryWeight.Header.Caption = "Cover Weight";
            CoverDryWeight.Header.ToolTipText = "Cover dry weigth (Kg)";
            CoverDryWeight.Header.VisiblePosition = 8;
            CoverDryWeight.Hidden = true;
            CoverDryWeight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CoverDryWeight.MaskInput = "nnn,nnn,nnn";
            CoverDryWeight.PromptChar = ' ';
            BottonElevation.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            BottonElevation.CellAppearance = appearance2;
            BottonElevation.Header.Caption = "Bottom Elevation";
            BottonElevation.Header.ToolTipText = "Bottom elevation (m)";
            BottonElevation.Header.VisiblePosition = 9;
            BottonElevation.Hidden = true;
            BottonElevation.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            BottonElevation.MaskInput = "n,nnn.nnn";
            BottonElevation.PromptChar = ' ';
            TopElevation.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlignAsString = "Right";
            TopElevation.CellAppearance = appearance17;
            TopElevation.Header.Caption = "Top Elevation";
            TopElevation.Header.ToolTipText = "Top elevation (m)";
            TopElevation.Header.VisiblePosition = 10;
            TopElevation.Hidden = true;
            TopElevation.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            TopElevation.MaskInput = "n,nnn.nnn";
            TopElevation.PromptChar = ' ';
            SurfaceWaterDepth.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlignAsString = "Right";
            SurfaceWaterDepth.CellAppearance = appearance21;
            SurfaceWaterDepth.Header.Caption = "Surface Water Depth";
            SurfaceWaterDepth.Header.ToolTipText = "Surface accumulated water depth (m)";
            SurfaceWaterDepth.Header.VisiblePosition = 19;
            SurfaceWaterDepth.Hidden = true;
            SurfaceWaterDepth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SurfaceWaterDepth.MaskInput = "nn.nnn";
            SurfaceWaterDepth.PromptChar = ' ';
            CoverVHydraulicConductivity.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.TextHAlignAsString = "Right";
            CoverVHydraulicConductivity.CellAppearance = appearance23;
            CoverVHydraulicConductivity.Header.Caption = "Vertical Hydraulic Conductivity Cover";
            CoverVHydraulicConductivity.Header.ToolTipText = "Cover vertical hydraulic conductivity (m/s)";
            CoverVHydraulicConductivity.Header.VisiblePosition = 21;
            CoverVHydraulicConductivity.Hidden = true;
            CoverVHydraulicConductivity.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CoverVHydraulicConductivity.MaskInput = "n.nnnnnnnn";
            CoverVHydraulicConductivity.PromptChar = ' ';
            WasteVHydraulicConductivity.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            WasteVHydraulicConductivity.CellAppearance = appearance24;
            WasteVHydraulicConductivity.Header.Caption = "Vertical Hydraulic Conductivity";
            WasteVHydraulicConductivity.Header.ToolTipText = "Waste vertical hydraulic conductivity (m/s)";
            WasteVHydraulicConductivity.Header.VisiblePosition = 20;
            WasteVHydraulicConductivity.Hidden = true;
            WasteVHydraulicConductivity.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            WasteVHydraulicConductivity.MaskInput = "n.nnnnnnnn";
            WasteVHydraulicConductivity.PromptChar = ' ';
            WasteHHydraulicConductivity.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextHAlignAsString = "Right";
            WasteHHydraulicConductivity.CellAppearance = appearance25;
            WasteHHydraulicConductivity.Header.Caption = "Horizontal Hydraulic Conductivity";
            WasteHHydraulicConductivity.Header.ToolTipText = "Waste horizontal hydraulic conductivity (m/s)";
            WasteHHydraulicConductivity.Header.VisiblePosition = 22;
            WasteHHydraulicConductivity.Hidden = true;
            WasteHHydraulicConductivity.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            WasteHHydraulicConductivity.MaskInput = "n.nnnnnnnn";
            WasteHHydraulicConductivity.PromptChar = ' ';
            SaturationMoisture.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.TextHAlignAsString = "Right";
            SaturationMoisture.CellAppearance = appearance26;
            SaturationMoisture.Header.Caption = "Saturation Moisture";
            SaturationMoisture.Header.ToolTipText = "Saturation moisture (% dry weight)";
            SaturationMoisture.Header.VisiblePosition = 11;
            SaturationMoisture.Hidden = true;
            SaturationMoisture.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SaturationMoisture.MaskInput = "nnnn.nn";
            SaturationMoisture.PromptChar = ' ';
            MoistureContent.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Right";
            MoistureContent.CellAppearance = appearance27;
            MoistureContent.Header.Caption = "Moisture Content";
            MoistureContent.Header.ToolTipText = "Moisture content (% dry weight)";
            MoistureContent.Header.VisiblePosition = 14;
            MoistureContent.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MoistureContent.MaskInput = "nnnn.nn";
            MoistureContent.PromptChar = ' ';
            CoverMoistureContent.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance28.TextHAlignAsString = "Right";
            CoverMoistureContent.CellAppearance = appearance28;
            CoverMoistureContent.Header.Caption = "Cover Moisture Content";
            CoverMoistureContent.Header.ToolTipText = "Moisture content of the cover (% dry weight)";
            CoverMoistureContent.Header.VisiblePosition = 18;
            CoverMoistureContent.Hidden = true;
            CoverMoistureContent.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CoverMoistureContent.MaskInput = "nnnn.nn";
            CoverMoistureContent.PromptChar = ' ';
            ResidualMoisture.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.TextHAlignAsString = "Right";
            ResidualMoisture.CellAppearance = appearance29;
            ResidualMoisture.Header.Caption = "Residual Moisture";
            ResidualMoisture.Header.ToolTipText = "Residual moisture (% dry weight)";
            ResidualMoisture.Header.VisiblePosition = 12;
            ResidualMoisture.Hidden = true;
            ResidualMoisture.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ResidualMoisture.MaskInput = "nnnn.nn";
            ResidualMoisture.PromptChar = ' ';
            MinimumMoisture.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlignAsString = "Right";
            MinimumMoisture.CellAppearance = appearance30;
            MinimumMoisture.Header.Caption = "Minimum Moisture";
            MinimumMoisture.Header.ToolTipText = "Minimum moisture (% dry weight)";
            MinimumMoisture.Header.VisiblePosition = 23;
            MinimumMoisture.Hidden = true;
            MinimumMoisture.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MinimumMoisture.MaskInput = "nnnn.nn";
            MinimumMoisture.PromptChar = ' ';
            VerticalFlowModel.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            VerticalFlowModel.Header.Caption = "Vertical Flow Model";
            VerticalFlowModel.Header.ToolTipText = "Vertical flow model";
            VerticalFlowModel.Header.VisiblePosition = 25;
            VerticalFlowModel.Hidden = true;
            VerticalFlowModel.PromptChar = ' ';
            VerticalFlowModel.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            TimeCurveVale.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlignAsString = "Right";
            TimeCurveVale.CellAppearance = appearance31;
            TimeCurveVale.Header.Caption = "Moisture Curve Value";
            TimeCurveVale.Header.ToolTipText = "Current moisture curve value (% dry weight)";
            TimeCurveVale.Header.VisiblePosition = 26;
            TimeCurveVale.Hidden = true;
            TimeCurveVale.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            TimeCurveVale.MaskInput = "nnnn.nn";
            TimeCurveVale.PromptChar = ' ';
            VerticalFlowTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.TextHAlignAsString = "Right";
            VerticalFlowTime.CellAppearance = appearance32;
            VerticalFlowTime.Header.Caption = "Vertical Flow Time";
            VerticalFlowTime.Header.ToolTipText = "Modified time for vertical flow (d)";
            VerticalFlowTime.Header.VisiblePosition = 27;
            VerticalFlowTime.Hidden = true;
            VerticalFlowTime.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            VerticalFlowTime.MaskInput = "nn,nnn.nn";
            VerticalFlowTime.PromptChar = ' ';
            MaximumGradientTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.TextHAlignAsString = "Right";
            MaximumGradientTime.CellAppearance = appearance33;
            MaximumGradientTime.Header.Caption = "Maximum Gradient Time";
            MaximumGradientTime.Header.ToolTipText = "Maximum gradient time (d)";
            MaximumGradientTime.Header.VisiblePosition = 28;
            MaximumGradientTime.Hidden = true;
            MaximumGradientTime.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MaximumGradientTime.MaskInput = "nnn.nn";
            MaximumGradientTime.PromptChar = ' ';
            MaximumSaturationThickness.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance34.TextHAlignAsString = "Right";
            MaximumSaturationThickness.CellAppearance = appearance34;
            MaximumSaturationThickness.Header.Caption = "Maximum Saturation Thickness";
            MaximumSaturationThickness.Header.ToolTipText = "Maximum saturation thickness (m)";
            MaximumSaturationThickness.Header.VisiblePosition = 29;
            MaximumSaturationThickness.Hidden = true;
            MaximumSaturationThickness.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MaximumSaturationThickness.MaskInput = "-nn.nnn";
            MaximumSaturationThickness.PromptChar = ' ';
            Beta.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            Beta.CellAppearance = appearance35;
            Beta.Header.ToolTipText = "Beta (adimensional)";
            Beta.Header.VisiblePosition = 30;
            Beta.Hidden = true;
            Beta.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Beta.MaskInput = "-n.nnnn";
            Beta.PromptChar = ' ';
            SaturationElevation.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance36.TextHAlignAsString = "Right";
            SaturationElevation.CellAppearance = appearance36;
            SaturationElevation.Header.Caption = "Saturation Elevation";
            SaturationElevation.Header.ToolTipText = "Saturation elevation (m)";
            SaturationElevation.Header.VisiblePosition = 31;
            SaturationElevation.Hidden = true;
            SaturationElevation.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SaturationElevation.MaskInput = "n,nnn.nnn";
            SaturationElevation.PromptChar = ' ';
            PreferentialVerticalFlowTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance37.TextHAlignAsString = "Right";
            PreferentialVerticalFlowTime.CellAppearance = appearance37;
            PreferentialVerticalFlowTime.Header.Caption = "Preferential Vertical Flow Time";
            PreferentialVerticalFlowTime.Header.ToolTipText = "Modified time for vertical preferential flow (d)";
            PreferentialVerticalFlowTime.Header.VisiblePosition = 32;
            PreferentialVerticalFlowTime.Hidden = true;
            PreferentialVerticalFlowTime.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialVerticalFlowTime.MaskInput = "nn,nnn.nn";
            PreferentialVerticalFlowTime.PromptChar = ' ';
            PreferentialMaximumGradientTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance38.TextHAlignAsString = "Right";
            PreferentialMaximumGradientTime.CellAppearance = appearance38;
            PreferentialMaximumGradientTime.Header.Caption = "Preferential Maximum Gradient Time";
            PreferentialMaximumGradientTime.Header.ToolTipText = "Maximum gradient time for preferential flow (d)";
            PreferentialMaximumGradientTime.Header.VisiblePosition = 33;
            PreferentialMaximumGradientTime.Hidden = true;
            PreferentialMaximumGradientTime.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialMaximumGradientTime.MaskInput = "nnn.nn";
            PreferentialMaximumGradientTime.PromptChar = ' ';
            PreferentialMaximumSaturationThickness.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance39.TextHAlignAsString = "Right";
            PreferentialMaximumSaturationThickness.CellAppearance = appearance39;
            PreferentialMaximumSaturationThickness.Header.Caption = "Preferential Maximum Saturation Thickness";
            PreferentialMaximumSaturationThickness.Header.ToolTipText = "Maximum saturation thickness for preferential channels (m)";
            PreferentialMaximumSaturationThickness.Header.VisiblePosition = 34;
            PreferentialMaximumSaturationThickness.Hidden = true;
            PreferentialMaximumSaturationThickness.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialMaximumSaturationThickness.MaskInput = "-nn.nnn";
            PreferentialMaximumSaturationThickness.PromptChar = ' ';
            PreferentialBeta.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance40.TextHAlignAsString = "Right";
            PreferentialBeta.CellAppearance = appearance40;
            PreferentialBeta.Header.Caption = "Preferential Beta";
            PreferentialBeta.Header.ToolTipText = "Beta for preferential flow (adimensional)";
            PreferentialBeta.Header.VisiblePosition = 35;
            PreferentialBeta.Hidden = true;
            PreferentialBeta.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialBeta.MaskInput = "-n.nnnn";
            PreferentialBeta.PromptChar = ' ';
            PreferentialSaturationElevation.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance41.TextHAlignAsString = "Right";
            PreferentialSaturationElevation.CellAppearance = appearance41;
            PreferentialSaturationElevation.Header.Caption = "Preferential Saturation Elevation";
            PreferentialSaturationElevation.Header.ToolTipText = "Saturation elevation for preferential flow (m)";
            PreferentialSaturationElevation.Header.VisiblePosition = 36;
            PreferentialSaturationElevation.Hidden = true;
            PreferentialSaturationElevation.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialSaturationElevation.MaskInput = "n,nnn.nnn";
            PreferentialSaturationElevation.PromptChar = ' ';
            ConsumedWater.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance42.TextHAlignAsString = "Right";
            ConsumedWater.CellAppearance = appearance42;
            ConsumedWater.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ConsumedWater.Header.Caption = "Consumed Water";
            ConsumedWater.Header.ToolTipText = "Consumed water (kg)";
            ConsumedWater.Header.VisiblePosition = 37;
            ConsumedWater.Hidden = true;
            ConsumedWater.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ConsumedWater.MaskInput = "nnn,nnn,nnn.nnn";
            ConsumedWater.PromptChar = ' ';
            Methane.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance43.TextHAlignAsString = "Right";
            Methane.CellAppearance = appearance43;
            Methane.Header.ToolTipText = "Methane (CH4) (kg)";
            Methane.Header.VisiblePosition = 38;
            Methane.Hidden = true;
            Methane.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Methane.MaskInput = "nnn,nnn,nnn.nnn";
            Methane.PromptChar = ' ';
            CarbonDioxide.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance44.TextHAlignAsString = "Right";
            CarbonDioxide.CellAppearance = appearance44;
            CarbonDioxide.Header.Caption = "Carbon Dioxide";
            CarbonDioxide.Header.ToolTipText = "Carbon dioxide (CO2) (kg)";
            CarbonDioxide.Header.VisiblePosition = 39;
            CarbonDioxide.Hidden = true;
            CarbonDioxide.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CarbonDioxide.MaskInput = "nnn,nnn,nnn.nnn";
            CarbonDioxide.PromptChar = ' ';
            Hydrogen.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance45.TextHAlignAsString = "Right";
            Hydrogen.CellAppearance = appearance45;
            Hydrogen.Header.ToolTipText = "Hydrogen (kg)";
            Hydrogen.Header.VisiblePosition = 40;
            Hydrogen.Hidden = true;
            Hydrogen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Hydrogen.MaskInput = "nnn,nnn,nnn.nnn";
            Hydrogen.PromptChar = ' ';
            Oxygen.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance46.TextHAlignAsString = "Right";
            Oxygen.CellAppearance = appearance46;
            Oxygen.Header.ToolTipText = "Oxygen (kg)";
            Oxygen.Header.VisiblePosition = 41;
            Oxygen.Hidden = true;
            Oxygen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Oxygen.MaskInput = "nnn,nnn,nnn.nnn";
            Oxygen.PromptChar = ' ';
            Nitrogen.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance47.TextHAlignAsString = "Right";
            Nitrogen.CellAppearance = appearance47;
            Nitrogen.Header.ToolTipText = "Nitrogen (kg)";
            Nitrogen.Header.VisiblePosition = 42;
            Nitrogen.Hidden = true;
            Nitrogen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Nitrogen.MaskInput = "nnn,nnn,nnn.nnn";
            Nitrogen.PromptChar = ' ';
            PrimarySettlement.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance48.TextHAlignAsString = "Right";
            PrimarySettlement.CellAppearance = appearance48;
            PrimarySettlement.Header.Caption = "Primary Settlement";
            PrimarySettlement.Header.ToolTipText = "Acumulated primary settlement (m)";
            PrimarySettlement.Header.VisiblePosition = 43;
            PrimarySettlement.Hidden = true;
            PrimarySettlement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PrimarySettlement.MaskInput = "nn.nnn";
            PrimarySettlement.PromptChar = ' ';
            RemainingPrimarySettlement.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance49.TextHAlignAsString = "Right";
            RemainingPrimarySettlement.CellAppearance = appearance49;
            RemainingPrimarySettlement.Header.Caption = "Remaining Primary Settlement";
            RemainingPrimarySettlement.Header.ToolTipText = "Remaining primary settlement (m)";
            RemainingPrimarySettlement.Header.VisiblePosition = 44;
            RemainingPrimarySettlement.Hidden = true;
            RemainingPrimarySettlement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            RemainingPrimarySettlement.MaskInput = "nn.nnn";
            RemainingPrimarySettlement.PromptChar = ' ';
            SecondarySettlement.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.TextHAlignAsString = "Right";
            SecondarySettlement.CellAppearance = appearance50;
            SecondarySettlement.Header.Caption = "Secondary Settlement";
            SecondarySettlement.Header.ToolTipText = "Acumulated secondary settlement (m)";
            SecondarySettlement.Header.VisiblePosition = 45;
            SecondarySettlement.Hidden = true;
            SecondarySettlement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SecondarySettlement.MaskInput = "nn.nnn";
            SecondarySettlement.PromptChar = ' ';
            RemainingSecondarySettlement.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance51.TextHAlignAsString = "Right";
            RemainingSecondarySettlement.CellAppearance = appearance51;
            RemainingSecondarySettlement.Header.Caption = "Remaining Secondary Settlement";
            RemainingSecondarySettlement.Header.ToolTipText = "Remaining secondary settlement (m)";
            RemainingSecondarySettlement.Header.VisiblePosition = 46;
            RemainingSecondarySettlement.Hidden = true;
            RemainingSecondarySettlement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            RemainingSecondarySettlement.MaskInput = "nn.nnn";
            RemainingSecondarySettlement.PromptChar = ' ';
            AverageOverloadPressure.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance52.TextHAlignAsString = "Right";
            AverageOverloadPressure.CellAppearance = appearance52;
            AverageOverloadPressure.Header.Caption = "Average Overload Pressure";
            AverageOverloadPressure.Header.ToolTipText = "Average overload pressure (kg/m2)";
            AverageOverloadPressure.Header.VisiblePosition = 47;
            AverageOverloadPressure.Hidden = true;
            AverageOverloadPressure.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            AverageOverloadPressure.PromptChar = ' ';
            SolidDensity.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance53.TextHAlignAsString = "Right";
            SolidDensity.CellAppearance = appearance53;
            SolidDensity.Header.Caption = "Solid Density";
            SolidDensity.Header.ToolTipText = "Density of the solid (kg/m3)";
            SolidDensity.Header.VisiblePosition = 49;
            SolidDensity.Hidden = true;
            SolidDensity.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            SolidDensity.PromptChar = ' ';
            ApparentSpecificWeight.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance54.TextHAlignAsString = "Right";
            ApparentSpecificWeight.CellAppearance = appearance54;
            ApparentSpecificWeight.Header.Caption = "Apparent Specific Weight";
            ApparentSpecificWeight.Header.ToolTipText = "Cell Apparent specific weight (kg/m3)";
            ApparentSpecificWeight.Header.VisiblePosition = 50;
            ApparentSpecificWeight.Hidden = true;
            ApparentSpecificWeight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ApparentSpecificWeight.PromptChar = ' ';
            Temperature.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance55.TextHAlignAsString = "Right";
            Temperature.CellAppearance = appearance55;
            Temperature.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            Temperature.Header.ToolTipText = "Temperature (ºC)";
            Temperature.Header.VisiblePosition = 51;
            Temperature.Hidden = true;
            Temperature.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            Temperature.MaskInput = "nnn.nn";
            Temperature.PromptChar = ' ';
            ThermalConductivity.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance56.TextHAlignAsString = "Right";
            ThermalConductivity.CellAppearance = appearance56;
            ThermalConductivity.Header.Caption = "Thermal Conductivity";
            ThermalConductivity.Header.ToolTipText = "Thermal conductivity (J/m•s•ºC)";
            ThermalConductivity.Header.VisiblePosition = 52;
            ThermalConductivity.Hidden = true;
            ThermalConductivity.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ThermalConductivity.MaskInput = "nnn.nnnn";
            ThermalConductivity.PromptChar = ' ';
            appearance57.TextHAlignAsString = "Right";
            CapacityMoisture.CellAppearance = appearance57;
            CapacityMoisture.Header.VisiblePosition = 13;
            CapacityMoisture.Hidden = true;
            CapacityMoisture.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CapacityMoisture.MaskInput = "nnnn.nn";
            CapacityMoisture.PromptChar = ' ';
            appearance58.TextHAlignAsString = "Right";
            CoverResidualMoisture.CellAppearance = appearance58;
            CoverResidualMoisture.Header.VisiblePosition = 16;
            CoverResidualMoisture.Hidden = true;
            CoverResidualMoisture.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CoverResidualMoisture.MaskInput = "nnnn.nn";
            CoverResidualMoisture.PromptChar = ' ';
            appearance59.TextHAlignAsString = "Right";
            CoverCapacityMoisture.CellAppearance = appearance59;
            CoverCapacityMoisture.Header.VisiblePosition = 17;
            CoverCapacityMoisture.Hidden = true;
            CoverCapacityMoisture.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CoverCapacityMoisture.MaskInput = "nnnn.nn";
            CoverCapacityMoisture.PromptChar = ' ';
            appearance60.TextHAlignAsString = "Right";
            CoverSaturationMoisture.CellAppearance = appearance60;
            CoverSaturationMoisture.Header.VisiblePosition = 15;
            CoverSaturationMoisture.Hidden = true;
            CoverSaturationMoisture.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            CoverSaturationMoisture.MaskInput = "nnnn.nn";
            CoverSaturationMoisture.PromptChar = ' ';
            appearance61.TextHAlignAsString = "Right";
            AccesibilityFactor.CellAppearance = appearance61;
            AccesibilityFactor.Header.VisiblePosition = 53;
            AccesibilityFactor.Hidden = true;
            AccesibilityFactor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            AccesibilityFactor.MaskInput = "n.nnn";
            AccesibilityFactor.PromptChar = ' ';
            appearance62.TextHAlignAsString = "Right";
            DraggingFactor.CellAppearance = appearance62;
            DraggingFactor.Header.VisiblePosition = 54;
            DraggingFactor.Hidden = true;
            DraggingFactor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            DraggingFactor.MaskInput = "nn.nnn";
            DraggingFactor.PromptChar = ' ';
            TotalThickness.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance63.TextHAlignAsString = "Right";
            TotalThickness.CellAppearance = appearance63;
            TotalThickness.Header.Caption = "Total Thickness";
            TotalThickness.Header.ToolTipText = "Total cell thickness (m)";
            TotalThickness.Header.VisiblePosition = 4;
            TotalThickness.Hidden = true;
            TotalThickness.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            TotalThickness.MaskInput = "n.nnnnnnnn";
            TotalThickness.PromptChar = ' ';
            WasteThickness.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance64.TextHAlignAsString = "Right";
            WasteThickness.CellAppearance = appearance64;
            WasteThickness.Header.Caption = "Waste Thickness";
            WasteThickness.Header.ToolTipText = "Waste thickness (m)";
            WasteThickness.Header.VisiblePosition = 5;
            WasteThickness.Hidden = true;
            WasteThickness.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            WasteThickness.MaskInput = "n.nnnnnnnn";
            WasteThickness.PromptChar = ' ';
            MaximumAverageOverloadPressure.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance65.TextHAlignAsString = "Right";
            MaximumAverageOverloadPressure.CellAppearance = appearance65;
            MaximumAverageOverloadPressure.Header.Caption = "Maximum Average Overload Pressure";
            MaximumAverageOverloadPressure.Header.ToolTipText = "Maximum average overload pressure (kg/m2)";
            MaximumAverageOverloadPressure.Header.VisiblePosition = 48;
            MaximumAverageOverloadPressure.Hidden = true;
            MaximumAverageOverloadPressure.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MaximumAverageOverloadPressure.PromptChar = ' ';
            PreferentialChanelsFraction.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance66.TextHAlignAsString = "Right";
            PreferentialChanelsFraction.CellAppearance = appearance66;
            PreferentialChanelsFraction.Header.Caption = "Preferential Channels Fraction";
            PreferentialChanelsFraction.Header.ToolTipText = "Preferential channels fraction (%)";
            PreferentialChanelsFraction.Header.VisiblePosition = 24;
            PreferentialChanelsFraction.Hidden = true;
            PreferentialChanelsFraction.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            PreferentialChanelsFraction.PromptChar = ' ';
            IsDrainFull.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            IsDrainFull.Header.VisiblePosition = 55;
            IsDrainFull.Hidden = true;
            IsDrainFull.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            FKModelSimulationCellModelSimulationCellComponent.Header.VisiblePosition = 56;
            FKModelSimulationCellModelSimulationCellElement.Header.VisiblePosition = 57;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            CellID,
            FilledDate,
            TotalDryWeight,
            WasteDryWeight,
            CoverDryWeight,
            BottonElevation,
            TopElevation,
            SurfaceWaterDepth,
            CoverVHydraulicConductivity,
            WasteVHydraulicConductivity,
            WasteHHydraulicConductivity,
            SaturationMoisture,
            MoistureContent,
            CoverMoistureContent,
            ResidualMoisture,
            MinimumMoisture,
            VerticalFlowModel,
            TimeCurveVale,
            VerticalFlowTime,
            MaximumGradientTime,
            MaximumSaturationThickness,
            Beta,
            SaturationElevation,
            PreferentialVerticalFlowTime,
            PreferentialMaximumGradientTime,
            PreferentialMaximumSaturationThickness,
            PreferentialBeta,
            PreferentialSaturationElevation,
            ConsumedWater,
            Methane,
            CarbonDioxide,
            Hydrogen,
            Oxygen,
            Nitrogen,
            PrimarySettlement,
            RemainingPrimarySettlement,
            SecondarySettlement,
            RemainingSecondarySettlement,
            AverageOverloadPressure,
            SolidDensity,
            ApparentSpecificWeight,
            Temperature,
            ThermalConductivity,
            CapacityMoisture,
            CoverResidualMoisture,
            CoverCapacityMoisture,
            CoverSaturationMoisture,
            AccesibilityFactor,
            DraggingFactor,
            TotalThickness,
            WasteThickness,
            MaximumAverageOverloadPressure,
            PreferentialChanelsFraction,
            IsDrainFull,
            FKModelSimulationCellModelSimulationCellComponent,
            FKModelSimulationCellModelSimulationCellElement});
            appearance67.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance67.ForeColor = System.Drawing.Color.SteelBlue;
            appearance67.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance67;
            ModelID.Header.VisiblePosition = 0;
            SimulationID.Header.VisiblePosition = 1;
            CellID1.Header.VisiblePosition = 2;
            LeachateComponentID.Header.VisiblePosition = 3;
            Value.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ModelID,
            SimulationID,
            CellID1,
            LeachateComponentID,
            Value});
            appearance68.BackColor = System.Drawing.Color.Thistle;
            appearance68.ForeColor = System.Drawing.Color.Purple;
            appearance68.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand2.Header.Appearance = appearance68;
            appearance69.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance69;
            appearance70.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance70;
            appearance71.BackColor = System.Drawing.Color.LavenderBlush;
            appearance71.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance71;
            appearance4.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance4;
            ModelID1.Header.VisiblePosition = 0;
            SimulationID1.Header.VisiblePosition = 1;
            CellID2.Header.VisiblePosition = 2;
            WasteElementID.Header.VisiblePosition = 3;
            ReadilyBiodegradable.Header.VisiblePosition = 4;
            SlowlyBiodegradable.Header.VisiblePosition = 5;
            NonBiodegradable.Header.VisiblePosition = 6;
            NonAccesible.Header.VisiblePosition = 7;
            modelSimulationCellElementBand.Columns.AddRange(new object[] {
            ModelID1,
            SimulationID1,
            CellID2,
            WasteElementID,
            ReadilyBiodegradable,
            SlowlyBiodegradable,
            NonBiodegradable,
            NonAccesible});
            appearance76.BackColor = System.Drawing.Color.Khaki;
            appearance76.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance76.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            modelSimulationCellElementBand.Header.Appearance = appearance76;
            appearance77.BorderColor = System.Drawing.Color.Khaki;
            modelSimulationCellElementBand.Override.CellAppearance = appearance77;
            appearance78.BackColor = System.Drawing.Color.Khaki;
            modelSimulationCellElementBand.Override.HeaderAppearance = appearance78;
            appearance79.BackColor = System.Drawing.Color.LightYellow;
            appearance79.BorderColor = System.Drawing.Color.Khaki;
            modelSimulationCellElementBand.Override.RowAppearance = appearance79;
            appearance80.BackColor = System.Drawing.Color.Khaki;
            modelSimulationCellElementBand.Override.RowSelectorAppearance = appearance80;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(modelSimulationCellElementBand);
            appearance81.BackColor = System.Drawing.Color.SteelBlue;
            appearance81.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance81;
            appearance73.BackColor = System.Drawing.Color.AliceBlue;
            appearance73.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance73;
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance74;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            appearance75.BackColor = System.Drawing.Color.AliceBlue;
            appearance75.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance75;
            appearance1.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance1.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance1;
            appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.AliceBlue;
            appearance11.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueListFlowModel.Key = "VerticalFlowModel";
            valueListItem15.DataValue = "F";
            valueListItem15.DisplayText = "Free Drainage";
            valueListItem16.DataValue = "C";
            valueListItem16.DisplayText = "With Cover";
            valueListItem17.DataValue = "I";
            valueListItem17.DisplayText = "Impermeable";
            valueListFlowModel.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem15,
            valueListItem16,
            valueListItem17});
            valueListDrainFull.Key = "IsDrainFull";
            valueListItem1.DataValue = ((byte)(0));
            valueListItem1.DisplayText = "No";
            valueListItem12.DataValue = ((byte)(1));
            valueListItem12.DisplayText = "Yes";
            valueListDrainFull.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem12});
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueListFlowModel,
            valueListDrainFull});
            this.gridPrincipal.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridPrincipal.Size = new System.Drawing.Size(530, 216);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            // 
            // modelSimulationData
            // 
            this.modelSimulationData.DataSetName = "ModelSimulationData";
            this.modelSimulationData.EnforceConstraints = false;
            this.modelSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ModelSimulationFinalCellGridForm
            // 
            this.ClientSize = new System.Drawing.Size(530, 293);
            this.FormIcon = "ModelCell";
            this.MainDataSet = this.modelSimulationData;
            this.MainDataTable = this.modelSimulationData.ModelSimulationCell;
            this.Name = "ModelSimulationFinalCellGridForm";
            this.Text = "Model simulation final cell";
            this.Load += new System.EventHandler(this.ModelSimulationFinalCellGridForm_Load);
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

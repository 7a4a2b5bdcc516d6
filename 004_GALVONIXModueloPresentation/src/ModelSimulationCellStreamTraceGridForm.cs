/*
 * Shows the day-by-day records of one leachate stream in one cell of a model simulation in a grid,
 * and can chart the visible columns in a separate window. The constructor stores the keys that
 * pick the records. On load, extra component columns are added to the parent band before
 * LoadAllData merges the stream rows and their component child rows into the shared dataset and
 * binds the grid. Each parent row's InitializeRow then copies its child component values into
 * those columns. The toolbar's chart button copies visible columns of unfiltered rows into a new
 * table sorted by day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Simulation;
using GALVONIX.Core.Presentation;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class ModelSimulationCellStreamTraceGridForm : GridForm
    {
        /// <summary>
        /// These key fields stay 0, and leachateStreamName stays null, when the parameterless
        /// constructor is used; the load would then query with zeros and title the form " daily
        /// trace in cell 0".
        /// </summary>
        private int modelID = 0;
        private int simulationID = 0;
        private int cellID = 0;
        private int leachateStreamID = 0;
        private string leachateStreamName;
        private ModelSimulationData modelSimulationData;

        /// <summary>
        /// Leaves every key at its default, so only the designer-built layout is set up.
        /// </summary>
        public ModelSimulationCellStreamTraceGridForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first so the designer's dataset and grid exist before the keys
        /// are stored.
        /// </summary>
        public ModelSimulationCellStreamTraceGridForm(int modelID, int simulationID, int cellID, int leachateStreamID, string leachateStreamName)
        {
            InitializeComponent();
            this.modelID = modelID;
            this.simulationID = simulationID;
            this.cellID = cellID;
            this.leachateStreamID = leachateStreamID;
            this.leachateStreamName = leachateStreamName;
        }

        /// <summary>
        /// InitializeColumns must come before LoadAllData: binding raises InitializeRow, and
        /// InitializeCells writes into the component columns by name, so they have to exist
        /// already.
        /// </summary>
        private void ModelSimulationCellStreamTraceGridForm_Load(object sender, EventArgs e)
        {
            this.Text = leachateStreamName + " daily trace in cell " + cellID.ToString();
            InitializeColumns();
            LoadAllData();
        }

        /// <summary>
        /// Passes the grid to LayoutManager with the form's type name as the key for its layout.
        /// </summary>
        private void gridPrincipal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            LayoutManager.ManageLayout(gridPrincipal, "ModelSimulationCellStreamTraceGridForm");
        }

        private void gridFormToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "VerGrafica": ShowGraphics(); break;
            }
        }
        /// <summary>
        /// Only parent-band rows carry component columns; child rows in band 1 are skipped.
        /// </summary>
        private void gridPrincipal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)    //Row of "ModelSimulationDayCellStream" Band.
            {
                // On a re-initialization the cells already hold their values, so they are not
                // copied again.
                if (!e.ReInitialize) // Cells initialization.
                {
                    InitializeCells(e.Row);
                }
            }
        }

        /// <summary>
        /// Component columns start hidden and read-only; the user can show them through the row
        /// selector's column chooser, and only then do they reach the chart.
        /// </summary>
        private void FormatElementColumn(UltraGridColumn column)
        {
            column.DataType = typeof(decimal);
            column.Hidden = true;
            column.CellActivation = Activation.ActivateOnly;
            column.MaskDisplayMode = MaskMode.IncludeLiterals;
            // Nine integer digits with group separators and three decimals, wider than the Volume
            // mask set in the designer.
            column.MaskInput = "nnn,nnn,nnn.nnn";
            column.PromptChar = ' ';
            column.CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// Adds one unbound column per dissolved component to band 0, keyed by a short name, with
        /// the long name and unit as the header tooltip.
        /// </summary>
        private void InitializeColumns()
        {
            Dictionary<string, string> components = new Dictionary<string, string>();
            components.Add("DCcho", "Dissolved intermediate carbon, kg");
            components.Add("DHcho", "Dissolved intermediate hydrogen, kg");
            components.Add("DOcho", "Dissolved intermediate oxygen, kg");
            components.Add("DAC", "Dissolved acetate, kg");
            components.Add("DNH3", "Dissolved ammonia nitrogen, kg");
            components.Add("DSH2", "Dissolved hydrogen sulphide, kg");
            components.Add("DCO2", "Dissolved carbon dioxide, kg");
            components.Add("DH2", "Dissolved hydrogen, kg");
            components.Add("DCH4", "Dissolved methane, kg");
            components.Add("DN2", "Dissolved nitrogen, kg");
            components.Add("DO2", "Dissolved oxygen, kg");
            components.Add("DASH", "Dissolved ashes, kg");
            components.Add("DCnb", "Dissolved non biodegradable carbon, kg");
            components.Add("DHnb", "Dissolved non biodegradable hydrogen, kg");
            components.Add("DOnb", "Dissolved non biodegradable oxygen, kg");
            components.Add("DNnb", "Dissolved non biodegradable nitrogen, kg");
            components.Add("DSnb", "Dissolved non biodegradable sulphur, kg");

            UltraGridBand band = gridPrincipal.DisplayLayout.Bands[0]; //"ModelSimulationDayCellStream" Band
            UltraGridColumn column;

            foreach (string name in components.Keys)
            {
                // The existence check keeps a repeated call, or a column already in the layout,
                // from adding a duplicate key.
                if (!band.Columns.Exists(name))
                {
                    column = band.Columns.Add(name);
                    column.Header.ToolTipText = components[name];
                    FormatElementColumn(column);
                }
            }
        }

        /// <summary>
        /// Turns the row's child records, one per component, into values across that row's
        /// component columns.
        /// </summary>
        private void InitializeCells(UltraGridRow row)
        {
            DataRowView rowView = (DataRowView)row.ListObject;
            // Child rows are found through the dataset relation, so they appear only after
            // LoadAllData has merged the component table.
            DataRow[] components = rowView.Row.GetChildRows(modelSimulationData.Relations["FK_ModelSimulationDayCellStream_ModelSimulationDayCellStreamComponent"]);
            foreach (DataRow component in components)
            {
                string componentName = "";
                // Maps the numeric component ID onto the column key InitializeColumns used for
                // that component.
                switch (Convert.ToInt32(component["LeachateComponentID"]))
                {
                    case (int)Components.DCcho:
                        componentName = "DCcho"; break;
                    case (int)Components.DHcho:
                        componentName = "DHcho"; break;
                    case (int)Components.DOcho:
                        componentName = "DOcho"; break;
                    case (int)Components.DAC:
                        componentName = "DAC"; break;
                    case (int)Components.DNH3:
                        componentName = "DNH3"; break;
                    case (int)Components.DSH2:
                        componentName = "DSH2"; break;
                    case (int)Components.DCO2:
                        componentName = "DCO2"; break;
                    case (int)Components.DH2:
                        componentName = "DH2"; break;
                    case (int)Components.DCH4:
                        componentName = "DCH4"; break;
                    case (int)Components.DN2:
                        componentName = "DN2"; break;
                    case (int)Components.DO2:
                        componentName = "DO2"; break;
                    case (int)Components.DASH:
                        componentName = "DASH"; break;
                    case (int)Components.DCnb:
                        componentName = "DCnb"; break;
                    case (int)Components.DHnb:
                        componentName = "DHnb"; break;
                    case (int)Components.DOnb:
                        componentName = "DOnb"; break;
                    case (int)Components.DNnb:
                        componentName = "DNnb"; break;
                    case (int)Components.DSnb:
                        componentName = "DSnb"; break;
                }
                // Each child record fills one cell; a row with no child records keeps its
                // component cells empty.
                row.Cells[componentName].Value = Convert.ToDouble(component["Value"]); 
            }
        }

        /// <summary>
        /// Fetches the stream's daily rows and then its component rows for the stored keys, merging
        /// both into the bound dataset before rebinding and refreshing the row count.
        /// </summary>
        public override void LoadAllData()
        {
            ModelSimulationServices services = new ModelSimulationServices();
            ModelSimulationData dailyLayerData = services.GetModelSimulationDayCellStreamByCellStreamID(modelID, simulationID, cellID, leachateStreamID);
            modelSimulationData.Merge(dailyLayerData);

            ModelSimulationData dayLayerDetailsData = services.GetModelSimulationDayCellStreamComponentByCellStreamID(modelID, simulationID, cellID, leachateStreamID);
            modelSimulationData.Merge(dayLayerDetailsData);
          
            // Binding here raises InitializeRow for each parent row, which fills the component
            // cells.
            gridPrincipal.DataBind();
            ShowRowsInfo();
        }

        /// <summary>
        /// Builds a DailySeries table holding DayID plus every column shown in the parent band,
        /// fills it from the grid rows that pass the filter, and opens it as a chart.
        /// </summary>
        public void ShowGraphics()
        {
            DataTable graphicsTable = new DataTable("DailySeries");

            DataColumn dateColumn = graphicsTable.Columns.Add("DayID", typeof(DateTime));
            // DayID is the primary key, so each copied row must have its own day; a second row
            // with the same day makes Rows.Add throw.
            graphicsTable.PrimaryKey = new DataColumn[] { dateColumn };

            // Create DataColumns for the selected columns in the grid.
            foreach (UltraGridColumn column in gridPrincipal.DisplayLayout.Bands[0].Columns)
            {
                // Hidden columns, chaptered (child band) columns and DayID itself are left out;
                // DayID was added already as the key.
                if (!column.Hidden && !column.IsChaptered && column.Key != "DayID")
                {
                    DataColumn newColumn = new DataColumn(column.Key, column.DataType);
                    // The header caption and tooltip both go into the chart caption; for Volume
                    // the tooltip adds "(Volume in m3)".
                    newColumn.Caption = column.Header.Caption + " (" + column.Header.ToolTipText + ")";
                    graphicsTable.Columns.Add(newColumn);
                }
            }

            // Copy the grid data to the graphic view's data table.
            foreach (UltraGridRow row in gridPrincipal.Rows)
            {
                // Rows hidden by the grid's filter are left out, so the chart matches what the
                // user sees.
                if (!row.IsFilteredOut)
                {
                    DataRow newRow = graphicsTable.NewRow();
                    foreach (DataColumn newColumn in graphicsTable.Columns)
                    {
                        // Values are read by column key, so each table column needs a grid column
                        // with the same key; DayID and the shown columns meet this.
                        newRow[newColumn] = row.Cells[newColumn.ColumnName].Value;
                    }
                    graphicsTable.Rows.Add(newRow);
                }
            }
            DataView graphicsView = new DataView(graphicsTable);
            // Sorting the view by DayID keeps the series in day order whatever order the grid was
            // sorted in.
            graphicsView.Sort = "DayID ASC";
            DailySeriesGraphicForm graphicsForm = new DailySeriesGraphicForm("Daily evolution of stream " + leachateStreamName + " in cell " + cellID.ToString() + " graphic", graphicsView);
            // Giving the chart the same MDI parent opens it as a sibling window and not as a child
            // of this form.
            graphicsForm.MdiParent = this.MdiParent;
            graphicsForm.Show();
        }
    }
}

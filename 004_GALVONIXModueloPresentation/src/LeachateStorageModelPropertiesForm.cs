/*
 * Edits one leachate storage model held in MainDataSet, whose LeachateStorageModel row 0 is bound
 * to the editors on load, while three child tables (treatment months, LCS types and custom
 * periods) feed the grids. The type option decides which tabs are visible: "pond" shows Source,
 * Storage and Treatment, and "custom" shows only the periods tab. Leaving for any tab other than
 * General first requires both dates, the code and the type, then locks code and type. Each grid is
 * refreshed, rebound and sorted as its tab is entered. Entering Treatment also rebuilds one
 * treatment row per month of the date span. LCS types arrive only by dragging explorer items onto
 * the form, and each one becomes a LeachateStorageLCSType row.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using GALVONIX.Core;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Explorer;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class LeachateStorageModelPropertiesForm : PropertiesForm
    {
        #region Constructors

        public LeachateStorageModelPropertiesForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each constructor hands its explorer items to the base PropertiesForm and then builds the
        /// controls; the data bindings are added later, in Load.
        /// </summary>
        public LeachateStorageModelPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            InitializeComponent();
        }
        public LeachateStorageModelPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }
        #endregion

        #region Load case

        /// <summary>
        /// Load assumes MainDataTable and MainDataSet already exist, and that the main table
        /// already holds its row 0.
        /// </summary>
        private void LeachateStorageModelPropertiesForm_Load(object sender, EventArgs e)
        {
            // The first time we need to fill the new table with default values
            LeachateStorageModelServices services = new LeachateStorageModelServices();
            if (IsNewItem)
            {
                // The ID is written into row 0 before the bindings are added, so the code editor
                // shows it as soon as it is bound.
                MainDataTable.Rows[0]["LeachateStorageModelID"] = services.GetNextLeachateStorageModelID();
            }

            // Control visibility
            SetControlsVisibility();

            // Color for header in columns.
            GridPainter.BandMakeUp(ugLeachateStoragePeriod, 1, BandColor.Orange);

            // Only the treatment grid gets the arrow-key handler below; the other grids keep the
            // grid's default key behaviour.
            SetCursorNavigationKeys(ugLeachateStorageTreatment);

            #region Enlace de controles con campos

            // Model
            uneLeachateStorageModelID.DataBindings.Add("Value", MainDataSet,
                "LeachateStorageModel.LeachateStorageModelID");
            uteName.DataBindings.Add("Text", MainDataSet, "LeachateStorageModel.Name");
            uteDescription.DataBindings.Add("Text", MainDataSet, "LeachateStorageModel.Description");
            udteInitialDate.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.InitialDate");
            udteFinalDate.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.FinalDate");
            // The option set stores its items' DataValue, so the bound column receives "pond" or
            // "custom"; SetControlsVisibility switches on exactly those two strings.
            uosLeachateStorageType.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.LeachateStorageType");
            uneStorageCapacity.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.StorageCapacity");
            uneHorizontalSurface.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.HorizontalSurface");
            ucheRainwaterConsidered.DataBindings.Add("Checked", MainDataSet, "LeachateStorageModel.RainwaterConsidered");
            ucheEvaporationByModel.DataBindings.Add("Checked", MainDataSet, "LeachateStorageModel.EvaporationByModel");
            uneAverageEvaporationRate.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.AverageEvaporationRate");
            uneSedimentationRate.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.SedimentationRate");
            uneSedimentableFraction.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.SedimentableFraction");
            uneDegradationRate.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.DegradationRate");
            uneArrheniusCoefficient.DataBindings.Add("Value", MainDataSet, "LeachateStorageModel.ArrheniusCoefficient");
            ucheConnectedRunoff.DataBindings.Add("Checked", MainDataSet, "LeachateStorageModel.ConnectedRunoff");
            ucheNonConnectedRunoff.DataBindings.Add("Checked", MainDataSet, "LeachateStorageModel.NonConnectedRunoff");
            #endregion

            // Focus starts on the name, because the code may already be filled in by the next-ID
            // call above.
            ActiveControl = uteName;
        }
        #endregion

        #region ugLeachateStorageLCSType initialize layout
        /// <summary>
        /// LCSTypeID cells are disabled in the designer, so this list only turns stored IDs into
        /// display text; rows come from drag and drop, not typing.
        /// </summary>
        private void ugLeachateStorageLCSType_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Initall we must add the DropDown
            ugLeachateStorageLCSType.DisplayLayout.Bands[0].Columns["LCSTypeID"].Style = ColumnStyle.DropDownList;
            ugLeachateStorageLCSType.DisplayLayout.Bands[0].Columns["LCSTypeID"].ValueList = DropDowns.LCSTypeDD;
        }
        #endregion

        #region ugLeachateStoragePeriod initialize layout
        /// <summary>
        /// Band 1 is the child component band added second in the designer, so this index depends
        /// on that band order.
        /// </summary>
        private void ugLeachateStoragePeriod_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Initall we must add the DropDown
            ugLeachateStoragePeriod.DisplayLayout.Bands[1].Columns["LeachateComponentID"].Style = ColumnStyle.DropDownList;
            ugLeachateStoragePeriod.DisplayLayout.Bands[1].Columns["LeachateComponentID"].ValueList = DropDowns.LeachateComponentDD;
        }
        #endregion

        #region ultraTabControl Selected Tab Changing

        /// <summary>
        /// The checks run before every tab switch, so the user cannot reach any tab but General
        /// until the header fields are filled.
        /// </summary>
        private void ultraTabControl_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Initial validation
            if (e.Tab.Key != "General")
            {
                // Each value is tested against both null and DBNull, because an empty editor and
                // an unset bound column report emptiness differently.
                if ((udteInitialDate.Value == null || udteInitialDate.Value == DBNull.Value) ||
                    (udteFinalDate.Value == null || udteFinalDate.Value == DBNull.Value)
                    || (uneLeachateStorageModelID.Value == null || uneLeachateStorageModelID.Value == DBNull.Value) ||
                    (uosLeachateStorageType.Value == null || uosLeachateStorageType.Value == DBNull.Value))
                {
                    MessageBox.Show("You must define the initial and final date and the model code and type",
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Cancelling keeps the current tab selected, and the early return skips the
                    // grid refreshes below.
                    e.Cancel = true;
                    return;
                }

                //Deshabilitar tipo y código
                uosLeachateStorageType.Enabled = false;
                uneLeachateStorageModelID.Enabled = false;
            }

            // UpdateData commits any cell still in edit mode before rows are deleted or added, so
            // a pending edit is not lost by the rebuild.
            if (e.Tab.Key == "Treatment")
            {
                // Update grid
                ugLeachateStorageTreatment.UpdateData();

                // Update the rows
                UpdateLeachateStorageTreatmentRows();

                // Refresh binding source
                ugLeachateStorageTreatment.DataSource = MainDataSet;
                ugLeachateStorageTreatment.DataMember = "LeachateStorageTreatment";
                // Rebinding after the rebuild makes the grid show the rows just added or restored.
                ugLeachateStorageTreatment.DataBind();

                // Sort the grid columns
                ugLeachateStorageTreatment.DisplayLayout.Bands[0].SortedColumns.Clear();
                // The second argument false means ascending, so rows list by year and then by
                // month within each year.
                ugLeachateStorageTreatment.DisplayLayout.Bands[0].SortedColumns.Add("YearID", false);
                ugLeachateStorageTreatment.DisplayLayout.Bands[0].SortedColumns.Add("MonthID", false);
            }

            if (e.Tab.Key == "Source")
            {
                // Pending edits are committed before rebinding, as on the Treatment tab.
                ugLeachateStorageLCSType.UpdateData();

                // Refresh binding source
                ugLeachateStorageLCSType.DataSource = MainDataSet;
                ugLeachateStorageLCSType.DataMember = "LeachateStorageLCSType";
                ugLeachateStorageLCSType.DataBind();

                // Sort the grid columns
                ugLeachateStorageLCSType.DisplayLayout.Bands[0].SortedColumns.Clear();
                // Ascending by ID. AddLCSType relies on this sort when it refreshes the sort and
                // looks for the dropped row.
                ugLeachateStorageLCSType.DisplayLayout.Bands[0].SortedColumns.Add("LCSTypeID", false);
            }

            if (e.Tab.Key == "CustomSource")
            {
                // Actualizar grid
                ugLeachateStoragePeriod.UpdateData();

                // Refresh binding source
                ugLeachateStoragePeriod.DataSource = MainDataSet;
                ugLeachateStoragePeriod.DataMember = "LeachateStoragePeriod";
                ugLeachateStoragePeriod.DataBind();

                // Sort the grid columns
                ugLeachateStoragePeriod.DisplayLayout.Bands[0].SortedColumns.Clear();
                // Periods list in ascending PeriodID order, which matches the order in which
                // AfterRowInsert numbers them.
                ugLeachateStoragePeriod.DisplayLayout.Bands[0].SortedColumns.Add("PeriodID", false);
            }
        }
        #endregion

        #region ucheEvaporationByModel CheckedChanged
        // CheckedChanged
        private void ucheEvaporationByModel_CheckedChanged(object sender, EventArgs e)
        {
            // When evaporation comes from the model, the manual rate is cleared as well as
            // disabled, so no stale value is stored. Unchecking re-enables the editor but leaves
            // it empty.
            if (ucheEvaporationByModel.Checked)
            {
                uneAverageEvaporationRate.Enabled = false;
                uneAverageEvaporationRate.Value = null;
            }
            else
            {
                uneAverageEvaporationRate.Enabled = true;
            }
        }
        #endregion

        #region ubApplyTreatedLeachateFlow Click
        // Apply changes to treated leachate flow
        private void ubApplyTreatedLeachateFlow_Click(object sender, EventArgs e)
        {
            // An empty editor does nothing. Otherwise the one value goes to every selected row,
            // and no selection means no change.
            if (uneTreatedLeachateFlow.Value != null && uneTreatedLeachateFlow.Value != DBNull.Value)
            {
                Double flow = Convert.ToDouble(uneTreatedLeachateFlow.Value);
                foreach (UltraGridRow row in ugLeachateStorageTreatment.Selected.Rows)
                {
                    row.Cells["TreatedLeachateFlow"].Value = flow;
                }
                // Commits the cell values written in the loop into LeachateStorageTreatment.
                ugLeachateStorageTreatment.UpdateData();
            }
        }
        #endregion

        #region uosLeachateStorageType Value changed

        /// <summary>
        /// Binding a new value during Load also raises this event, so the tabs follow the stored
        /// type and not only the designer default of "pond".
        /// </summary>
        private void uosLeachateStorageType_ValueChanged(object sender, EventArgs e)
        {
            SetControlsVisibility();
        }

        #endregion

        #region ugLeachateStoragePeriod AfterRowInsert
        // Inserting rows into grid
        private void ugLeachateStoragePeriod_AfterRowInsert(object sender, RowEventArgs e)
        {
            // The model ID is read from row 0 of the main table, not from the editor.
            Int32 modelID = Convert.ToInt32(MainDataTable.Rows[0]["LeachateStorageModelID"]);
            Int32 index = e.Row.Band.Index;
            // Only top-level period rows are filled in here; new component rows in band 1 are left
            // as entered.
            if (index == 0)
            {
                e.Row.Cells["LeachateStorageModelID"].Value = modelID;
                // PeriodID is the row's position plus one. For example, a row added when two
                // periods exist gets index 2, so PeriodID 3.
                e.Row.Cells["PeriodID"].Value = e.Row.Index + 1;
            }
        }
        #endregion

        #region LeachateStorageModelPropertiesForm DragEnter
        // DragDrop for: LCS types
        private void LeachateStorageModelPropertiesForm_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is offered only for the three LCS item types, and anything else shows the
            // no-drop cursor. The designer sets AllowDrop on the form so these events fire.
            if ((e.Data.GetDataPresent(typeof(ItemLCSTypeGravel))) ||
                (e.Data.GetDataPresent(typeof(ItemLCSTypePipe))) ||
                (e.Data.GetDataPresent(typeof(ItemLCSTypeSump))))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        // Drop: the dropped LCS type feeds this storage model
        private void LeachateStorageModelPropertiesForm_DragDrop(object sender, DragEventArgs e)
        {
            // The types are tried in the order gravel, pipe, sump, and the first one present
            // supplies the item.
            Item item = null;
            if (e.Data.GetDataPresent(typeof(ItemLCSTypeGravel)))
                item = (Item)e.Data.GetData(typeof(ItemLCSTypeGravel));
            else if (e.Data.GetDataPresent(typeof(ItemLCSTypePipe)))
                item = (Item)e.Data.GetData(typeof(ItemLCSTypePipe));
            else if (e.Data.GetDataPresent(typeof(ItemLCSTypeSump)))
                item = (Item)e.Data.GetData(typeof(ItemLCSTypeSump));

            if (item != null)
            {
                // The LCS type ID comes from the item's LCSTypeID column.
                AddLCSType(Convert.ToInt32(item.Columns["LCSTypeID"].Data));
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Applies the same lock on code and type that leaving the General tab does.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            uneLeachateStorageModelID.Enabled = false;
            uosLeachateStorageType.Enabled = false;
        }

        /// <summary>
        /// Null and DBNull both map to "", which matches no case in SetControlsVisibility.
        /// </summary>
        private String GetLeachateStorageType()
        {
            if (uosLeachateStorageType.Value != null && uosLeachateStorageType.Value != DBNull.Value)
            {
                return uosLeachateStorageType.Value.ToString();
            }
            else
            {
                return "";
            }
        }

        #region SetControlsVisibility
        /// <summary>
        /// All four tabs are hidden first, so any value other than "pond" or "custom", including
        /// "", leaves them all hidden.
        /// </summary>
        private void SetControlsVisibility()
        {
            ultraTabControl.Tabs["Source"].Visible = false;
            ultraTabControl.Tabs["Storage"].Visible = false;
            ultraTabControl.Tabs["Treatment"].Visible = false;
            ultraTabControl.Tabs["CustomSource"].Visible = false;
            switch (GetLeachateStorageType())
            {
                case "pond":
                    ultraTabControl.Tabs["Source"].Visible = true;
                    ultraTabControl.Tabs["Storage"].Visible = true;
                    ultraTabControl.Tabs["Treatment"].Visible = true;
                    ultraTabControl.Tabs["CustomSource"].Visible = false;
                    break;
                case "custom":
                    ultraTabControl.Tabs["Source"].Visible = false;
                    ultraTabControl.Tabs["Storage"].Visible = false;
                    ultraTabControl.Tabs["Treatment"].Visible = false;
                    ultraTabControl.Tabs["CustomSource"].Visible = true;
                    break;
            }
        }
        #endregion

        #region GetMonthlyGenerationDates
        /// <summary>
        /// Returns the first day of every month from the initial month to the final month, both
        /// included; the day part of each date is ignored. For example, 15 Nov 2020 to 3 Feb 2021
        /// gives Nov, Dec, Jan and Feb. A final month earlier than the initial one gives an empty
        /// list.
        /// </summary>
        private ArrayList GetMonthlyGenerationDates()
        {
            DateTime initialDate = Convert.ToDateTime(udteInitialDate.Value);
            DateTime finalDate = Convert.ToDateTime(udteFinalDate.Value);

            Int32 initialYear = initialDate.Year;
            Int32 initialMonth = initialDate.Month;

            Int32 finalYear = finalDate.Year;
            Int32 finalMonth = finalDate.Month;

            // return list
            ArrayList generationDates = new ArrayList();

            for (Int32 i = initialYear; i <= finalYear; i++)
            {
                for (Int32 j = 1; j <= 12; j++)
                {
                    // Problemas con los extremos
                    if (i == initialYear && j < initialMonth)
                        continue;
                    if (i == finalYear && j > finalMonth)
                        continue;

                    // Using day 1 lets UpdateLeachateStorageTreatmentRows compare its rows' year
                    // and month with Contains, since DateTime equality needs the same day too.
                    generationDates.Add(new DateTime(i, j, 1));
                }
            }

            return generationDates;
        }
        #endregion

        #region UpdateLeachateStorageTreatmentRows
        /// <summary>
        /// Keeps exactly one live treatment row for each month in the span. Rows outside the span
        /// are deleted, months that had a deleted row get it back, and any month still missing gets
        /// a new row with flow 0.
        /// </summary>
        private void UpdateLeachateStorageTreatmentRows()
        {
            ArrayList monthlyGenerationDates = GetMonthlyGenerationDates();

            // 1. Delete the rows
            ArrayList deletedDateRows = new ArrayList();
            // Deleted rows are skipped because their current column values cannot be read.
            foreach (DataRow row in MainDataSet.Tables["LeachateStorageTreatment"].Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                Int32 yearID = Convert.ToInt32(row["YearID"]);
                Int32 monthID = Convert.ToInt32(row["MonthID"]);

                DateTime thisRowDate = new DateTime(yearID, monthID, 1);
                if (!monthlyGenerationDates.Contains(thisRowDate))
                {
                    // Rows are only collected here and deleted in a second loop, because deleting
                    // an added row removes it from the collection being looped over.
                    deletedDateRows.Add(row);
                }
            }

            foreach (DataRow row in deletedDateRows)
            {
                // A row loaded from the store stays in the table marked Deleted, while a row added
                // in this session disappears completely.
                row.Delete();
            }

            // 2. Add the rows
            foreach (DateTime currentDate in monthlyGenerationDates)
            {
                // Recheck the previously deleted rows
                DataRow[] deletedRows = MainDataSet.Tables["LeachateStorageTreatment"].Select(
                    "YearID = " + currentDate.Year.ToString() + " AND MonthID = " + currentDate.Month.ToString(),
                    null, DataViewRowState.Deleted);

                // For example, narrowing the span from January–March to January–February deletes
                // March. Widening it again finds March here and restores it with its original
                // values instead of adding a second row.
                if (deletedRows.Length != 0)
                {
                    deletedRows[0].RejectChanges();
                    continue;
                }

                DataRow[] storageTreatmentRowsArray = MainDataSet.Tables["LeachateStorageTreatment"].Select(
                    "YearID = " + currentDate.Year.ToString() + " AND MonthID = " + currentDate.Month.ToString());

                // A month with no row, live or deleted, gets a new one.
                if (storageTreatmentRowsArray.Length < 1)
                {
                    // Add new rows
                    DataRow row = MainDataSet.Tables["LeachateStorageTreatment"].NewRow();
                    // The editor's code is used, which is why the tab handler disables that editor
                    // before this runs.
                    row["LeachateStorageModelID"] = Convert.ToInt32(uneLeachateStorageModelID.Value);
                    row["YearID"] = currentDate.Year;
                    row["MonthID"] = currentDate.Month;
                    // The flow starts at 0 so every month holds a value before the user edits it
                    // or uses Apply.
                    row["TreatedLeachateFlow"] = 0;
                    MainDataSet.Tables["LeachateStorageTreatment"].Rows.Add(row);
                }
            }
        }
        #endregion

        #region AddLCSType
        /// <summary>
        /// Uses the same restore-or-add pattern as the treatment rows. Dropping a type that is
        /// already listed adds nothing and only selects its row.
        /// </summary>
        private void AddLCSType(Int32 lcsTypeID)
        {
            // Recheck the previously deleted rows
            DataRow[] deletedRows = MainDataSet.Tables["LeachateStorageLCSType"].Select(
                "LCSTypeID = " + lcsTypeID,
                    null, DataViewRowState.Deleted);

            if (deletedRows.Length != 0)
            {
                deletedRows[0].RejectChanges();
            }
            else
            {
                DataRow[] lcsTypeRowsArray = MainDataSet.Tables["LeachateStorageLCSType"].Select(
                    "LCSTypeID = " + lcsTypeID);
                if (lcsTypeRowsArray.Length < 1)
                {
                    // Add new rows
                    DataRow newRow = MainDataSet.Tables["LeachateStorageLCSType"].NewRow();
                    newRow["LeachateStorageModelID"] =
                        Convert.ToInt32(MainDataSet.Tables["LeachateStorageModel"].Rows[0]["LeachateStorageModelID"]);
                    newRow["LCSTypeID"] = lcsTypeID;
                    MainDataSet.Tables["LeachateStorageLCSType"].Rows.Add(newRow);
                }
            }

            // Select the Source TAB-
            ultraTabControl.Tabs["Source"].Selected = true;

            // Set cursor to row
            ugLeachateStorageLCSType.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            // Activates the first grid row holding the dropped ID, so the user sees where it went.
            foreach (UltraGridRow row in ugLeachateStorageLCSType.Rows)
            {
                if (Convert.ToInt32(row.Cells["LCSTypeID"].Value) == lcsTypeID)
                {
                    ugLeachateStorageLCSType.ActiveRow = row;
                    break;
                }
            }
        }
        #endregion

        #region (GRIDS) Functions and events for navigation with arrow keys without change of cell context

        /// <summary>
        /// Attaches the arrow-key handler; calling it twice on one grid would attach it twice.
        /// </summary>
        void SetCursorNavigationKeys(UltraGrid grid)
        {
            grid.KeyDown += new KeyEventHandler(grid_KeyDown);
        }

        /// <summary>
        /// Each arrow key leaves edit mode, moves to the next cell in that direction, and enters
        /// edit mode again, so typing continues in the new cell. Any other key passes through
        /// untouched.
        /// </summary>
        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            switch (e.KeyValue)
            {
                case (int)Keys.Up:
                    grid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    grid.PerformAction(UltraGridAction.AboveCell, false, false);
                    // Marking the key handled stops the grid from also moving on the same arrow
                    // press.
                    e.Handled = true;
                    grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
                case (int)Keys.Down:
                    grid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    grid.PerformAction(UltraGridAction.BelowCell, false, false);
                    e.Handled = true;
                    grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
                case (int)Keys.Right:
                    grid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    // Left and Right move in tab order rather than by the arrow's own direction.
                    grid.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    e.Handled = true;
                    grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
                case (int)Keys.Left:
                    grid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    grid.PerformAction(UltraGridAction.PrevCellByTab, false, false);
                    e.Handled = true;
                    grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
            }
        }
        #endregion

        #endregion
    }
}

/*
 * Hosts a 3D model view inside an MDI child form and drives it from Infragistics toolbars in one
 * of three modes: editing a model by ID, showing a model's results, or stepping a model day by day
 * through a date range. The chosen constructor sets the mode, and the Load handler then builds the
 * ModelView3D in the WPF element host, hooks its events and fills the toolbar combo boxes from
 * domain services. Each toolbar click is routed by tool key to a method that reads a combo value
 * and calls ModelView3D. Dockable panes owned by the MDI parent are shared between forms, so
 * activation registers this view with them and deactivation clears it. Simulation progress lives
 * in the initialDate and stopSimulation fields, which the simulate methods advance and check
 * between days.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinDock;
using System.Windows.Forms.Integration;
using GALVONIX.Moduelo.Simulation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using System.IO;
using System.Drawing;

namespace GALVONIX.Moduelo.Presentation
{
    public class ModelView3DForm : Form
    {
        /// <summary>
        /// Set by the constructor that was used and read in Load to decide how the 3D view is
        /// built; the simulate and stop methods do nothing unless it is Simulation.
        /// </summary>
        private ModelView3DModes modelView3DMode;
        private int modelID;
        private Model model;
        /// <summary>
        /// Current simulation day. Simulate advances it by one day per simulated day, so it marks
        /// the next day to run rather than the starting date.
        /// </summary>
        private DateTime initialDate;
        private DateTime finalDate;
        private ModelView3D modelView3D;
        private ComboBoxTool viewComboBoxTool;
        private ComboBoxTool cellTypeComboBoxTool;
        private ComboBoxTool lcsTypeComboBoxTool;
        private ComboBoxTool runoffDirectionComboBoxTool;
        private ComboBoxTool runoffManagementComboBoxTool;
        private ComboBoxTool lrsOperationTypeComboBoxTool;
        private ComboBoxTool lrsClosureTypeComboBoxTool;
        private TextBoxTool simulationDays;
        /// <summary>
        /// Raised by StopSimulation and checked by the simulation loop before each day; it is reset
        /// to false at the start of every Simulate(days) call.
        /// </summary>
        private bool stopSimulation;
        private UltraToolbarsManager ultraToolbarsManager;
        private Panel ModelView3DForm_Fill_Panel;
        private UltraToolbarsDockArea _ModelView3DForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ModelView3DForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ModelView3DForm_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ModelView3DForm_Toolbars_Dock_Area_Bottom;
        private UltraStatusBar ultraStatusBar;
        private Panel panelElementHost;
        /// <summary>
        /// Created at field initialisation so every constructor can dock it, but it is only added
        /// to panelElementHost by the three parameterised constructors.
        /// </summary>
        private ElementHost elementHost = new ElementHost();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls; the parameterised constructors chain here first so
        /// panelElementHost exists before the element host is added to it.
        /// </summary>
        public ModelView3DForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edition mode needs only the model ID; ModelView3D loads the model itself and supplies
        /// the title in Load.
        /// </summary>
        public ModelView3DForm(int modelID)
            : this()
        {
            modelView3DMode = ModelView3DModes.Edition;
            this.modelID = modelID;

            // Add the interop host control to the form
            this.elementHost.Dock = DockStyle.Fill;
            this.panelElementHost.Controls.Add(this.elementHost);

        }

        /// <summary>
        /// Result mode keeps the given Model object; modelID is copied from it so the field is
        /// filled in every mode.
        /// </summary>
        public ModelView3DForm(Model model)
            : this()
        {
            modelView3DMode = ModelView3DModes.Result;
            modelID = model.ModelID;
            this.model = model;

            // Add the interop host control to the form
            this.elementHost.Dock = DockStyle.Fill;
            this.panelElementHost.Controls.Add(this.elementHost);
        }

        /// <summary>
        /// Simulation mode also stores the date range that Simulate and SimulateToEnd walk through.
        /// </summary>
        public ModelView3DForm(Model model, DateTime initialDate, DateTime finalDate)
            : this()
        {
            modelView3DMode = ModelView3DModes.Simulation;
            modelID = model.ModelID;
            this.model = model;
            this.initialDate = initialDate;
            this.finalDate = finalDate;

            // Add the interop host control to the form
            this.elementHost.Dock = DockStyle.Fill;
            this.panelElementHost.Controls.Add(this.elementHost);
        }

        /// <summary>
        /// Order matters here: modelView3D must exist before InitializeToolbar runs, because
        /// RefreshViewList reads modelView3D.ModelData, and before the event hookups, which would
        /// fail on a null view.
        /// </summary>
        private void ModelView3DForm_Load(object sender, EventArgs e)
        {
            // Set form icon
            GALVONIX.Core.Resources.ResourceManager resource = new GALVONIX.Core.Resources.ResourceManager();
            // The icon is requested at 16 by 16 pixels from the resource named "ModelView3D".
            this.Icon = new Icon(resource.LoadResource("ModelView3D"), 16, 16);

            // Create the 3D view for the current mode
            switch (modelView3DMode)
            {
                // In edition mode the title is taken from ModelView3D because this form holds only
                // an ID, not a Model.
                case ModelView3DModes.Edition:
                    modelView3D = new ModelView3D(elementHost, modelID);
                    this.Text = modelView3D.ModelName;
                    break;

                case ModelView3DModes.Result:
                    modelView3D = new ModelView3D(elementHost, model, ModelView3DModes.Result);
                    this.Text = "[Result] - " + model.ToString();
                    break;

                case ModelView3DModes.Simulation:
                    modelView3D = new ModelView3D(elementHost, model, ModelView3DModes.Simulation);
                    // The title shows the simulation's start date; Simulate later rewrites it with
                    // the next day to run and without the "[Simulating]" prefix.
                    this.Text = "[Simulating] - " + model.ToString() + " - " + initialDate.ToShortDateString();
                    break;
            }

            // Hook up events
            modelView3D.LocationChanged += new LocationChangedEventHandler(this.modelView3D_LocationChanged);
            // The view reports focus changes with a cell ID, which is forwarded to the shared cell
            // details pane.
            modelView3D.CellFocusChanged += new CellFocusChangedEventHandler(this.modelView3D_CellFocusChanged);

            // Set focus on used control
            this.ActiveControl = elementHost;

            InitializeToolbar();
        }

        /// <summary>
        /// Raised by ModelView3D with a location string that is shown unchanged in the status bar.
        /// </summary>
        private void modelView3D_LocationChanged(object sender, LocationChangedEventArgs e)
        {
            // Set location in status bar
            SetLocationInfo(e.Location);
        }

        private void modelView3D_CellFocusChanged(object sender, CellFocusChangedEventArgs e)
        {
            // Show cell details
            ShowCellDetails(e.CellID);
        }

        /// <summary>
        /// Dispatches on the tool keys defined in InitializeComponent, so renaming a tool there
        /// breaks its case here. Keys with no case, such as labels and combo boxes, are ignored.
        /// </summary>
        private void ultraToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "NavigationMode":
                    // The mode buttons are state buttons, so a click can also uncheck one; the
                    // mode is changed only when the clicked button ends up checked.
                    if (((StateButtonTool)e.Tool).Checked)
                    {
                        ChangeMode(OperationMode.Navigation);
                    }
                    break;

                case "SelectionMode":
                    if (((StateButtonTool)e.Tool).Checked)
                    {
                        ChangeMode(OperationMode.Selection);
                    }
                    break;

                case "LoadView":
                    LoadView();
                    break;

                case "SaveView":
                    SaveView();
                    break;

                case "DeleteView":
                    DeleteView();
                    break;

                case "ModelViewOptions":
                    ShowModelViewOptions();
                    break;

                case "SaveData":
                    SaveData();
                    break;

                case "AddCell":
                    AddCell();
                    break;

                case "DeleteCell":
                    DeleteCell();
                    break;

                case "ChangeCell":
                    ChangeCellType();
                    break;

                case "AddLCSType":
                    SetLCSType();
                    break;

                case "AddRunoffDirection":
                    SetRunoffDirection();
                    break;

                case "AddRunoffManagement":
                    SetRunoffManagement();
                    break;

                case "AddLRSOperationType":
                    SetLRSOperationType();
                    break;

                case "AddLRSClosureType":
                    SetLRSClosureType();
                    break;

                case "Simulate":
                    Simulate();
                    break;

                case "SimulateToEnd":
                    SimulateToEnd();
                    break;

                case "SimulateStop":
                    StopSimulation();
                    break;
            }
        }

        /// <summary>
        /// The detail panes belong to the MDI parent and are shared by all open 3D forms, so the
        /// form that gains focus registers its own view with them.
        /// </summary>
        private void ModelView3DForm_Activated(object sender, EventArgs e)
        {
            RefreshModelViewOptions();
        }

        /// <summary>
        /// Detaches this view from the shared panes so they do not act on a form that is no longer
        /// active.
        /// </summary>
        private void ModelView3DForm_Deactivate(object sender, EventArgs e)
        {
            ClearModelViewOptions();
        }

        /// <summary>
        /// Only Yes lets the form close; No, Cancel or closing the message box all cancel the
        /// close. The default button is No, so pressing Enter keeps the form open.
        /// </summary>
        private void ModelView3DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Check pending changes
            if (modelView3D.HasPendingChanges())
            {
                if (MessageBox.Show("The model has pending changes.\r\nDo you want to close anyway?", "Pending changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        public void InitializeToolbarVisibility()
        {

        }

        /// <summary>
        /// Caches the toolbar tools by key, groups the two mode buttons, then builds one value list
        /// per combo box. Each list starts with a sentinel item (0 for numeric IDs, an empty string
        /// for text IDs) that the matching Set or Add method treats as "terrain" or "clear".
        /// Finally it fills the view list from the model data.
        /// </summary>
        public void InitializeToolbar()
        {
            // Get toolbar tools
            viewComboBoxTool = (ComboBoxTool)ultraToolbarsManager.Tools["View"];
            cellTypeComboBoxTool = (ComboBoxTool)ultraToolbarsManager.Tools["CellType"];
            lcsTypeComboBoxTool = (ComboBoxTool)ultraToolbarsManager.Tools["LCSType"];
            runoffDirectionComboBoxTool = (ComboBoxTool)ultraToolbarsManager.Tools["RunoffDirection"];
            runoffManagementComboBoxTool = (ComboBoxTool)ultraToolbarsManager.Tools["RunoffManagement"];
            lrsOperationTypeComboBoxTool = (ComboBoxTool)ultraToolbarsManager.Tools["LRSOperationType"];
            lrsClosureTypeComboBoxTool = (ComboBoxTool)ultraToolbarsManager.Tools["LRSClosureType"];
            simulationDays = (TextBoxTool)ultraToolbarsManager.Tools["SimulationDays"];

            int optionSetID;
            ValueListItem valueListItem;

            // Add tool options
            optionSetID = ultraToolbarsManager.OptionSets.Add(false, "ModeOptionSet");
            // Both mode buttons go into one option set so they work as a pair, and Navigation is
            // checked as the starting state.
            ultraToolbarsManager.OptionSets[optionSetID].Tools.AddToolRange(new string[] { "NavigationMode", "SelectionMode" });
            StateButtonTool stateButton = (StateButtonTool)ultraToolbarsManager.Tools["NavigationMode"];
            stateButton.Checked = true;

            // Add cell types to combo box
            CellTypeServices cellTypeService = new CellTypeServices();
            CellTypeData cellTypeData = cellTypeService.GetCellTypeDataDomain();

            ValueList cellTypeValueList = new ValueList();
            valueListItem = new ValueListItem();
            valueListItem.DisplayText = "Terrain";
            // Cell type 0 is not a database ID; AddCell treats it as "add terrain" and
            // ChangeCellType ignores it.
            valueListItem.DataValue = 0;
            cellTypeValueList.ValueListItems.Add(valueListItem);
            cellTypeComboBoxTool.Value = 0;

            foreach (DataRow dataRow in cellTypeData.Tables["CellType"].Rows)
            {
                valueListItem = new ValueListItem();
                valueListItem.DisplayText = dataRow["Name"].ToString();
                valueListItem.DataValue = Convert.ToInt32(dataRow["CellTypeID"]);
                // Rows without an image keep a text-only entry; stored images are decoded from the
                // byte array into a Bitmap for the list item.
                if (dataRow["Image"] != DBNull.Value)
                {
                    Byte[] img = (Byte[])(dataRow["Image"]);
                    MemoryStream memstream = new MemoryStream(img);
                    Bitmap bitmap = new Bitmap(memstream);
                    valueListItem.Appearance.Image = bitmap;
                }
                cellTypeValueList.ValueListItems.Add(valueListItem);
            }

            cellTypeComboBoxTool.ValueList = cellTypeValueList;

            // Add leachate collection types to combo box
            LCSTypeServices lcsTypeService = new LCSTypeServices();
            LCSTypeData lcsTypeData = lcsTypeService.GetLCSTypeDataDomain();

            ValueList lcsTypeValueList = new ValueList();
            valueListItem = new ValueListItem();
            valueListItem.DisplayText = "<None>";
            valueListItem.DataValue = 0;
            lcsTypeValueList.ValueListItems.Add(valueListItem);
            lcsTypeComboBoxTool.Value = 0;

            foreach (DataRow dataRow in lcsTypeData.Tables["LCSType"].Rows)
            {
                valueListItem = new ValueListItem();
                valueListItem.DisplayText = dataRow["Name"].ToString();
                valueListItem.DataValue = Convert.ToInt32(dataRow["LCSTypeID"]);
                if (dataRow["Image"] != DBNull.Value)
                {
                    Byte[] img = (Byte[])(dataRow["Image"]);
                    MemoryStream memstream = new MemoryStream(img);
                    Bitmap bitmap = new Bitmap(memstream);
                    valueListItem.Appearance.Image = bitmap;
                }
                lcsTypeValueList.ValueListItems.Add(valueListItem);
            }

            lcsTypeComboBoxTool.ValueList = lcsTypeValueList;

            // Add run-off direction to combo box
            RunOffDirectionServices runoffDirectionService = new RunOffDirectionServices();
            RunOffDirectionData runoffDirectionData = runoffDirectionService.GetRunOffDirectionDataDomain();

            ValueList runoffDirectionValueList = new ValueList();
            valueListItem = new ValueListItem();
            valueListItem.DisplayText = "<None>";
            // Run-off direction IDs are strings, so an empty string serves as the "<None>"
            // sentinel instead of 0.
            valueListItem.DataValue = "";
            runoffDirectionValueList.ValueListItems.Add(valueListItem);
            runoffDirectionComboBoxTool.Value = "";

            foreach (DataRow dataRow in runoffDirectionData.Tables["RunOffDirection"].Rows)
            {
                valueListItem = new ValueListItem();
                valueListItem.DisplayText = dataRow["Name"].ToString();
                // Converted to string so it matches the string sentinel and the string
                // SetRunoffDirection expects.
                valueListItem.DataValue = Convert.ToString(dataRow["DirectionID"]);
                if (dataRow["Image"] != DBNull.Value)
                {
                    Byte[] img = (Byte[])(dataRow["Image"]);
                    MemoryStream memstream = new MemoryStream(img);
                    Bitmap bitmap = new Bitmap(memstream);
                    valueListItem.Appearance.Image = bitmap;
                }
                runoffDirectionValueList.ValueListItems.Add(valueListItem);
            }

            runoffDirectionComboBoxTool.ValueList = runoffDirectionValueList;

            // Add run-off management to combo box
            RunOffManagementServices runoffManagementService = new RunOffManagementServices();
            RunOffManagementData runoffManagementData = runoffManagementService.GetRunOffManagementDataDomain();

            ValueList runoffManagementValueList = new ValueList();
            valueListItem = new ValueListItem();
            valueListItem.DisplayText = "<None>";
            valueListItem.DataValue = "";
            runoffManagementValueList.ValueListItems.Add(valueListItem);
            runoffManagementComboBoxTool.Value = "";

            foreach (DataRow dataRow in runoffManagementData.Tables["RunOffManagement"].Rows)
            {
                valueListItem = new ValueListItem();
                valueListItem.DisplayText = dataRow["Name"].ToString();
                // As with direction, management IDs are kept as strings and the empty string means
                // none.
                valueListItem.DataValue = Convert.ToString(dataRow["ManagementID"]);
                if (dataRow["Image"] != DBNull.Value)
                {
                    Byte[] img = (Byte[])(dataRow["Image"]);
                    MemoryStream memstream = new MemoryStream(img);
                    Bitmap bitmap = new Bitmap(memstream);
                    valueListItem.Appearance.Image = bitmap;
                }
                runoffManagementValueList.ValueListItems.Add(valueListItem);
            }

            runoffManagementComboBoxTool.ValueList = runoffManagementValueList;

            // Add operational leachate recirculation type to combo box
            LRSTypeServices lrsTypeService = new LRSTypeServices();
            // Operation and closure types come from the same service but from two separate domain
            // queries, and both results use a table named "LRSType".
            LRSTypeData lrsOptTypeData = lrsTypeService.GetLRSOperationTypeDataDomain();

            ValueList lrsOptTypeValueList = new ValueList();
            valueListItem = new ValueListItem();
            valueListItem.DisplayText = "<None>";
            valueListItem.DataValue = 0;
            lrsOptTypeValueList.ValueListItems.Add(valueListItem);
            lrsOperationTypeComboBoxTool.Value = 0;

            foreach (DataRow dataRow in lrsOptTypeData.Tables["LRSType"].Rows)
            {
                valueListItem = new ValueListItem();
                valueListItem.DisplayText = dataRow["Name"].ToString();
                valueListItem.DataValue = Convert.ToInt32(dataRow["LRSTypeID"]);
                if (dataRow["Image"] != DBNull.Value)
                {
                    Byte[] img = (Byte[])(dataRow["Image"]);
                    MemoryStream memstream = new MemoryStream(img);
                    Bitmap bitmap = new Bitmap(memstream);
                    valueListItem.Appearance.Image = bitmap;
                }
                lrsOptTypeValueList.ValueListItems.Add(valueListItem);
            }

            lrsOperationTypeComboBoxTool.ValueList = lrsOptTypeValueList;

            // Add closure leachate recirculation type to combo box
            LRSTypeData lrsClosureTypeData = lrsTypeService.GetLRSClosureTypeDataDomain();

            ValueList lrsClosureTypeValueList = new ValueList();
            valueListItem = new ValueListItem();
            valueListItem.DisplayText = "<None>";
            valueListItem.DataValue = 0;
            lrsClosureTypeValueList.ValueListItems.Add(valueListItem);
            lrsClosureTypeComboBoxTool.Value = 0;

            foreach (DataRow dataRow in lrsClosureTypeData.Tables["LRSType"].Rows)
            {
                valueListItem = new ValueListItem();
                valueListItem.DisplayText = dataRow["Name"].ToString();
                valueListItem.DataValue = Convert.ToInt32(dataRow["LRSTypeID"]);
                if (dataRow["Image"] != DBNull.Value)
                {
                    Byte[] img = (Byte[])(dataRow["Image"]);
                    MemoryStream memstream = new MemoryStream(img);
                    Bitmap bitmap = new Bitmap(memstream);
                    valueListItem.Appearance.Image = bitmap;
                }
                lrsClosureTypeValueList.ValueListItems.Add(valueListItem);
            }
            
            lrsClosureTypeComboBoxTool.ValueList = lrsClosureTypeValueList;

            // Must run after viewComboBoxTool is assigned above, since RefreshViewList writes to
            // it.
            RefreshViewList();
        }

        /// <summary>
        /// The button for the mode now in use is disabled so that only the other mode can be
        /// chosen; any other mode value leaves both the buttons and the view unchanged.
        /// </summary>
        public void ChangeMode(OperationMode mode)
        {
            if (mode == OperationMode.Navigation)
            {
                ultraToolbarsManager.Tools["NavigationMode"].SharedProps.Enabled = false;
                ultraToolbarsManager.Tools["SelectionMode"].SharedProps.Enabled = true;
                modelView3D.Mode = OperationMode.Navigation;
            }
            else if (mode == OperationMode.Selection)
            {
                ultraToolbarsManager.Tools["SelectionMode"].SharedProps.Enabled = false;
                ultraToolbarsManager.Tools["NavigationMode"].SharedProps.Enabled = true;
                modelView3D.Mode = OperationMode.Selection;
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns a null combo value into 0, so an empty selection also adds terrain
        /// rather than a typed cell.
        /// </summary>
        public void AddCell()
        {
            int cellTypeID = Convert.ToInt32(cellTypeComboBoxTool.Value);
            if (cellTypeID == 0)
            {
                modelView3D.AddTerrain();
            }
            else
            {
                modelView3D.AddCell(cellTypeID);
            }
        }

        public void DeleteCell()
        {
            modelView3D.DeleteSelectedElements();
        }

        /// <summary>
        /// The sentinel 0 ("Terrain") is ignored here, so selected cells can only be changed to a
        /// real cell type.
        /// </summary>
        public void ChangeCellType()
        {
            int cellTypeID = Convert.ToInt32(cellTypeComboBoxTool.Value);
            if (cellTypeID != 0)
            {
                modelView3D.ChangeSelectedCellsType(cellTypeID);
            }
        }

        /// <summary>
        /// 0, which is the "&lt;None&gt;" item or a null value, clears the LCS type on the
        /// selection; any other ID sets it.
        /// </summary>
        public void SetLCSType()
        {
            int lcsTypeID = Convert.ToInt32(lcsTypeComboBoxTool.Value);
            if (lcsTypeID == 0)
            {
                modelView3D.ClearLCSType();
            }
            else
            {
                modelView3D.SetLCSType(lcsTypeID);
            }
        }

        /// <summary>
        /// Convert.ToString of a null value gives an empty string, so both "&lt;None&gt;" and no
        /// selection clear the direction; Length &lt; 1 is the test for that sentinel.
        /// </summary>
        public void SetRunoffDirection()
        {
            string runoffDirectionID = Convert.ToString(runoffDirectionComboBoxTool.Value);
            if (runoffDirectionID.Length < 1)
            {
                modelView3D.ClearRunoffDirection();
            }
            else
            {
                modelView3D.SetRunoffDirection(runoffDirectionID);
            }
        }

        /// <summary>
        /// Same sentinel rule as run-off direction: an empty ID clears management and any other
        /// string sets it.
        /// </summary>
        public void SetRunoffManagement()
        {
            string runoffManagementID = Convert.ToString(runoffManagementComboBoxTool.Value);
            if (runoffManagementID.Length < 1)
            {
                modelView3D.ClearRunoffManagement();
            }
            else
            {
                modelView3D.SetRunoffManagement(runoffManagementID);
            }
        }

        /// <summary>
        /// 0 clears the operation type and any other ID sets it.
        /// </summary>
        public void SetLRSOperationType()
        {
            int lrsTypeID = Convert.ToInt32(lrsOperationTypeComboBoxTool.Value);
            if (lrsTypeID == 0)
            {
                modelView3D.ClearLRSOperationType();
            }
            else
            {
                modelView3D.SetLRSOperationType(lrsTypeID);
            }
        }

        /// <summary>
        /// 0 clears the closure type and any other ID sets it.
        /// </summary>
        public void SetLRSClosureType()
        {
            int lrsTypeID = Convert.ToInt32(lrsClosureTypeComboBoxTool.Value);
            if (lrsTypeID == 0)
            {
                modelView3D.ClearLRSClosureType();
            }
            else
            {
                modelView3D.SetLRSClosureType(lrsTypeID);
            }
        }

        /// <summary>
        /// Any exception from the save is shown to the user with its message and is not rethrown,
        /// so the caller cannot tell whether saving worked.
        /// </summary>
        public void SaveData()
        {
            try
            {
                modelView3D.SaveData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving data\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void SetLocationInfo(string locationInfo)
        {
            // "Location" is the key of the only status panel created in InitializeComponent.
            ultraStatusBar.Panels["Location"].Text = locationInfo;
        }

        /// <summary>
        /// Does nothing when the pane is not found; otherwise the nullable cell ID is passed
        /// through unchanged.
        /// </summary>
        public void ShowCellDetails(int? cellID)
        {
            DockableControlPane modelViewCellDetailsPane = GetPane("ModelViewCellDetails");
            if (modelViewCellDetailsPane != null)
            {
                ModelViewCellDetails modelViewCellDetails = (ModelViewCellDetails)modelViewCellDetailsPane.Control;
                modelViewCellDetails.ShowCellDetails(cellID);
            }
        }

        /// <summary>
        /// Called once per simulated day so the details pane shows values after each step.
        /// </summary>
        public void RefreshCellDetails()
        {
            DockableControlPane modelViewCellDetailsPane = GetPane("ModelViewCellDetails");
            if (modelViewCellDetailsPane != null)
            {
                ModelViewCellDetails modelViewCellDetails = (ModelViewCellDetails)modelViewCellDetailsPane.Control;
                modelViewCellDetails.RefreshCellDetails();
            }
        }

        /// <summary>
        /// Assumes the form is an MDI child of FrameForm: the cast and dock manager lookup need
        /// that parent. The result can be null when no pane has the key, which is why every caller
        /// checks for null.
        /// </summary>
        public DockableControlPane GetPane(string key)
        {
            GALVONIX.Core.Presentation.FrameForm mainForm = (GALVONIX.Core.Presentation.FrameForm)this.MdiParent;
            UltraDockManager ultraDockManager = mainForm.frameFormDockManager;
            return (DockableControlPane)ultraDockManager.PaneFromKey(key);
        }

        /// <summary>
        /// Setting Closed to false reopens each of the three panes that exists; any that are
        /// missing are skipped.
        /// </summary>
        public void ShowModelViewOptions()
        {
            DockableControlPane modelViewMaterialSelectorPane = GetPane("ModelViewMaterialSelector");
            if (modelViewMaterialSelectorPane != null)
            {
                modelViewMaterialSelectorPane.Closed = false;
            }

            DockableControlPane modelViewVisibilitySelectorPane = GetPane("ModelViewVisibilitySelector");
            if (modelViewVisibilitySelectorPane != null)
            {
                modelViewVisibilitySelectorPane.Closed = false;
            }

            DockableControlPane modelViewCellDetailsPane = GetPane("ModelViewCellDetails");
            if (modelViewCellDetailsPane != null)
            {
                modelViewCellDetailsPane.Closed = false;
            }
        }

        /// <summary>
        /// Each pane gets this form's ModelView3D as its model. This runs on activation and again
        /// after a view is loaded.
        /// </summary>
        public void RefreshModelViewOptions()
        {
            DockableControlPane modelViewMaterialSelectorPane = GetPane("ModelViewMaterialSelector");
            if (modelViewMaterialSelectorPane != null)
            {
                ModelViewMaterialSelector modelViewMaterialSelector = (ModelViewMaterialSelector)modelViewMaterialSelectorPane.Control;
                modelViewMaterialSelector.RegisterModel(modelView3D);
            }

            DockableControlPane modelViewVisibilitySelectorPane = GetPane("ModelViewVisibilitySelector");
            if (modelViewVisibilitySelectorPane != null)
            {
                ModelViewVisibilitySelector modelViewVisibilitySelector = (ModelViewVisibilitySelector)modelViewVisibilitySelectorPane.Control;
                modelViewVisibilitySelector.RegisterModel(modelView3D);
            }

            DockableControlPane modelViewCellDetailsPane = GetPane("ModelViewCellDetails");
            if (modelViewCellDetailsPane != null)
            {
                ModelViewCellDetails modelViewCellDetails = (ModelViewCellDetails)modelViewCellDetailsPane.Control;
                modelViewCellDetails.RegisterModel(modelView3D);
            }
        }

        /// <summary>
        /// Mirror of RefreshModelViewOptions: each pane found drops its model reference.
        /// </summary>
        public void ClearModelViewOptions()
        {
            DockableControlPane modelViewMaterialSelectorPane = GetPane("ModelViewMaterialSelector");
            if (modelViewMaterialSelectorPane != null)
            {
                ModelViewMaterialSelector modelViewMaterialSelector = (ModelViewMaterialSelector)modelViewMaterialSelectorPane.Control;
                modelViewMaterialSelector.ClearModel();
            }

            DockableControlPane modelViewVisibilitySelectorPane = GetPane("ModelViewVisibilitySelector");
            if (modelViewVisibilitySelectorPane != null)
            {
                ModelViewVisibilitySelector modelViewVisibilitySelector = (ModelViewVisibilitySelector)modelViewVisibilitySelectorPane.Control;
                modelViewVisibilitySelector.ClearModel();
            }

            DockableControlPane modelViewCellDetailsPane = GetPane("ModelViewCellDetails");
            if (modelViewCellDetailsPane != null)
            {
                ModelViewCellDetails modelViewCellDetails = (ModelViewCellDetails)modelViewCellDetailsPane.Control;
                modelViewCellDetails.ClearModel();
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch: item 0 is always "default view" and is selected. Rows
        /// marked as deleted are skipped because their current values cannot be read, and rows with
        /// ViewID 0 or less are left out so the default entry is not listed twice.
        /// </summary>
        public void RefreshViewList()
        {
            ValueList viewValueList = new ValueList();
            ValueListItem valueListItem = new ValueListItem();
            valueListItem.DisplayText = "default view";
            valueListItem.DataValue = 0;
            viewValueList.ValueListItems.Add(valueListItem);
            viewComboBoxTool.Value = 0;

            foreach (DataRow dataRow in modelView3D.ModelData.Tables["ModelView"].Rows)
            {
                if (dataRow.RowState != DataRowState.Deleted && Convert.ToInt32(dataRow["ViewID"]) > 0)
                {
                    valueListItem = new ValueListItem();
                    valueListItem.DisplayText = dataRow["Name"].ToString();
                    valueListItem.DataValue = Convert.ToInt32(dataRow["ViewID"]);
                    viewValueList.ValueListItems.Add(valueListItem);
                }
            }
            viewComboBoxTool.ValueList = viewValueList;
        }

        /// <summary>
        /// After a view loads, the model is redrawn and the panes are registered again so they
        /// reflect the new view state. View 0 selects the default view.
        /// </summary>
        public void LoadView()
        {
            int viewID = Convert.ToInt32(viewComboBoxTool.Value);
            modelView3D.LoadView(viewID);
            modelView3D.RefreshModel();
            RefreshModelViewOptions();
        }

        /// <summary>
        /// Nothing happens unless the name dialog returns OK; after a view is created the combo
        /// list is rebuilt so it shows the new name.
        /// </summary>
        public void SaveView()
        {
            NamePickerForm namePickerForm = new NamePickerForm("Select view name");
            if (namePickerForm.ShowDialog() == DialogResult.OK)
            {
                modelView3D.CreateUserView(namePickerForm.SelectedName);
                RefreshViewList();
            }
        }

        /// <summary>
        /// ID 0 is the default view entry and cannot be deleted; for real views only a Yes answer
        /// deletes, and the list is rebuilt afterwards.
        /// </summary>
        public void DeleteView()
        {
            int viewID = Convert.ToInt32(viewComboBoxTool.Value);
            if (viewID > 0)
            {
                if (MessageBox.Show("Are you sure about delete selected view?", "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    modelView3D.DeleteView(viewID);
                    RefreshViewList();
                }
            }
            else
            {
                MessageBox.Show("Can't delete default view", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs up to days iterations on the UI thread; zero or a negative count does nothing. Each
        /// iteration first stops with a message once initialDate is past finalDate, then stops
        /// quietly if a stop was requested. Example: with finalDate two days after initialDate,
        /// Simulate(5) runs three days, and on the fourth pass initialDate is past finalDate, so
        /// the message is shown.
        /// </summary>
        public void Simulate(int days)
        {
            stopSimulation = false;
            Model.TraceDay = false;
            for (int i = 0; i < days; i++)
            {
                if (initialDate > finalDate)
                {
                    MessageBox.Show("You have reached the final date.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (stopSimulation)
                    return;

                // The current day is simulated before the date advances, so initialDate always
                // names the next day still to run.
                model.SimulateDay(initialDate);
                initialDate = initialDate.AddDays(1);
                this.Text = model.ToString() + " - " + initialDate.ToShortDateString();

                RefreshCellDetails();

                // Pumping messages here is what lets the Stop button click run and set
                // stopSimulation during the loop. It also lets the user close the form, so the
                // loop exits once the form is disposed.
                Application.DoEvents();
                if (this.IsDisposed)
                    return;
            }
        }

        /// <summary>
        /// Only meaningful in Simulation mode. The day count comes from the toolbar text box, and
        /// text that is not an integer shows a message instead of simulating.
        /// </summary>
        public void Simulate()
        {
            if (modelView3DMode != ModelView3DModes.Simulation)
                return;

            int days = 0;
            string simulationDaysText = simulationDays.Text;
            bool intResult = Int32.TryParse(simulationDaysText, out days);
            if(!intResult)
            {
                MessageBox.Show("Days must be an integer.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }else
                Simulate(days);
        }

        /// <summary>
        /// Counts the remaining days including finalDate: if finalDate is two days after
        /// initialDate, (finalDate - initialDate).Days is 2, so 3 days are run. When initialDate is
        /// already past finalDate the count is 0 or less and nothing runs.
        /// </summary>
        public void SimulateToEnd()
        {
            if (modelView3DMode != ModelView3DModes.Simulation)
                return;

            int days = (finalDate - initialDate).Days + 1;
            Simulate(days);
        }

        /// <summary>
        /// Only sets the flag. The loop checks it before the next day, so the day already in
        /// progress finishes first.
        /// </summary>
        public void StopSimulation()
        {
            if (modelView3DMode != ModelView3DModes.Simulation)
                return;

            stopSimulation = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbars, tools, status bar and dock areas. Every toolbar other than the
        /// model toolbar starts hidden. The tool keys created here are the keys looked up by
        /// InitializeToolbar, ChangeMode and the ToolClick switch, and the "Location" panel key is
        /// used by SetLocationInfo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            UltraToolbar ultraToolbar1 = new UltraToolbar("MainToolbar");
            StateButtonTool stateButtonTool1 = new StateButtonTool("NavigationMode", "");
            StateButtonTool stateButtonTool2 = new StateButtonTool("SelectionMode", "");
            LabelTool labelTool1 = new LabelTool("ViewLabel");
            ComboBoxTool comboBoxTool1 = new ComboBoxTool("View");
            ButtonTool buttonTool1 = new ButtonTool("LoadView");
            ButtonTool buttonTool2 = new ButtonTool("SaveView");
            ButtonTool buttonTool3 = new ButtonTool("DeleteView");
            ButtonTool buttonTool4 = new ButtonTool("ModelViewOptions");
            ButtonTool buttonTool5 = new ButtonTool("SaveData");
            UltraToolbar ultraToolbar2 = new UltraToolbar("CellTypeToolbar");
            LabelTool labelTool2 = new LabelTool("CellTypeLabel");
            ComboBoxTool comboBoxTool2 = new ComboBoxTool("CellType");
            ButtonTool buttonTool6 = new ButtonTool("AddCell");
            ButtonTool buttonTool7 = new ButtonTool("DeleteCell");
            ButtonTool buttonTool8 = new ButtonTool("ChangeCell");
            UltraToolbar ultraToolbar3 = new UltraToolbar("LCSTypeToolbar");
            LabelTool labelTool3 = new LabelTool("LCSTypeLabel");
            ComboBoxTool comboBoxTool3 = new ComboBoxTool("LCSType");
            ButtonTool buttonTool9 = new ButtonTool("AddLCSType");
            UltraToolbar ultraToolbar4 = new UltraToolbar("RunoffToolbar");
            LabelTool labelTool4 = new LabelTool("RunoffDirectionLabel");
            ComboBoxTool comboBoxTool4 = new ComboBoxTool("RunoffDirection");
            ButtonTool buttonTool10 = new ButtonTool("AddRunoffDirection");
            LabelTool labelTool5 = new LabelTool("RunoffManagementLabel");
            ComboBoxTool comboBoxTool5 = new ComboBoxTool("RunoffManagement");
            ButtonTool buttonTool11 = new ButtonTool("AddRunoffManagement");
            UltraToolbar ultraToolbar5 = new UltraToolbar("LCRTypeToolbar");
            LabelTool labelTool6 = new LabelTool("LRSOperationTypeLabel");
            ComboBoxTool comboBoxTool6 = new ComboBoxTool("LRSOperationType");
            ButtonTool buttonTool12 = new ButtonTool("AddLRSOperationType");
            LabelTool labelTool7 = new LabelTool("LRSClosureTypeLabel");
            ComboBoxTool comboBoxTool7 = new ComboBoxTool("LRSClosureType");
            ButtonTool buttonTool13 = new ButtonTool("AddLRSClosureType");
            UltraToolbar ultraToolbar6 = new UltraToolbar("SimulationToolbar");
            LabelTool labelTool8 = new LabelTool("SimulationDaysLabel");
            TextBoxTool textBoxTool1 = new TextBoxTool("SimulationDays");
            ButtonTool buttonTool14 = new ButtonTool("Simulate");
            ButtonTool buttonTool15 = new ButtonTool("SimulateToEnd");
            ButtonTool buttonTool16 = new ButtonTool("SimulateStop");
            ButtonTool buttonTool17 = new ButtonTool("AddCell");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelView3DForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool18 = new ButtonTool("DeleteCell");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            ComboBoxTool comboBoxTool8 = new ComboBoxTool("CellType");
            ValueList valueList1 = new ValueList(0);
            LabelTool labelTool9 = new LabelTool("CellTypeLabel");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool19 = new ButtonTool("SaveData");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool3 = new StateButtonTool("NavigationMode", "");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool4 = new StateButtonTool("SelectionMode", "");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool20 = new ButtonTool("ModelViewOptions");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            LabelTool labelTool10 = new LabelTool("ViewLabel");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            ComboBoxTool comboBoxTool9 = new ComboBoxTool("View");
            ValueList valueList2 = new ValueList(0);
            ButtonTool buttonTool21 = new ButtonTool("LoadView");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool22 = new ButtonTool("SaveView");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool23 = new ButtonTool("DeleteView");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            LabelTool labelTool11 = new LabelTool("LCSTypeLabel");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            ComboBoxTool comboBoxTool10 = new ComboBoxTool("LCSType");
            ValueList valueList3 = new ValueList(0);
            ButtonTool buttonTool24 = new ButtonTool("AddLCSType");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            LabelTool labelTool12 = new LabelTool("RunoffDirectionLabel");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            ComboBoxTool comboBoxTool11 = new ComboBoxTool("RunoffDirection");
            ValueList valueList4 = new ValueList(0);
            ComboBoxTool comboBoxTool12 = new ComboBoxTool("RunoffManagement");
            ValueList valueList5 = new ValueList(0);
            ButtonTool buttonTool25 = new ButtonTool("AddRunoffDirection");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool26 = new ButtonTool("AddRunoffManagement");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            LabelTool labelTool13 = new LabelTool("RunoffManagementLabel");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            LabelTool labelTool14 = new LabelTool("LRSOperationTypeLabel");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            ComboBoxTool comboBoxTool13 = new ComboBoxTool("LRSOperationType");
            ValueList valueList6 = new ValueList(0);
            ButtonTool buttonTool27 = new ButtonTool("AddLRSOperationType");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            LabelTool labelTool15 = new LabelTool("LRSClosureTypeLabel");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            ComboBoxTool comboBoxTool14 = new ComboBoxTool("LRSClosureType");
            ValueList valueList7 = new ValueList(0);
            ButtonTool buttonTool28 = new ButtonTool("AddLRSClosureType");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool29 = new ButtonTool("ChangeCell");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            LabelTool labelTool16 = new LabelTool("SimulationDaysLabel");
            TextBoxTool textBoxTool2 = new TextBoxTool("SimulationDays");
            ButtonTool buttonTool30 = new ButtonTool("Simulate");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool31 = new ButtonTool("SimulateToEnd");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool32 = new ButtonTool("SimulateStop");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            UltraStatusPanel ultraStatusPanel1 = new UltraStatusPanel();
            this.ultraToolbarsManager = new UltraToolbarsManager(this.components);
            this.ModelView3DForm_Fill_Panel = new Panel();
            this.panelElementHost = new Panel();
            this.ultraStatusBar = new UltraStatusBar();
            this._ModelView3DForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._ModelView3DForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._ModelView3DForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.ModelView3DForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager.Style = ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            labelTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            labelTool1,
            comboBoxTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ultraToolbar1.Text = "Model Toolbar";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.NonInheritedTools.AddRange(new ToolBase[] {
            labelTool2,
            comboBoxTool2,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            ultraToolbar2.Text = "Cell Type Toolbar";
            ultraToolbar2.Visible = false;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.NonInheritedTools.AddRange(new ToolBase[] {
            labelTool3,
            comboBoxTool3,
            buttonTool9});
            ultraToolbar3.Text = "LCS Type Toolbar";
            ultraToolbar3.Visible = false;
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 1;
            labelTool5.InstanceProps.IsFirstInGroup = true;
            ultraToolbar4.NonInheritedTools.AddRange(new ToolBase[] {
            labelTool4,
            comboBoxTool4,
            buttonTool10,
            labelTool5,
            comboBoxTool5,
            buttonTool11});
            ultraToolbar4.Settings.FillEntireRow = DefaultableBoolean.True;
            ultraToolbar4.Text = "Run-off Toolbar";
            ultraToolbar4.Visible = false;
            ultraToolbar5.DockedColumn = 0;
            ultraToolbar5.DockedRow = 1;
            labelTool7.InstanceProps.IsFirstInGroup = true;
            ultraToolbar5.NonInheritedTools.AddRange(new ToolBase[] {
            labelTool6,
            comboBoxTool6,
            buttonTool12,
            labelTool7,
            comboBoxTool7,
            buttonTool13});
            ultraToolbar5.Settings.FillEntireRow = DefaultableBoolean.True;
            ultraToolbar5.Text = "LCR Type Toolbar";
            ultraToolbar5.Visible = false;
            ultraToolbar6.DockedColumn = 0;
            ultraToolbar6.DockedRow = 1;
            ultraToolbar6.NonInheritedTools.AddRange(new ToolBase[] {
            labelTool8,
            textBoxTool1,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            ultraToolbar6.Text = "Simulation Toolbar";
            ultraToolbar6.Visible = false;
            this.ultraToolbarsManager.Toolbars.AddRange(new UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3,
            ultraToolbar4,
            ultraToolbar5,
            ultraToolbar6});
            appearance1.Image = resources.GetObject("appearance1.Image");
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = resources.GetObject("appearance2.Image");
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool17.SharedPropsInternal.Caption = "Add Cell";
            buttonTool17.SharedPropsInternal.ToolTipText = "Add cells of the specified type over the selection";
            appearance3.Image = resources.GetObject("appearance3.Image");
            buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = resources.GetObject("appearance4.Image");
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool18.SharedPropsInternal.Caption = "Delete Cell";
            buttonTool18.SharedPropsInternal.ToolTipText = "Delete selected cells";
            comboBoxTool8.SharedPropsInternal.Caption = "Cell Type";
            comboBoxTool8.SharedPropsInternal.ToolTipText = "Cell type for new cells";
            comboBoxTool8.ValueList = valueList1;
            appearance5.TextHAlignAsString = "Center";
            labelTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            labelTool9.SharedPropsInternal.Caption = "Cell type:";
            labelTool9.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            appearance6.Image = resources.GetObject("appearance6.Image");
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
            appearance7.Image = resources.GetObject("appearance7.Image");
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool19.SharedPropsInternal.Caption = "Save Data";
            buttonTool19.SharedPropsInternal.ToolTipText = "Save data";
            appearance8.Image = resources.GetObject("appearance8.Image");
            stateButtonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
            appearance9.Image = resources.GetObject("appearance9.Image");
            stateButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            stateButtonTool3.SharedPropsInternal.Caption = "Navigation Mode";
            stateButtonTool3.SharedPropsInternal.ToolTipText = "Activate navigation mode";
            appearance10.Image = resources.GetObject("appearance10.Image");
            stateButtonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            appearance11.Image = resources.GetObject("appearance11.Image");
            stateButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            stateButtonTool4.SharedPropsInternal.Caption = "Selection Mode";
            stateButtonTool4.SharedPropsInternal.ToolTipText = "Activate selection mode";
            appearance12.Image = resources.GetObject("appearance12.Image");
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
            appearance13.Image = resources.GetObject("appearance13.Image");
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool20.SharedPropsInternal.Caption = "Model View Options";
            buttonTool20.SharedPropsInternal.ToolTipText = "Show model view options";
            appearance14.TextHAlignAsString = "Center";
            labelTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            labelTool10.SharedPropsInternal.Caption = "View:";
            labelTool10.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool9.SharedPropsInternal.Caption = "View";
            comboBoxTool9.SharedPropsInternal.ToolTipText = "Existing views";
            comboBoxTool9.ValueList = valueList2;
            appearance15.Image = resources.GetObject("appearance15.Image");
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = resources.GetObject("appearance16.Image");
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool21.SharedPropsInternal.Caption = "Load View";
            buttonTool21.SharedPropsInternal.ToolTipText = "Change to selected view";
            appearance17.Image = resources.GetObject("appearance17.Image");
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = resources.GetObject("appearance18.Image");
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool22.SharedPropsInternal.Caption = "Save View";
            buttonTool22.SharedPropsInternal.ToolTipText = "Save current view";
            appearance19.Image = resources.GetObject("appearance19.Image");
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = resources.GetObject("appearance20.Image");
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool23.SharedPropsInternal.Caption = "Delete View";
            buttonTool23.SharedPropsInternal.ToolTipText = "Delete selected view";
            appearance21.TextHAlignAsString = "Center";
            labelTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            labelTool11.SharedPropsInternal.Caption = "LCS type:";
            labelTool11.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool10.SharedPropsInternal.Caption = "LCS Type";
            comboBoxTool10.ValueList = valueList3;
            appearance22.Image = resources.GetObject("appearance22.Image");
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            appearance23.Image = resources.GetObject("appearance23.Image");
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool24.SharedPropsInternal.Caption = "Add LCS Type";
            buttonTool24.SharedPropsInternal.ToolTipText = "Add selected leachate collection type";
            appearance24.TextHAlignAsString = "Center";
            labelTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            appearance25.TextHAlignAsString = "Center";
            labelTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            labelTool12.SharedPropsInternal.Caption = "Run-off Direction:";
            labelTool12.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool11.SharedPropsInternal.Caption = "RunoffDirection";
            comboBoxTool11.ValueList = valueList4;
            comboBoxTool12.SharedPropsInternal.Caption = "RunoffManagement";
            comboBoxTool12.ValueList = valueList5;
            appearance26.Image = resources.GetObject("appearance26.Image");
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            appearance27.Image = resources.GetObject("appearance27.Image");
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool25.SharedPropsInternal.Caption = "Add run-off direction";
            buttonTool25.SharedPropsInternal.ToolTipText = "Add selected run-off direction";
            appearance28.Image = resources.GetObject("appearance28.Image");
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            appearance29.Image = resources.GetObject("appearance29.Image");
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool26.SharedPropsInternal.Caption = "Add run-off management";
            buttonTool26.SharedPropsInternal.ToolTipText = "Add selected run-off management";
            appearance30.TextHAlignAsString = "Center";
            labelTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            labelTool13.SharedPropsInternal.Caption = "Run-off Management:";
            labelTool13.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            appearance31.TextHAlignAsString = "Center";
            labelTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            labelTool14.SharedPropsInternal.Caption = "LRS operation type:";
            labelTool14.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool13.SharedPropsInternal.Caption = "LRS Operation Type";
            comboBoxTool13.ValueList = valueList6;
            appearance32.Image = resources.GetObject("appearance32.Image");
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            buttonTool27.SharedPropsInternal.Caption = "Add LRS Operation Type";
            buttonTool27.SharedPropsInternal.ToolTipText = "Add selected leachate recirculation type during landfill operation";
            appearance33.TextHAlignAsString = "Center";
            labelTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            labelTool15.SharedPropsInternal.Caption = "LRS closure type:";
            labelTool15.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool14.SharedPropsInternal.Caption = "LRS Closure Type";
            comboBoxTool14.ValueList = valueList7;
            appearance34.Image = resources.GetObject("appearance34.Image");
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            buttonTool28.SharedPropsInternal.Caption = "Add LRS Closure Type";
            buttonTool28.SharedPropsInternal.ToolTipText = "Add selected leachate recirculation type after landfill closure";
            appearance35.Image = resources.GetObject("appearance35.Image");
            buttonTool29.SharedPropsInternal.AppearancesLarge.Appearance = appearance35;
            appearance36.Image = resources.GetObject("appearance36.Image");
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            buttonTool29.SharedPropsInternal.Caption = "Change Cell";
            buttonTool29.SharedPropsInternal.ToolTipText = "Change selected cells type";
            labelTool16.SharedPropsInternal.Caption = "Days:";
            labelTool16.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            textBoxTool2.SharedPropsInternal.Caption = "Simulation Days";
            textBoxTool2.SharedPropsInternal.ToolTipText = "Days to simulate";
            appearance37.Image = resources.GetObject("appearance37.Image");
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance37;
            appearance38.Image = resources.GetObject("appearance38.Image");
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            buttonTool30.SharedPropsInternal.Caption = "Simulate";
            buttonTool30.SharedPropsInternal.ToolTipText = "Simulate next selected days number";
            appearance39.Image = resources.GetObject("appearance39.Image");
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            appearance40.Image = resources.GetObject("appearance40.Image");
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            buttonTool31.SharedPropsInternal.Caption = "Simulate To End";
            buttonTool31.SharedPropsInternal.ToolTipText = "Simulate all remain days with the specified step";
            appearance41.Image = resources.GetObject("appearance41.Image");
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            buttonTool32.SharedPropsInternal.Caption = "Simulate Stop";
            buttonTool32.SharedPropsInternal.ToolTipText = "Stop simulation";
            this.ultraToolbarsManager.Tools.AddRange(new ToolBase[] {
            buttonTool17,
            buttonTool18,
            comboBoxTool8,
            labelTool9,
            buttonTool19,
            stateButtonTool3,
            stateButtonTool4,
            buttonTool20,
            labelTool10,
            comboBoxTool9,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            labelTool11,
            comboBoxTool10,
            buttonTool24,
            labelTool12,
            comboBoxTool11,
            comboBoxTool12,
            buttonTool25,
            buttonTool26,
            labelTool13,
            labelTool14,
            comboBoxTool13,
            buttonTool27,
            labelTool15,
            comboBoxTool14,
            buttonTool28,
            buttonTool29,
            labelTool16,
            textBoxTool2,
            buttonTool30,
            buttonTool31,
            buttonTool32});
            this.ultraToolbarsManager.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            // 
            // ModelView3DForm_Fill_Panel
            // 
            this.ModelView3DForm_Fill_Panel.Controls.Add(this.panelElementHost);
            this.ModelView3DForm_Fill_Panel.Controls.Add(this.ultraStatusBar);
            this.ModelView3DForm_Fill_Panel.Cursor = Cursors.Default;
            this.ModelView3DForm_Fill_Panel.Dock = DockStyle.Fill;
            this.ModelView3DForm_Fill_Panel.Location = new Point(0, 32);
            this.ModelView3DForm_Fill_Panel.Margin = new Padding(4);
            this.ModelView3DForm_Fill_Panel.Name = "ModelView3DForm_Fill_Panel";
            this.ModelView3DForm_Fill_Panel.Size = new Size(836, 446);
            this.ModelView3DForm_Fill_Panel.TabIndex = 0;
            // 
            // panelElementHost
            // 
            this.panelElementHost.Dock = DockStyle.Fill;
            this.panelElementHost.Location = new Point(0, 0);
            this.panelElementHost.Margin = new Padding(4);
            this.panelElementHost.Name = "panelElementHost";
            this.panelElementHost.Size = new Size(836, 418);
            this.panelElementHost.TabIndex = 1;
            // 
            // ultraStatusBar
            // 
            this.ultraStatusBar.Location = new Point(0, 418);
            this.ultraStatusBar.Margin = new Padding(4);
            this.ultraStatusBar.Name = "ultraStatusBar";
            ultraStatusPanel1.Key = "Location";
            ultraStatusPanel1.SizingMode = PanelSizingMode.Spring;
            this.ultraStatusBar.Panels.AddRange(new UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar.Size = new Size(836, 28);
            this.ultraStatusBar.TabIndex = 0;
            this.ultraStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Standard;
            // 
            // _ModelView3DForm_Toolbars_Dock_Area_Left
            // 
            this._ModelView3DForm_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ModelView3DForm_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(158, 190, 245);
            this._ModelView3DForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ModelView3DForm_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ModelView3DForm_Toolbars_Dock_Area_Left.Location = new Point(0, 32);
            this._ModelView3DForm_Toolbars_Dock_Area_Left.Margin = new Padding(4);
            this._ModelView3DForm_Toolbars_Dock_Area_Left.Name = "_ModelView3DForm_Toolbars_Dock_Area_Left";
            this._ModelView3DForm_Toolbars_Dock_Area_Left.Size = new Size(0, 446);
            this._ModelView3DForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ModelView3DForm_Toolbars_Dock_Area_Right
            // 
            this._ModelView3DForm_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ModelView3DForm_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(158, 190, 245);
            this._ModelView3DForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ModelView3DForm_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ModelView3DForm_Toolbars_Dock_Area_Right.Location = new Point(836, 32);
            this._ModelView3DForm_Toolbars_Dock_Area_Right.Margin = new Padding(4);
            this._ModelView3DForm_Toolbars_Dock_Area_Right.Name = "_ModelView3DForm_Toolbars_Dock_Area_Right";
            this._ModelView3DForm_Toolbars_Dock_Area_Right.Size = new Size(0, 446);
            this._ModelView3DForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ModelView3DForm_Toolbars_Dock_Area_Top
            // 
            this._ModelView3DForm_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ModelView3DForm_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(158, 190, 245);
            this._ModelView3DForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ModelView3DForm_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ModelView3DForm_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ModelView3DForm_Toolbars_Dock_Area_Top.Margin = new Padding(4);
            this._ModelView3DForm_Toolbars_Dock_Area_Top.Name = "_ModelView3DForm_Toolbars_Dock_Area_Top";
            this._ModelView3DForm_Toolbars_Dock_Area_Top.Size = new Size(836, 32);
            this._ModelView3DForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ModelView3DForm_Toolbars_Dock_Area_Bottom
            // 
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(158, 190, 245);
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.Location = new Point(0, 478);
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.Margin = new Padding(4);
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.Name = "_ModelView3DForm_Toolbars_Dock_Area_Bottom";
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.Size = new Size(836, 0);
            this._ModelView3DForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ModelView3DForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(836, 478);
            this.Controls.Add(this.ModelView3DForm_Fill_Panel);
            this.Controls.Add(this._ModelView3DForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ModelView3DForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ModelView3DForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ModelView3DForm_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "ModelView3DForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Model View 3D";
            this.Activated += new EventHandler(this.ModelView3DForm_Activated);
            this.Deactivate += new EventHandler(this.ModelView3DForm_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.ModelView3DForm_FormClosing);
            this.Load += new EventHandler(this.ModelView3DForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ModelView3DForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

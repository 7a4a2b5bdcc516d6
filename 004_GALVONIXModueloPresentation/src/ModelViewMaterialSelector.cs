/*
 * A settings panel that mirrors the display options of one ModelView3D, held in the modelView3D
 * field, and edits them through numeric editors and a tree of checkbox nodes. The constructor
 * builds the tree and hides everything. RegisterModel copies the model's values into the controls
 * and shows them. The Apply toolbar button runs ApplyChanges, which writes every control back into
 * the model and asks it to redraw. ClearModel drops the model and hides the controls again. The
 * string node keys created in InitializeTreeView are what ClearControls, RegisterModel and
 * ApplyChanges use to reach each option, so all four must use the same keys.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class ModelViewMaterialSelector : UserControl
    {
        #region Fields

        /// <summary>
        /// The model being edited; null whenever nothing is registered, which ApplyChanges checks
        /// before touching it.
        /// </summary>
        private ModelView3D modelView3D = null;

        #endregion

        #region Constructors

        public ModelViewMaterialSelector()
        {
            // Designer setup must run first, because InitializeTreeView adds nodes to the tree
            // control it creates.
            InitializeComponent();
            InitializeTreeView();
            // Starts with the toolbar disabled and both panels hidden, so nothing can be edited or
            // applied until RegisterModel supplies a model.
            EnableControls(false);
        }

        #endregion

        #region Event Functions

        /// <summary>
        /// Dispatches on the tool key rather than the caption; the keys match the ButtonTool keys
        /// created in the designer, and any other key falls through the switch and is ignored.
        /// </summary>
        private void ultraToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ExpandAll":
                    // ExpandAll and CollapseAll affect only the tree's display and never touch the
                    // model.
                    utOptions.ExpandAll();
                    break;
                case "CollapseAll":
                    utOptions.CollapseAll();
                    break;
                case "Apply":
                    // Apply is the only path from the controls back to the model; edits stay in
                    // the controls until it is clicked.
                    ApplyChanges();
                    break;
            }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Builds six plain root groups, each with child nodes styled as checkboxes, one child per
        /// boolean option on the model. Only the children carry option keys, and only the children
        /// are read or written elsewhere. It is called once, from the constructor.
        /// </summary>
        public void InitializeTreeView()
        {
            UltraTreeNode node;

            UltraTreeNode rootGeneral = utOptions.Nodes.Add("RootGeneral", "General");
            // The first argument is the lookup key used by GetNodeByKey elsewhere and the second
            // is the visible text; renaming a key here means changing it in ClearControls,
            // RegisterModel and ApplyChanges as well.
            node = rootGeneral.Nodes.Add("IsBaseImageVisible", "Image visible"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootGeneral.Nodes.Add("IsFloorVisible", "Floor visible"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootGeneral.Nodes.Add("IsTerrainVisible", "Terrain visible"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootGeneral.Nodes.Add("IsCellVisible", "Cell visible"); node.Override.NodeStyle = NodeStyle.CheckBox;

            UltraTreeNode rootAltitude = utOptions.Nodes.Add("RootAltitude", "Altitude");
            node = rootAltitude.Nodes.Add("IsTerrainAltitudeColorVisible", "Terrain altitude color"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootAltitude.Nodes.Add("IsCellAltitudeColorVisible", "Cell altitude color"); node.Override.NodeStyle = NodeStyle.CheckBox;

            UltraTreeNode rootCellType = utOptions.Nodes.Add("RootCellType", "Cell types");
            node = rootCellType.Nodes.Add("IsCellTypeColorVisible", "Cell type color"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootCellType.Nodes.Add("IsCellTypeImageVisible", "Cell type image"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootCellType.Nodes.Add("IsCellFillingOrderVisible", "Cell filling order"); node.Override.NodeStyle = NodeStyle.CheckBox;

            UltraTreeNode rootRunOff = utOptions.Nodes.Add("RootRunOff", "Run-off types");
            node = rootRunOff.Nodes.Add("IsCellRunOffDirectionColorVisible", "Run-off direction color"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootRunOff.Nodes.Add("IsCellRunOffDirectionImageVisible", "Run-off direction image"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootRunOff.Nodes.Add("IsCellRunOffManagementColorVisible", "Run-off management color"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootRunOff.Nodes.Add("IsCellRunOffManagementImageVisible", "Run-off management image"); node.Override.NodeStyle = NodeStyle.CheckBox;

            // The root keys RootLCS and RootLCR hold child keys with the LCS and LRS prefixes
            // respectively.
            UltraTreeNode rootLCS = utOptions.Nodes.Add("RootLCS", "Leachate collection types");
            node = rootLCS.Nodes.Add("IsCellLCSTypeColorVisible", "LCS color"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootLCS.Nodes.Add("IsCellLCSTypeImageVisible", "LCS image"); node.Override.NodeStyle = NodeStyle.CheckBox;

            UltraTreeNode rootLCR = utOptions.Nodes.Add("RootLCR", "Leachate recirculation types");
            node = rootLCR.Nodes.Add("IsCellLRSOperationTypeColorVisible", "LRS operation color"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootLCR.Nodes.Add("IsCellLRSOperationTypeImageVisible", "LRS operation image"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootLCR.Nodes.Add("IsCellLRSClosureTypeColorVisible", "LRS closure color"); node.Override.NodeStyle = NodeStyle.CheckBox;
            node = rootLCR.Nodes.Add("IsCellLRSClosureTypeImageVisible", "LRS closure image"); node.Override.NodeStyle = NodeStyle.CheckBox;
        }

        /// <summary>
        /// Hides the panels instead of disabling them, so with no model the control shows only a
        /// disabled toolbar. Disabling the toolbar also blocks the Apply button and therefore
        /// ApplyChanges.
        /// </summary>
        public void EnableControls(bool enabled)
        {
            ultraToolbarsManager.Enabled = enabled;
            panelTree.Visible = enabled;
            panelNumerics.Visible = enabled;
        }

        /// <summary>
        /// Resets every editor to an empty value and unchecks every option node. It does not touch
        /// modelView3D, so on its own it only blanks the display.
        /// </summary>
        public void ClearControls()
        {
            // The editors are marked Nullable in the designer, which lets them hold null as a
            // blank value.
            uneScaleFactorZ.Value = null;
            uneFloorSeparatorPercentage.Value = null;
            uneTerrainSeparatorPercentage.Value = null;
            uneCellSeparatorPercentage.Value = null;

            uneBaseImageOpacity.Value = null;
            uneBaseImageLayer.Value = null;

            // Uses the same node keys as InitializeTreeView; a key missing from this list would
            // keep its old check state after a clear.
            utOptions.GetNodeByKey("IsBaseImageVisible").CheckedState = CheckState.Unchecked;

            utOptions.GetNodeByKey("IsFloorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsTerrainVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellVisible").CheckedState = CheckState.Unchecked;

            utOptions.GetNodeByKey("IsTerrainAltitudeColorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellAltitudeColorVisible").CheckedState = CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellTypeColorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellTypeImageVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellFillingOrderVisible").CheckedState = CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellRunOffDirectionColorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellRunOffDirectionImageVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellRunOffManagementColorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellRunOffManagementImageVisible").CheckedState = CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellLCSTypeColorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLCSTypeImageVisible").CheckedState = CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellLRSOperationTypeColorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLRSOperationTypeImageVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLRSClosureTypeColorVisible").CheckedState = CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLRSClosureTypeImageVisible").CheckedState = CheckState.Unchecked;
        }

        /// <summary>
        /// Stores the model, copies its values into the controls, then enables them. The model is
        /// not checked for null, so it must be a live instance; passing null would fail on the
        /// first read.
        /// </summary>
        public void RegisterModel(ModelView3D modelView3D)
        {
            this.modelView3D = modelView3D;

            // The designer ranges apply to these editors: 0 to 99 for the scale and the three
            // separators, 0 to 1 for opacity and 0 to 999 for the layer, each with a masked input
            // format.
            uneScaleFactorZ.Value = this.modelView3D.scaleFactorZ;
            uneFloorSeparatorPercentage.Value = this.modelView3D.floorSeparatorPercentage;
            uneTerrainSeparatorPercentage.Value = this.modelView3D.terrainSeparatorPercentage;
            uneCellSeparatorPercentage.Value = this.modelView3D.cellSeparatorPercentage;

            uneBaseImageOpacity.Value = this.modelView3D.baseImageOpacity;
            uneBaseImageLayer.Value = this.modelView3D.baseImageLayer;

            // Anything other than true maps to Unchecked, so the tree only ever holds the two
            // states Checked and Unchecked.
            utOptions.GetNodeByKey("IsBaseImageVisible").CheckedState = this.modelView3D.isBaseImageVisible == true ? CheckState.Checked : CheckState.Unchecked;

            utOptions.GetNodeByKey("IsFloorVisible").CheckedState = this.modelView3D.isFloorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsTerrainVisible").CheckedState = this.modelView3D.isTerrainVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellVisible").CheckedState = this.modelView3D.isCellVisible == true ? CheckState.Checked : CheckState.Unchecked;

            utOptions.GetNodeByKey("IsTerrainAltitudeColorVisible").CheckedState = this.modelView3D.isTerrainAltitudeColorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellAltitudeColorVisible").CheckedState = this.modelView3D.isCellAltitudeColorVisible == true ? CheckState.Checked : CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellTypeColorVisible").CheckedState = this.modelView3D.isCellTypeColorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellTypeImageVisible").CheckedState = this.modelView3D.isCellTypeImageVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellFillingOrderVisible").CheckedState = this.modelView3D.isCellFillingOrderVisible == true ? CheckState.Checked : CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellRunOffDirectionColorVisible").CheckedState = this.modelView3D.isCellRunOffDirectionColorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellRunOffDirectionImageVisible").CheckedState = this.modelView3D.isCellRunOffDirectionImageVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellRunOffManagementColorVisible").CheckedState = this.modelView3D.isCellRunOffManagementColorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellRunOffManagementImageVisible").CheckedState = this.modelView3D.isCellRunOffManagementImageVisible == true ? CheckState.Checked : CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellLCSTypeColorVisible").CheckedState = this.modelView3D.isCellLCSTypeColorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLCSTypeImageVisible").CheckedState = this.modelView3D.isCellLCSTypeImageVisible == true ? CheckState.Checked : CheckState.Unchecked;

            utOptions.GetNodeByKey("IsCellLRSOperationTypeColorVisible").CheckedState = this.modelView3D.isCellLRSOperationTypeColorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLRSOperationTypeImageVisible").CheckedState = this.modelView3D.isCellLRSOperationTypeImageVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLRSClosureTypeColorVisible").CheckedState = this.modelView3D.isCellLRSClosureTypeColorVisible == true ? CheckState.Checked : CheckState.Unchecked;
            utOptions.GetNodeByKey("IsCellLRSClosureTypeImageVisible").CheckedState = this.modelView3D.isCellLRSClosureTypeImageVisible == true ? CheckState.Checked : CheckState.Unchecked;

            // Enabling comes last, so the panels appear only after every control already shows the
            // model's values.
            EnableControls(true);
        }

        /// <summary>
        /// Writes every editor value and node state back into the registered model and then calls
        /// RefreshModel once at the end. It does nothing when no model is registered.
        /// </summary>
        public void ApplyChanges()
        {
            // Returns quietly rather than showing an error, because ClearModel leaves the field
            // null while the control can still exist.
            if (modelView3D == null) return;

            try
            {
                // The wait cursor covers the assignments and RefreshModel; the finally block
                // restores it on both success and failure.
                Cursor.Current = Cursors.WaitCursor;

                modelView3D.scaleFactorZ = Convert.ToDouble(uneScaleFactorZ.Value);
                modelView3D.floorSeparatorPercentage = Convert.ToDouble(uneFloorSeparatorPercentage.Value);
                modelView3D.terrainSeparatorPercentage = Convert.ToDouble(uneTerrainSeparatorPercentage.Value);
                modelView3D.cellSeparatorPercentage = Convert.ToDouble(uneCellSeparatorPercentage.Value);
                modelView3D.baseImageOpacity = Convert.ToDouble(uneBaseImageOpacity.Value);
                // The layer editor has no NumericType set in the designer, unlike the others, and
                // is converted to an int here.
                modelView3D.baseImageLayer = Convert.ToInt32(uneBaseImageLayer.Value);

                // A node counts as selected only when its state is exactly Checked.
                modelView3D.isBaseImageVisible = utOptions.GetNodeByKey("IsBaseImageVisible").CheckedState == CheckState.Checked;

                modelView3D.isFloorVisible = utOptions.GetNodeByKey("IsFloorVisible").CheckedState == CheckState.Checked;
                modelView3D.isTerrainVisible = utOptions.GetNodeByKey("IsTerrainVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellVisible = utOptions.GetNodeByKey("IsCellVisible").CheckedState == CheckState.Checked;

                modelView3D.isTerrainAltitudeColorVisible = utOptions.GetNodeByKey("IsTerrainAltitudeColorVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellAltitudeColorVisible = utOptions.GetNodeByKey("IsCellAltitudeColorVisible").CheckedState == CheckState.Checked;

                modelView3D.isCellTypeColorVisible = utOptions.GetNodeByKey("IsCellTypeColorVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellTypeImageVisible = utOptions.GetNodeByKey("IsCellTypeImageVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellFillingOrderVisible = utOptions.GetNodeByKey("IsCellFillingOrderVisible").CheckedState == CheckState.Checked;

                modelView3D.isCellRunOffDirectionColorVisible = utOptions.GetNodeByKey("IsCellRunOffDirectionColorVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellRunOffDirectionImageVisible = utOptions.GetNodeByKey("IsCellRunOffDirectionImageVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellRunOffManagementColorVisible = utOptions.GetNodeByKey("IsCellRunOffManagementColorVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellRunOffManagementImageVisible = utOptions.GetNodeByKey("IsCellRunOffManagementImageVisible").CheckedState == CheckState.Checked;

                modelView3D.isCellLCSTypeColorVisible = utOptions.GetNodeByKey("IsCellLCSTypeColorVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellLCSTypeImageVisible = utOptions.GetNodeByKey("IsCellLCSTypeImageVisible").CheckedState == CheckState.Checked;

                modelView3D.isCellLRSOperationTypeColorVisible = utOptions.GetNodeByKey("IsCellLRSOperationTypeColorVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellLRSOperationTypeImageVisible = utOptions.GetNodeByKey("IsCellLRSOperationTypeImageVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellLRSClosureTypeColorVisible = utOptions.GetNodeByKey("IsCellLRSClosureTypeColorVisible").CheckedState == CheckState.Checked;
                modelView3D.isCellLRSClosureTypeImageVisible = utOptions.GetNodeByKey("IsCellLRSClosureTypeImageVisible").CheckedState == CheckState.Checked;

                // The model is redrawn only after every field is set. If a conversion above
                // throws, the fields assigned before it keep their new values, RefreshModel is
                // skipped and the message box below is shown.
                modelView3D.RefreshModel();
            }
            catch (Exception error)
            {
                // Shows the exception message in a modal box, so a failed apply interrupts the
                // user instead of passing the error to the caller.
                MessageBox.Show("Error updating model\r\n\r\n" + error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Detaches the model, blanks the controls and hides them, the reverse of RegisterModel.
        /// </summary>
        public void ClearModel()
        {
            // The field is cleared first, so any ApplyChanges call after this point returns at the
            // null check instead of writing into the old model.
            this.modelView3D = null;
            ClearControls();
            EnableControls(false);
        }

        #endregion
    }
}

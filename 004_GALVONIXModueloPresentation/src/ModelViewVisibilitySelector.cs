/*
 * Keeps a 3-D view's hidden-layer and hidden-column sets in step with two checked lists.
 * RegisterModel fills the lists from the view's ModelData tables and ticks each item the view does
 * not already hide. Apply rebuilds both sets from the unticked items and asks the view to redraw.
 * With no view registered, the controls are disabled and Apply returns at once.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Dock pane that chooses which layers and terrain columns the registered 3-D view draws.
    /// Apply copies the unchecked items into the view and redraws it.
    /// </summary>
    public class ModelViewVisibilitySelector : UserControl
    {
        private ModelView3D modelView3D = null;
        private CheckedListBox clbLayers;
        private CheckedListBox clbColumns;
        private Label lblLayers;
        private Label lblColumns;
        private Button btnApply;

        public ModelViewVisibilitySelector()
        {
            InitializeComponent();
            // Starts disabled, so Apply can't be pressed before RegisterModel has filled the
            // lists.
            EnableControls(false);
        }

        public void EnableControls(bool enabled)
        {
            clbLayers.Enabled = enabled;
            clbColumns.Enabled = enabled;
            btnApply.Enabled = enabled;
        }

        /// <summary>
        /// Lists the model layers and terrain columns, checked unless the view hides them.
        /// </summary>
        public void RegisterModel(ModelView3D modelView3D)
        {
            this.modelView3D = modelView3D;

            clbLayers.Items.Clear();
            // Items are boxed ints, which btnApply_Click unboxes with an (int) cast, so changing
            // the item type here breaks Apply.
            foreach (DataRow row in modelView3D.ModelData.Tables["ModelLayer"].Select("", "LayerID ASC"))
            {
                int layerID = Convert.ToInt32(row["LayerID"]);
                clbLayers.Items.Add(layerID, !modelView3D.hiddenLayers.Contains(layerID));
            }

            clbColumns.Items.Clear();
            foreach (DataRow row in modelView3D.ModelData.Tables["ModelTerrain"].Select("", "PositionX ASC, PositionY ASC"))
            {
                // Tuple equality compares components, so Contains finds a hidden column even
                // though this is a new instance.
                Tuple<int, int> column = Tuple.Create(Convert.ToInt32(row["PositionX"]), Convert.ToInt32(row["PositionY"]));
                clbColumns.Items.Add(column, !modelView3D.hiddenColumns.Contains(column));
            }

            EnableControls(true);
        }

        public void ClearModel()
        {
            this.modelView3D = null;
            clbLayers.Items.Clear();
            clbColumns.Items.Clear();
            EnableControls(false);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (modelView3D == null) return;

            // Cleared, not merged, so a hidden entry that has no item in the lists is shown again
            // after Apply.
            modelView3D.hiddenLayers.Clear();
            for (int i = 0; i < clbLayers.Items.Count; i++)
            {
                if (!clbLayers.GetItemChecked(i))
                    modelView3D.hiddenLayers.Add((int)clbLayers.Items[i]);
            }

            modelView3D.hiddenColumns.Clear();
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                if (!clbColumns.GetItemChecked(i))
                    modelView3D.hiddenColumns.Add((Tuple<int, int>)clbColumns.Items[i]);
            }

            // Redraws only after both sets are fully rebuilt.
            modelView3D.RefreshModel();
        }

        private void InitializeComponent()
        {
            this.lblLayers = new Label();
            this.clbLayers = new CheckedListBox();
            this.lblColumns = new Label();
            this.clbColumns = new CheckedListBox();
            this.btnApply = new Button();
            this.SuspendLayout();
            // 
            // lblLayers
            // 
            this.lblLayers.Dock = DockStyle.Top;
            this.lblLayers.Name = "lblLayers";
            this.lblLayers.Height = 18;
            this.lblLayers.Text = "Visible layers:";
            // 
            // clbLayers
            // 
            this.clbLayers.CheckOnClick = true;
            this.clbLayers.Dock = DockStyle.Top;
            this.clbLayers.IntegralHeight = false;
            this.clbLayers.Name = "clbLayers";
            this.clbLayers.Height = 150;
            // 
            // lblColumns
            // 
            this.lblColumns.Dock = DockStyle.Top;
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Height = 18;
            this.lblColumns.Text = "Visible columns (X, Y):";
            // 
            // clbColumns
            // 
            this.clbColumns.CheckOnClick = true;
            this.clbColumns.Dock = DockStyle.Fill;
            this.clbColumns.IntegralHeight = false;
            this.clbColumns.Name = "clbColumns";
            // 
            // btnApply
            // 
            this.btnApply.Dock = DockStyle.Bottom;
            this.btnApply.Name = "btnApply";
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // ModelViewVisibilitySelector
            // 
            this.Controls.Add(this.clbColumns);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.clbLayers);
            this.Controls.Add(this.lblLayers);
            this.Controls.Add(this.btnApply);
            this.Name = "ModelViewVisibilitySelector";
            this.Size = new System.Drawing.Size(250, 400);
            this.ResumeLayout(false);
        }
    }
}

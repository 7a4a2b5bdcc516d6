using System;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Dock pane that shows the focused cell of the registered 3-D view: the simulated cell when
    /// the view shows a simulation, otherwise the model cell row.
    /// </summary>
    public class ModelViewCellDetails : UserControl
    {
        private ModelView3D modelView3D = null;
        private int? cellID = null;
        private PropertyGrid propertyGrid;

        public ModelViewCellDetails()
        {
            InitializeComponent();
        }

        public void RegisterModel(ModelView3D modelView3D)
        {
            this.modelView3D = modelView3D;
            this.cellID = null;
            RefreshCellDetails();
        }

        public void ClearModel()
        {
            this.modelView3D = null;
            this.cellID = null;
            propertyGrid.SelectedObject = null;
        }

        public void ShowCellDetails(int? cellID)
        {
            this.cellID = cellID;
            RefreshCellDetails();
        }

        /// <summary>
        /// Reads the cell again, so the values shown follow a running simulation.
        /// </summary>
        public void RefreshCellDetails()
        {
            if (modelView3D == null || !cellID.HasValue)
            {
                propertyGrid.SelectedObject = null;
                return;
            }
            propertyGrid.SelectedObject = modelView3D.GetCellDetails(cellID.Value);
        }

        private void InitializeComponent()
        {
            this.propertyGrid = new PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.ToolbarVisible = false;
            // 
            // ModelViewCellDetails
            // 
            this.Controls.Add(this.propertyGrid);
            this.Name = "ModelViewCellDetails";
            this.Size = new System.Drawing.Size(250, 400);
            this.ResumeLayout(false);
        }
    }
}

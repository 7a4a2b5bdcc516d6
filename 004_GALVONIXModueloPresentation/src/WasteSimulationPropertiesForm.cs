using System;

using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class WasteSimulationPropertiesForm : PropertiesForm
    {
        #region Constructors

        public WasteSimulationPropertiesForm()
        {
            InitializeComponent();
        }

        public WasteSimulationPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            InitializeComponent();
        }

        public WasteSimulationPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void WasteSimulationPropertiesForm_Load(object sender, EventArgs e)
        {
            // A new simulation takes its waste model from the parent item and the next free
            // simulation ID of that model.
            if (IsNewItem)
            {
                int wasteModelID = Convert.ToInt32(ParentItem.Columns["WasteModelID"].Data);

                MainDataTable.Rows[0]["WasteModelID"] = wasteModelID;
                MainDataTable.Rows[0]["WasteSimulationID"] = new WasteSimulationServices().GetNextWasteSimulationID(wasteModelID);
            }

            uneWasteSimulationID.DataBindings.Add("Value", MainDataSet, "WasteSimulation.WasteSimulationID");
            uteName.DataBindings.Add("Text", MainDataSet, "WasteSimulation.Name");
            uteDescription.DataBindings.Add("Text", MainDataSet, "WasteSimulation.Description");
            udteInitialDate.DataBindings.Add("Value", MainDataSet, "WasteSimulation.InitialDate");
            udteFinalDate.DataBindings.Add("Value", MainDataSet, "WasteSimulation.FinalDate");
            ucheIsSimulated.DataBindings.Add("Checked", MainDataSet, "WasteSimulation.IsSimulated");

            ActiveControl = uteName;
        }

        protected override void InitializePropertiesMode()
        {
            // The code of an existing simulation cannot be edited.
            uneWasteSimulationID.Enabled = false;

            // A simulation already simulated opens read-only: OK and Apply are disabled so no
            // change can be saved.
            if (Convert.ToBoolean(MainDataTable.Rows[0]["IsSimulated"]))
            {
                ubAceptar.Enabled = false;
                ubAplicar.Enabled = false;
            }
        }

        #endregion
    }
}

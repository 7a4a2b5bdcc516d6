/*
 * Edits one terrain record of a model. On load, a new record takes its ModelID from the parent
 * item, and four numeric editors are then bound to columns of the ModelTerrain table in
 * MainDataSet. In properties mode, the two position editors are locked.
 */
using System;
using System.Windows.Forms;

using GALVONIX.Core.Presentation.Explorer;
using Infragistics.Win.UltraWinTree;
using GALVONIX.Core.Explorer;
using GALVONIX.Moduelo.Simulation;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class ModelTerrainPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        #region Private Methods
        private void ModelTerrainPropertiesForm_Load(object sender, EventArgs e)
        {
            // Only a new record needs the parent's ModelID copied into row 0 of MainDataTable.
            if (IsNewItem)
            {
                MainDataTable.Rows[0]["ModelID"] = ParentItem.Columns["ModelID"].Data;
            }

            // The designer limits the position and cell-count editors to whole numbers from 0 to
            // 999, and height to a nullable double from 0 to 99999.
            this.unePositionX.DataBindings.Add("Value", MainDataSet, "ModelTerrain.PositionX");
            this.unePositionY.DataBindings.Add("Value", MainDataSet, "ModelTerrain.PositionY");
            this.uneHeight.DataBindings.Add("Value", MainDataSet, "ModelTerrain.Height");
            this.uneCellsNumber.DataBindings.Add("Value", MainDataSet, "ModelTerrain.CellsNumber");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inicializa el modo de propiedades.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            // Position X and Y become read-only, while height and cells number stay editable.
            this.unePositionX.Enabled = false;
            this.unePositionY.Enabled = false;
        }

        #endregion
    }
}

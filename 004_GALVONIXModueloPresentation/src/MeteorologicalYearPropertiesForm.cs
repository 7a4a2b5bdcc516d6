/*
 * Edits a meteorological year: loading ties a new row to its parent model and binds the year
 * editor, while properties mode locks it.
 */
using System;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation.Explorer;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class MeteorologicalYearPropertiesForm : PropertiesForm
    {
        private void MeteorologicalYearPropertiesForm_Load(object sender, EventArgs e)
        {
            // Only row 0 of the main table gets the parent item's MeteorologicalModelID, and only
            // for new items.
            if (IsNewItem)
                MainDataTable.Rows[0]["MeteorologicalModelID"] = ParentItem.Columns["MeteorologicalModelID"].Data;

            uneMeteorologicalYearID.DataBindings.Add("Value", MainDataSet, "MeteorologicalYear.MeteorologicalYearID");
            this.ActiveControl = uneMeteorologicalYearID;
        }

        protected override void InitializePropertiesMode()
        {
            // An existing year cannot be edited here; new items keep the designer's 1750–3000
            // range.
            uneMeteorologicalYearID.Enabled = false;
        }
    }
}

/*
 * Edits one color of a palette. On load, a new record gets its PaletteID from the parent item and
 * its next color order from PaletteServices. An existing record's stored ARGB integer is shown in
 * the picker and the preview box. Picker changes are written back to the PaletteColor row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using GALVONIX.Core.Explorer;
using GALVONIX.Moduelo.Simulation;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class PaletteColorPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        #region Private Methods

        private void PaletteColorPropertiesForm_Load(object sender, EventArgs e)
        {
            if (IsNewItem)
            {
                MainDataTable.Rows[0]["PaletteID"] =
                    ParentItem.Columns["PaletteID"].Data;
                PaletteServices paletteServics = new PaletteServices();
                // The parent's PaletteID is converted to int before the next color order is looked
                // up.
                MainDataTable.Rows[0]["ColorID"] = paletteServics.GetNextColorID(
                    System.Convert.ToInt32(ParentItem.Columns["PaletteID"].Data));
            }
            else
            {
                if (MainDataTable.Rows[0]["Color"] != DBNull.Value)
                {
                    Color c;
                    // The stored integer is read as ARGB, so -65536 (0xFFFF0000) gives opaque red.
                    c = Color.FromArgb(Convert.ToInt32(
                        (MainDataTable.Rows[0]["Color"])));
                    this.ultraColorPicker.Color = c;
                    this.ultraPictureBox.BackColor = c;
                }

            }
            this.uneColorID.DataBindings.Add("Value", MainDataSet, "PaletteColor.ColorID");
            // Color is not data-bound; it reaches the row only through
            // ultraColorPicker_ColorChanged.
            this.ActiveControl = ultraColorPicker;
        }

        private void ultraColorPicker_ColorChanged(object sender, EventArgs e)
        {
            Color c;
            c = this.ultraColorPicker.Color;
            this.ultraPictureBox.BackColor = c;
            // An ARGB value of 0, as from Color.Empty, is stored as DBNull, so clearing the picker
            // removes the color.
            if (c.ToArgb() == 0)
            {
                MainDataSet.Tables["PaletteColor"].Rows[0]["Color"] = DBNull.Value;
            }
            else
            {
                MainDataSet.Tables["PaletteColor"].Rows[0]["Color"] = c.ToArgb();
            }
        }
        #endregion

        #region Methods
        protected override void InitializePropertiesMode()
        {
            // Only the color order is locked here; the color stays editable.
            this.uneColorID.Enabled = false;
        }
        #endregion
    }
}

/*
 * Edits one meteorological hour record in a properties dialog built on PropertiesForm. The
 * designer code puts two numeric editors into the inherited smartPanel: an hour number limited to
 * 1–24, and a nullable precipitation value from 0 to 99 with one decimal. On Load, a new record
 * first takes its model and day IDs from the parent item, then both editors are bound to the
 * MeteorologicalHour table of MainDataSet.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Explorer;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace GALVONIX.Moduelo.Presentation
{
    public class MeteorologicalHourPropertiesForm : PropertiesForm
    {
        private UltraLabel ulMeteorologicalHourID;
        private UltraNumericEditor uneMeteorologicalHourID;
        private UltraLabel ulPrecipitation;
        private UltraNumericEditor unePrecipitation;
        private IContainer components = null;

        public MeteorologicalHourPropertiesForm()
        {
            InitializeComponent();
         }
        public MeteorologicalHourPropertiesForm(Item currentItem)
            :base(currentItem)
        {
            InitializeComponent();
         }

        /// <summary>
        /// The parent item supplies the model and day IDs that Load copies into a new record.
        /// </summary>
        public MeteorologicalHourPropertiesForm(Item currentItem, Item parentItem)
            :base(currentItem, parentItem)
        {
            InitializeComponent();
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {  components.Dispose(); 
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ulMeteorologicalHourID = new Infragistics.Win.Misc.UltraLabel();
            this.uneMeteorologicalHourID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulPrecipitation = new Infragistics.Win.Misc.UltraLabel();
            this.unePrecipitation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMeteorologicalHourID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrecipitation)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 144);
            this.panelButtons.Size = new System.Drawing.Size(370, 46);
            this.ubAceptar.Location = new System.Drawing.Point(73, 7);
            this.ubCancelar.Location = new System.Drawing.Point(169, 7);
            this.ubAplicar.Location = new System.Drawing.Point(265, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(346, 132);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(342, 105);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(342, 105);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(370, 144);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulMeteorologicalHourID);
            this.smartPanel.Controls.Add(this.uneMeteorologicalHourID);
            this.smartPanel.Controls.Add(this.ulPrecipitation);
            this.smartPanel.Controls.Add(this.unePrecipitation);
            this.smartPanel.Size = new System.Drawing.Size(342, 105);
            // 
            // ulMeteorologicalHourID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulMeteorologicalHourID.Appearance = appearance1;
            this.ulMeteorologicalHourID.Location = new System.Drawing.Point(35, 29);
            this.ulMeteorologicalHourID.Name = "ulMeteorologicalHourID";
            this.ulMeteorologicalHourID.Size = new System.Drawing.Size(222, 21);
            this.ulMeteorologicalHourID.TabIndex = 0;
            this.ulMeteorologicalHourID.Text = "Number of hour (1º - 24º) :";
            // 
            // uneMeteorologicalHourID
            // 
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneMeteorologicalHourID.Appearance = appearance2;
            this.uneMeteorologicalHourID.Location = new System.Drawing.Point(263, 27);
            this.uneMeteorologicalHourID.MaskInput = "nn";
            this.uneMeteorologicalHourID.MaxValue = 24;
            this.uneMeteorologicalHourID.MinValue = 1;
            this.uneMeteorologicalHourID.Name = "uneMeteorologicalHourID";
            this.uneMeteorologicalHourID.PromptChar = ' ';
            this.uneMeteorologicalHourID.Size = new System.Drawing.Size(41, 24);
            this.uneMeteorologicalHourID.TabIndex = 1;
            // 
            // ulPrecipitation
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulPrecipitation.Appearance = appearance3;
            this.ulPrecipitation.Location = new System.Drawing.Point(35, 59);
            this.ulPrecipitation.Name = "ulPrecipitation";
            this.ulPrecipitation.Size = new System.Drawing.Size(222, 21);
            this.ulPrecipitation.TabIndex = 2;
            this.ulPrecipitation.Text = "Precipitation during the hour (mm) :";
            // 
            // unePrecipitation
            // 
            this.unePrecipitation.Location = new System.Drawing.Point(263, 57);
            this.unePrecipitation.MaskInput = "nn.n";
            this.unePrecipitation.MaxValue = 99;
            this.unePrecipitation.MinValue = 0;
            this.unePrecipitation.Name = "unePrecipitation";
            this.unePrecipitation.Nullable = true;
            this.unePrecipitation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePrecipitation.PromptChar = ' ';
            this.unePrecipitation.Size = new System.Drawing.Size(41, 24);
            this.unePrecipitation.TabIndex = 3;
            // 
            // MeteorologicalHourPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(370, 190);
            this.Name = "MeteorologicalHourPropertiesForm";
            this.Text = "MeteorologicalHour";
            this.Load += new System.EventHandler(this.MeteorologicalHourPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMeteorologicalHourID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrecipitation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void MeteorologicalHourPropertiesForm_Load(object sender, EventArgs e)
        {
            if (this.IsNewItem)
            {
                // A new row takes its key columns from the parent so it belongs to that model and
                // day; this expects MainDataTable to already hold a row at index 0.
                MainDataTable.Rows[0]["MeteorologicalModelID"] = this.ParentItem.Columns["MeteorologicalModelID"].Data;
                MainDataTable.Rows[0]["MeteorologicalDayID"] = this.ParentItem.Columns["MeteorologicalDayID"].Data;
            }
            // The bindings are added after the IDs are set and use a table.column data member
            // path, so MainDataSet must contain a MeteorologicalHour table with these columns.
            uneMeteorologicalHourID.DataBindings.Add("Value", this.MainDataSet, "MeteorologicalHour.MeteorologicalHourID");
            unePrecipitation.DataBindings.Add("Value", this.MainDataSet, "MeteorologicalHour.Precipitation");
            this.ActiveControl = this.uneMeteorologicalHourID;
        }
        protected override void InitializePropertiesMode()
        {
            // The hour editor is disabled here; its ForeColorDisabled of ControlText keeps the
            // number readable while it cannot be edited.
            this.uneMeteorologicalHourID.Enabled = false;
        }
    }
}

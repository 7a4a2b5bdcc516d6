/*
 * Edits one waste model record (code, name and description) in a dialog built on PropertiesForm,
 * repositioning the base form's panels, tab control and buttons and adding editors to its
 * smartPanel. On Load, a new record first gets its next code from WasteModelServices, then the
 * editors are bound to the WasteModel table of the base form's MainDataSet. The
 * InitializePropertiesMode override locks the code in properties mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Services;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics;

namespace GALVONIX.Moduelo.Presentation
{   
    /// <summary>
    /// Waste model properties editor
    /// </summary>
    public class WasteModelPropertiesForm : PropertiesForm
	{
        private UltraLabel ulWasteModelID;
        private UltraNumericEditor uneWasteModelID;
        private UltraLabel ulName;
        private UltraTextEditor uteName;
        private UltraLabel ulDescription;
        private UltraTextEditor uteDescription;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes an instance of the <see>WasteModelPropertiesForm</see>
        /// </summary>
        public WasteModelPropertiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes an instance of the <see>WasteModelPropertiesForm</see>
        /// </summary>
        /// <param name="currentItem">Current selected item</param>
        public WasteModelPropertiesForm(Item currentItem)
            : base(currentItem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes an instance of the <see>WasteModelPropertiesForm</see>
        /// </summary>
        /// <param name="currentItem">Current  selected item</param>
        /// <param name="parentItem">Parent item of the current one</param>
        public WasteModelPropertiesForm(Item currentItem, Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the editors' initialization is begun before any sizes or anchors
        /// are set, so everything is applied in one pass at the end. The code editor accepts values
        /// from 1 to 9999, which matches its four-digit mask.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ulWasteModelID = new UltraLabel();
            this.uneWasteModelID = new UltraNumericEditor();
            this.ulName = new UltraLabel();
            this.uteName = new UltraTextEditor();
            this.ulDescription = new UltraLabel();
            this.uteDescription = new UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneWasteModelID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 245);
            this.panelButtons.Size = new System.Drawing.Size(460, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(163, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(259, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(355, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(436, 233);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(432, 206);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(432, 206);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(460, 245);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulWasteModelID);
            this.smartPanel.Controls.Add(this.uneWasteModelID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Size = new System.Drawing.Size(432, 206);
            // 
            // ulWasteModelID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulWasteModelID.Appearance = appearance1;
            this.ulWasteModelID.Location = new System.Drawing.Point(24, 24);
            this.ulWasteModelID.Name = "ulWasteModelID";
            this.ulWasteModelID.Size = new System.Drawing.Size(89, 21);
            this.ulWasteModelID.TabIndex = 0;
            this.ulWasteModelID.Text = "Code:";
            // 
            // uneWasteModelID
            // 
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneWasteModelID.Appearance = appearance2;
            this.uneWasteModelID.Location = new System.Drawing.Point(119, 24);
            this.uneWasteModelID.MaskInput = "nnnn";
            this.uneWasteModelID.MaxValue = 9999;
            this.uneWasteModelID.MinValue = 1;
            this.uneWasteModelID.Name = "uneWasteModelID";
            this.uneWasteModelID.PromptChar = ' ';
            this.uneWasteModelID.Size = new System.Drawing.Size(46, 24);
            this.uneWasteModelID.TabIndex = 1;
            // 
            // ulName
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance3;
            this.ulName.Location = new System.Drawing.Point(24, 54);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(89, 21);
            this.ulName.TabIndex = 2;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(119, 54);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(285, 24);
            this.uteName.TabIndex = 3;
            // 
            // ulDescription
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance4;
            this.ulDescription.Location = new System.Drawing.Point(24, 84);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(89, 21);
            this.ulDescription.TabIndex = 4;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(119, 84);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(285, 98);
            this.uteDescription.TabIndex = 5;
            // 
            // WasteModelPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(460, 291);
            this.Name = "WasteModelPropertiesForm";
            this.Text = "WasteModel";
            this.Load += new EventHandler(WasteModelPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneWasteModelID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            this.ResumeLayout(false);
        }

        private void WasteModelPropertiesForm_Load(object sender, EventArgs e)
        {
            if (this.IsNewItem)
            {
                WasteModelServices wasteModelServices = new WasteModelServices();
                // MainDataTable must already hold a row at index 0, or this line throws. The code
                // is written before the bindings below are added, so the code editor shows the new
                // value as soon as it is bound.
                this.MainDataTable.Rows[0]["WasteModelID"] = wasteModelServices.GetNextWasteModelID();
            }

            //Databinding
            this.uneWasteModelID.DataBindings.Add("Value", this.MainDataSet, "WasteModel.WasteModelID");
            this.uteName.DataBindings.Add("Text", this.MainDataSet, "WasteModel.Name");
            this.uteDescription.DataBindings.Add("Text", this.MainDataSet, "WasteModel.Description");
            // Focus starts on the name because the code of a new record is already generated.
            this.ActiveControl = this.uteName;
        }

        /// <summary>
        /// Disables the code field in properties mode.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            // The code stays bound and visible, and appearance2's ForeColorDisabled keeps it in
            // ControlText colour.
            this.uneWasteModelID.Enabled = false;
        }
	}
}

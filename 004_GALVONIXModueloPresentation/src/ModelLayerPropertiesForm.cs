/*
 * A properties dialog for one model layer, built on a shared properties-form base that supplies
 * the data table, data set, item context and button panel. On load, a new layer takes its ModelID
 * from the parent item. The stored color is shown in both the picker and the preview box, and the
 * code and thickness editors are bound to the ModelLayer table. Picking a color writes it back to
 * the same row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
    public class ModelLayerPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        private Infragistics.Win.Misc.UltraLabel ulLayerID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLayerID;
        private Infragistics.Win.Misc.UltraLabel ulLayerThickness;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLayerThickness;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker;
        private Infragistics.Win.Misc.UltraLabel ulColor;

        /// <summary>
        /// Holds designer-created components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public ModelLayerPropertiesForm() : base()
        {
            InitializeComponent();
        }

        public ModelLayerPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public ModelLayerPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean resources used.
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

        #endregion

        #region Init Components

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ulLayerID = new Infragistics.Win.Misc.UltraLabel();
            this.uneLayerID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulLayerThickness = new Infragistics.Win.Misc.UltraLabel();
            this.uneLayerThickness = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraPictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulColor = new Infragistics.Win.Misc.UltraLabel();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLayerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLayerThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 178);
            this.panelButtons.Size = new System.Drawing.Size(448, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(151, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(247, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(343, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(424, 166);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(420, 139);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(420, 139);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(448, 178);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ultraColorPicker);
            this.smartPanel.Controls.Add(this.ulColor);
            this.smartPanel.Controls.Add(this.ultraPictureBox);
            this.smartPanel.Controls.Add(this.ulLayerID);
            this.smartPanel.Controls.Add(this.uneLayerID);
            this.smartPanel.Controls.Add(this.ulLayerThickness);
            this.smartPanel.Controls.Add(this.uneLayerThickness);
            this.smartPanel.Size = new System.Drawing.Size(420, 139);
            // 
            // ulLayerID
            // 
            this.ulLayerID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.ulLayerID.Appearance = appearance1;
            this.ulLayerID.Location = new System.Drawing.Point(135, 28);
            this.ulLayerID.Name = "ulLayerID";
            this.ulLayerID.Size = new System.Drawing.Size(110, 21);
            this.ulLayerID.TabIndex = 0;
            this.ulLayerID.Text = "Code:";
            // 
            // uneLayerID
            // 
            this.uneLayerID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneLayerID.Location = new System.Drawing.Point(251, 28);
            this.uneLayerID.MaskInput = "nnn";
            this.uneLayerID.MaxValue = 999;
            this.uneLayerID.MinValue = 0;
            this.uneLayerID.Name = "uneLayerID";
            this.uneLayerID.PromptChar = ' ';
            this.uneLayerID.Size = new System.Drawing.Size(53, 24);
            this.uneLayerID.TabIndex = 0;
            // 
            // ulLayerThickness
            // 
            this.ulLayerThickness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.TextVAlignAsString = "Middle";
            this.ulLayerThickness.Appearance = appearance2;
            this.ulLayerThickness.Location = new System.Drawing.Point(135, 58);
            this.ulLayerThickness.Name = "ulLayerThickness";
            this.ulLayerThickness.Size = new System.Drawing.Size(110, 21);
            this.ulLayerThickness.TabIndex = 2;
            this.ulLayerThickness.Text = "Layer thickness:";
            // 
            // uneLayerThickness
            // 
            this.uneLayerThickness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneLayerThickness.Location = new System.Drawing.Point(251, 58);
            this.uneLayerThickness.MaskInput = "nn.nnn";
            this.uneLayerThickness.MaxValue = 99;
            this.uneLayerThickness.MinValue = 0;
            this.uneLayerThickness.Name = "uneLayerThickness";
            this.uneLayerThickness.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneLayerThickness.PromptChar = ' ';
            this.uneLayerThickness.Size = new System.Drawing.Size(53, 24);
            this.uneLayerThickness.TabIndex = 1;
            // 
            // ultraPictureBox
            // 
            this.ultraPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPictureBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox.Location = new System.Drawing.Point(28, 28);
            this.ultraPictureBox.Name = "ultraPictureBox";
            this.ultraPictureBox.Size = new System.Drawing.Size(84, 84);
            this.ultraPictureBox.TabIndex = 6;
            // 
            // ultraColorPicker
            // 
            this.ultraColorPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraColorPicker.Color = System.Drawing.Color.Empty;
            this.ultraColorPicker.Location = new System.Drawing.Point(251, 88);
            this.ultraColorPicker.Name = "ultraColorPicker";
            this.ultraColorPicker.NullText = "None";
            this.ultraColorPicker.Size = new System.Drawing.Size(144, 24);
            this.ultraColorPicker.TabIndex = 3;
            this.ultraColorPicker.ColorChanged += new System.EventHandler(this.ultraColorPicker_ColorChanged);
            // 
            // ulColor
            // 
            this.ulColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.TextVAlignAsString = "Middle";
            this.ulColor.Appearance = appearance3;
            this.ulColor.Location = new System.Drawing.Point(135, 88);
            this.ulColor.Name = "ulColor";
            this.ulColor.Size = new System.Drawing.Size(110, 21);
            this.ulColor.TabIndex = 8;
            this.ulColor.Text = "Color:";
            // 
            // ModelLayerPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(448, 224);
            this.Name = "ModelLayerPropertiesForm";
            this.Text = "Layer";
            this.Load += new System.EventHandler(this.ModelLayerPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLayerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLayerThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).EndInit();
            this.ResumeLayout(false);

        }

        #region Events

        private void ModelLayerPropertiesForm_Load(object sender, EventArgs e)
        {
            // Only a new row copies ModelID from the parent, linking the layer to its model. An
            // existing row keeps its stored value.
            if (this.IsNewItem)
            {
                //Foreign Columns
                this.MainDataTable.Rows[0]["ModelID"] = this.ParentItem.Columns["ModelID"].Data;

            }
            // DBNull means no color. The picker then keeps Color.Empty and shows its "None" text.
            if (this.MainDataTable.Rows[0]["Color"] != System.DBNull.Value)
            {
                // Color is stored as a signed ARGB integer. For example, opaque red (0xFFFF0000)
                // is stored as -65536, and FromArgb(-65536) restores it.
                Color color= System.Drawing.Color.FromArgb(Convert.ToInt32(this.MainDataTable.Rows[0]["Color"]));
                this.ultraColorPicker.Color = color;
                this.ultraPictureBox.BackColor = color;
            }

            // These bindings use the "ModelLayer" table in the data set, the same table whose
            // first row the color handler edits.
            uneLayerID.DataBindings.Add("Value", this.MainDataSet, "ModelLayer.LayerID");
            uneLayerThickness.DataBindings.Add("Value", this.MainDataSet, "ModelLayer.LayerThickness");

        }

        private void ultraColorPicker_ColorChanged(object sender, EventArgs e)
        {
            Color color = ultraColorPicker.Color;
            ultraPictureBox.BackColor = color;
            // Color.Empty gives ToArgb() == 0, so clearing the picker stores DBNull. Any other
            // color with an ARGB value of 0 is stored the same way.
            if (color.ToArgb() == 0)
                this.MainDataSet.Tables["ModelLayer"].Rows[0]["Color"] = DBNull.Value;
            else
                this.MainDataSet.Tables["ModelLayer"].Rows[0]["Color"] = color.ToArgb();
        }

        #endregion

        #endregion

        /// <summary>
        /// Locks the layer code in this mode while thickness and color stay editable.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            this.uneLayerID.Enabled = false;
        }
    }
}

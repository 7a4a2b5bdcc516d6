namespace GALVONIX.Moduelo.Presentation
{
    partial class PaletteColorPropertiesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker;

        private Infragistics.Win.Misc.UltraLabel ulColor;

        private Infragistics.Win.Misc.UltraLabel ulColorID;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneColorID;

        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox;


        public PaletteColorPropertiesForm()
        {
            InitializeComponent();
        }

        public PaletteColorPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            this.InitializeComponent();
        }

        public PaletteColorPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            this.InitializeComponent();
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
                {
                    components.Dispose();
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ulColorID = new Infragistics.Win.Misc.UltraLabel();
            uneColorID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulColor = new Infragistics.Win.Misc.UltraLabel();
            ultraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            ultraPictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl)).BeginInit();
            ultraTabControl.SuspendLayout();
            ultraTabPageControl1.SuspendLayout();
            panelTab.SuspendLayout();
            smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uneColorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraColorPicker)).BeginInit();
            SuspendLayout();
            // 
            // panelButtons
            // 
            panelButtons.Location = new System.Drawing.Point(0, 142);
            panelButtons.Size = new System.Drawing.Size(390, 46);
            // 
            // ubAceptar
            // 
            ubAceptar.Location = new System.Drawing.Point(93, 7);
            // 
            // ubCancelar
            // 
            ubCancelar.Location = new System.Drawing.Point(189, 7);
            // 
            // ubAplicar
            // 
            ubAplicar.Location = new System.Drawing.Point(285, 7);
            // 
            // ultraTabControl
            // 
            ultraTabControl.Size = new System.Drawing.Size(366, 130);
            ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 103);
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Size = new System.Drawing.Size(362, 103);
            // 
            // panelTab
            // 
            panelTab.Size = new System.Drawing.Size(390, 142);
            // 
            // smartPanel
            // 
            smartPanel.Controls.Add(ultraPictureBox);
            smartPanel.Controls.Add(ultraColorPicker);
            smartPanel.Controls.Add(ulColor);
            smartPanel.Controls.Add(ulColorID);
            smartPanel.Controls.Add(uneColorID);
            smartPanel.Size = new System.Drawing.Size(362, 103);
            // 
            // ulColorID
            // 
            ulColorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.TextVAlignAsString = "Middle";
            ulColorID.Appearance = appearance2;
            ulColorID.Location = new System.Drawing.Point(100, 24);
            ulColorID.Name = "ulColorID";
            ulColorID.Size = new System.Drawing.Size(86, 21);
            ulColorID.TabIndex = 0;
            ulColorID.Text = "Color order:";
            // 
            // uneColorID
            // 
            uneColorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uneColorID.Location = new System.Drawing.Point(192, 24);
            this.uneColorID.MaskInput = "nnnnn";
            this.uneColorID.MaxValue = 99999;
            this.uneColorID.MinValue = 0;
            uneColorID.Name = "uneColorID";
            this.uneColorID.PromptChar = ' ';
            uneColorID.Size = new System.Drawing.Size(48, 24);
            uneColorID.TabIndex = 0;
            // 
            // ulColor
            // 
            ulColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            ulColor.Appearance = appearance1;
            ulColor.Location = new System.Drawing.Point(100, 55);
            ulColor.Name = "ulColor";
            ulColor.Size = new System.Drawing.Size(86, 21);
            ulColor.TabIndex = 2;
            ulColor.Text = "Color:";
            // 
            // ultraColorPicker
            // 
            ultraColorPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ultraColorPicker.Color = System.Drawing.Color.Empty;
            ultraColorPicker.Location = new System.Drawing.Point(192, 53);
            ultraColorPicker.Name = "ultraColorPicker";
            ultraColorPicker.NullText = "None";
            ultraColorPicker.Size = new System.Drawing.Size(144, 24);
            ultraColorPicker.TabIndex = 1;
            ultraColorPicker.ColorChanged += new System.EventHandler(ultraColorPicker_ColorChanged);
            // 
            // ultraPictureBox
            // 
            ultraPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ultraPictureBox.BorderShadowColor = System.Drawing.Color.Empty;
            ultraPictureBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraPictureBox.Location = new System.Drawing.Point(24, 29);
            ultraPictureBox.Name = "ultraPictureBox";
            ultraPictureBox.Size = new System.Drawing.Size(48, 48);
            ultraPictureBox.TabIndex = 4;
            // 
            // PaletteColorPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(390, 188);
            this.Name = "PaletteColorPropertiesForm";
            this.Text = "PaletteColor";
            this.Load += new System.EventHandler(this.PaletteColorPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uneColorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraColorPicker)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

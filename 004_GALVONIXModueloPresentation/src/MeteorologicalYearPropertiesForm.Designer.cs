namespace GALVONIX.Moduelo.Presentation
{
    partial class MeteorologicalYearPropertiesForm
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ulMeteorologicalYearID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMeteorologicalYearID;

        public MeteorologicalYearPropertiesForm()
            : base()
        {
            InitializeComponent();
        }

        public MeteorologicalYearPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            InitializeComponent();
        }

        public MeteorologicalYearPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ulMeteorologicalYearID = new Infragistics.Win.Misc.UltraLabel();
            this.uneMeteorologicalYearID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMeteorologicalYearID)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 164);
            this.panelButtons.Size = new System.Drawing.Size(328, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(31, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(127, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(223, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(304, 152);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(300, 125);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(300, 125);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(328, 164);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulMeteorologicalYearID);
            this.smartPanel.Controls.Add(this.uneMeteorologicalYearID);
            this.smartPanel.Size = new System.Drawing.Size(300, 125);
            // 
            // ulMeteorologicalYearID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulMeteorologicalYearID.Appearance = appearance1;
            this.ulMeteorologicalYearID.Location = new System.Drawing.Point(82, 50);
            this.ulMeteorologicalYearID.Name = "ulMeteorologicalYearID";
            this.ulMeteorologicalYearID.Size = new System.Drawing.Size(47, 21);
            this.ulMeteorologicalYearID.TabIndex = 2;
            this.ulMeteorologicalYearID.Text = "Year :";
            // 
            // uneMeteorologicalYearID
            // 
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneMeteorologicalYearID.Appearance = appearance2;
            this.uneMeteorologicalYearID.Location = new System.Drawing.Point(135, 48);
            this.uneMeteorologicalYearID.MaskInput = "nnnn";
            this.uneMeteorologicalYearID.MaxValue = ((object)(3000));
            this.uneMeteorologicalYearID.MinValue = ((object)(1750));
            this.uneMeteorologicalYearID.Name = "uneMeteorologicalYearID";
            this.uneMeteorologicalYearID.PromptChar = ' ';
            this.uneMeteorologicalYearID.Size = new System.Drawing.Size(55, 24);
            this.uneMeteorologicalYearID.TabIndex = 3;
            // 
            // MeteorologicalYearPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(328, 210);
            this.Name = "MeteorologicalYearPropertiesForm";
            this.Text = "MeteorologicalYear";
            this.Load += new System.EventHandler(this.MeteorologicalYearPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMeteorologicalYearID)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

namespace GALVONIX.Moduelo.Presentation
{
    partial class ModelTerrainPropertiesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ulPositionX;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePositionX;
        private Infragistics.Win.Misc.UltraLabel ulPositionY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePositionY;
        private Infragistics.Win.Misc.UltraLabel ulHeight;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHeight;
        private Infragistics.Win.Misc.UltraLabel ulCellsNumber;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCellsNumber;
        private System.ComponentModel.IContainer components = null;

        public ModelTerrainPropertiesForm()
        {
            InitializeComponent();
        }

        public ModelTerrainPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            this.InitializeComponent();
        }

        public ModelTerrainPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            ulPositionX = new Infragistics.Win.Misc.UltraLabel();
            unePositionX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulPositionY = new Infragistics.Win.Misc.UltraLabel();
            unePositionY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulHeight = new Infragistics.Win.Misc.UltraLabel();
            uneHeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulCellsNumber = new Infragistics.Win.Misc.UltraLabel();
            uneCellsNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl)).BeginInit();
            ultraTabControl.SuspendLayout();
            ultraTabPageControl1.SuspendLayout();
            panelTab.SuspendLayout();
            smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(unePositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(unePositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uneHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uneCellsNumber)).BeginInit();
            SuspendLayout();
            // 
            // panelButtons
            // 
            panelButtons.Location = new System.Drawing.Point(0, 198);
            panelButtons.Size = new System.Drawing.Size(311, 46);
            // 
            // ubAceptar
            // 
            ubAceptar.Location = new System.Drawing.Point(14, 7);
            // 
            // ubCancelar
            // 
            ubCancelar.Location = new System.Drawing.Point(110, 7);
            // 
            // ubAplicar
            // 
            ubAplicar.Location = new System.Drawing.Point(206, 7);
            // 
            // ultraTabControl
            // 
            ultraTabControl.Size = new System.Drawing.Size(287, 186);
            ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(283, 159);
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Size = new System.Drawing.Size(283, 159);
            // 
            // panelTab
            // 
            panelTab.Size = new System.Drawing.Size(311, 198);
            // 
            // smartPanel
            // 
            smartPanel.Controls.Add(ulPositionX);
            smartPanel.Controls.Add(unePositionX);
            smartPanel.Controls.Add(ulPositionY);
            smartPanel.Controls.Add(unePositionY);
            smartPanel.Controls.Add(ulHeight);
            smartPanel.Controls.Add(uneHeight);
            smartPanel.Controls.Add(ulCellsNumber);
            smartPanel.Controls.Add(uneCellsNumber);
            smartPanel.Size = new System.Drawing.Size(283, 159);
            // 
            // ulPositionX
            // 
            appearance1.TextVAlignAsString = "Middle";
            ulPositionX.Appearance = appearance1;
            ulPositionX.Location = new System.Drawing.Point(24, 24);
            ulPositionX.Name = "ulPositionX";
            ulPositionX.Size = new System.Drawing.Size(97, 21);
            ulPositionX.TabIndex = 0;
            ulPositionX.Text = "Position X:";
            // 
            // unePositionX
            // 
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            unePositionX.Appearance = appearance4;
            unePositionX.Location = new System.Drawing.Point(127, 22);
            this.unePositionX.MaskInput = "nnn";
            this.unePositionX.MaxValue = 999;
            this.unePositionX.MinValue = 0;
            unePositionX.Name = "unePositionX";
            this.unePositionX.PromptChar = ' ';
            unePositionX.Size = new System.Drawing.Size(52, 24);
            unePositionX.TabIndex = 0;
            // 
            // ulPositionY
            // 
            appearance6.TextVAlignAsString = "Middle";
            ulPositionY.Appearance = appearance6;
            ulPositionY.Location = new System.Drawing.Point(24, 54);
            ulPositionY.Name = "ulPositionY";
            ulPositionY.Size = new System.Drawing.Size(97, 21);
            ulPositionY.TabIndex = 2;
            ulPositionY.Text = "Position Y:";
            // 
            // unePositionY
            // 
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            unePositionY.Appearance = appearance7;
            unePositionY.Location = new System.Drawing.Point(127, 52);
            this.unePositionY.MaskInput = "nnn";
            this.unePositionY.MaxValue = 999;
            this.unePositionY.MinValue = 0;
            unePositionY.Name = "unePositionY";
            this.unePositionY.PromptChar = ' ';
            unePositionY.Size = new System.Drawing.Size(52, 24);
            unePositionY.TabIndex = 1;
            // 
            // ulHeight
            // 
            appearance5.TextVAlignAsString = "Middle";
            ulHeight.Appearance = appearance5;
            ulHeight.Location = new System.Drawing.Point(24, 114);
            ulHeight.Name = "ulHeight";
            ulHeight.Size = new System.Drawing.Size(97, 21);
            ulHeight.TabIndex = 4;
            ulHeight.Text = "Height:";
            // 
            // uneHeight
            // 
            uneHeight.Location = new System.Drawing.Point(127, 112);
            this.uneHeight.MaskInput = "{double:9.4}";
            this.uneHeight.MaxValue = 99999;
            this.uneHeight.MinValue = 0;
            this.uneHeight.Name = "uneHeight";
            this.uneHeight.Nullable = true;
            this.uneHeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHeight.PromptChar = ' ';
            this.uneHeight.Size = new System.Drawing.Size(100, 24);
            this.uneHeight.TabIndex = 3;
            // 
            // ulCellsNumber
            // 
            appearance8.TextVAlignAsString = "Middle";
            ulCellsNumber.Appearance = appearance8;
            ulCellsNumber.Location = new System.Drawing.Point(24, 84);
            ulCellsNumber.Name = "ulCellsNumber";
            ulCellsNumber.Size = new System.Drawing.Size(97, 21);
            ulCellsNumber.TabIndex = 6;
            ulCellsNumber.Text = "Cells number:";
            // 
            // uneCellsNumber
            // 
            uneCellsNumber.Location = new System.Drawing.Point(127, 82);
            this.uneCellsNumber.MaskInput = "nnn";
            this.uneCellsNumber.MaxValue = 999;
            this.uneCellsNumber.MinValue = 0;
            this.uneCellsNumber.Name = "uneCellsNumber";
            this.uneCellsNumber.PromptChar = ' ';
            this.uneCellsNumber.Size = new System.Drawing.Size(52, 24);
            this.uneCellsNumber.TabIndex = 2;
            // 
            // ModelTerrainPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(311, 244);
            this.Name = "ModelTerrainPropertiesForm";
            this.Text = "ModelTerrain";
            this.Load += new System.EventHandler(this.ModelTerrainPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(unePositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(unePositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uneHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uneCellsNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

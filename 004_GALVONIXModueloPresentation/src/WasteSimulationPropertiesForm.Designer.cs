namespace GALVONIX.Moduelo.Presentation
{
    partial class WasteSimulationPropertiesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ulWasteSimulationID = new Infragistics.Win.Misc.UltraLabel();
            this.uneWasteSimulationID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulInitialDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteInitialDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulFinalDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteFinalDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucheIsSimulated = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneWasteSimulationID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheIsSimulated)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 263);
            this.panelButtons.Size = new System.Drawing.Size(460, 46);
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
            this.ultraTabControl.Size = new System.Drawing.Size(436, 251);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(432, 225);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(432, 225);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(460, 263);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulWasteSimulationID);
            this.smartPanel.Controls.Add(this.uneWasteSimulationID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulInitialDate);
            this.smartPanel.Controls.Add(this.udteInitialDate);
            this.smartPanel.Controls.Add(this.ulFinalDate);
            this.smartPanel.Controls.Add(this.udteFinalDate);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Controls.Add(this.ucheIsSimulated);
            this.smartPanel.Size = new System.Drawing.Size(432, 225);
            // 
            // ulWasteSimulationID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulWasteSimulationID.Appearance = appearance1;
            this.ulWasteSimulationID.Location = new System.Drawing.Point(24, 26);
            this.ulWasteSimulationID.Name = "ulWasteSimulationID";
            this.ulWasteSimulationID.Size = new System.Drawing.Size(79, 21);
            this.ulWasteSimulationID.TabIndex = 5;
            this.ulWasteSimulationID.Text = "Code:";
            // 
            // uneWasteSimulationID
            // 
            appearance2.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneWasteSimulationID.Appearance = appearance2;
            this.uneWasteSimulationID.Location = new System.Drawing.Point(109, 24);
            this.uneWasteSimulationID.MaskInput = "nnnn";
            this.uneWasteSimulationID.MaxValue = 9999;
            this.uneWasteSimulationID.MinValue = 1;
            this.uneWasteSimulationID.Name = "uneWasteSimulationID";
            this.uneWasteSimulationID.PromptChar = ' ';
            this.uneWasteSimulationID.Size = new System.Drawing.Size(41, 21);
            this.uneWasteSimulationID.TabIndex = 0;
            // 
            // ulName
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance3;
            this.ulName.Location = new System.Drawing.Point(24, 56);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(79, 21);
            this.ulName.TabIndex = 6;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(109, 54);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(296, 21);
            this.uteName.TabIndex = 1;
            // 
            // ulInitialDate
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulInitialDate.Appearance = appearance4;
            this.ulInitialDate.Location = new System.Drawing.Point(24, 87);
            this.ulInitialDate.Name = "ulInitialDate";
            this.ulInitialDate.Size = new System.Drawing.Size(79, 21);
            this.ulInitialDate.TabIndex = 7;
            this.ulInitialDate.Text = "Initial Date:";
            // 
            // udteInitialDate
            // 
            appearance5.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.udteInitialDate.Appearance = appearance5;
            this.udteInitialDate.Location = new System.Drawing.Point(109, 84);
            this.udteInitialDate.Name = "udteInitialDate";
            this.udteInitialDate.Size = new System.Drawing.Size(106, 21);
            this.udteInitialDate.TabIndex = 2;
            // 
            // ulFinalDate
            // 
            this.ulFinalDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.TextVAlignAsString = "Middle";
            this.ulFinalDate.Appearance = appearance6;
            this.ulFinalDate.Location = new System.Drawing.Point(221, 88);
            this.ulFinalDate.Name = "ulFinalDate";
            this.ulFinalDate.Size = new System.Drawing.Size(73, 21);
            this.ulFinalDate.TabIndex = 8;
            this.ulFinalDate.Text = "Final Date:";
            // 
            // udteFinalDate
            // 
            this.udteFinalDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.udteFinalDate.Appearance = appearance7;
            this.udteFinalDate.Location = new System.Drawing.Point(300, 85);
            this.udteFinalDate.Name = "udteFinalDate";
            this.udteFinalDate.Size = new System.Drawing.Size(105, 21);
            this.udteFinalDate.TabIndex = 3;
            // 
            // ulDescription
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance8;
            this.ulDescription.Location = new System.Drawing.Point(24, 116);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(79, 21);
            this.ulDescription.TabIndex = 9;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(109, 115);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(296, 88);
            this.uteDescription.TabIndex = 4;
            // 
            // ucheIsSimulated
            // 
            this.ucheIsSimulated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheIsSimulated.Appearance = appearance9;
            this.ucheIsSimulated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucheIsSimulated.Enabled = false;
            this.ucheIsSimulated.Location = new System.Drawing.Point(314, 27);
            this.ucheIsSimulated.Name = "ucheIsSimulated";
            this.ucheIsSimulated.Size = new System.Drawing.Size(91, 20);
            this.ucheIsSimulated.TabIndex = 10;
            this.ucheIsSimulated.Text = "Simulated";
            // 
            // WasteSimulationPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(460, 309);
            this.Name = "WasteSimulationPropertiesForm";
            this.Text = "WasteSimulation";
            this.Load += new System.EventHandler(this.WasteSimulationPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneWasteSimulationID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheIsSimulated)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulWasteSimulationID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneWasteSimulationID;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulInitialDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteInitialDate;
        private Infragistics.Win.Misc.UltraLabel ulFinalDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFinalDate;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheIsSimulated;
    }
}

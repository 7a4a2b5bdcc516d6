namespace GALVONIX.Moduelo.Presentation
{
    partial class LCSPeriodPropertiesForm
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
            this.ulPeriodID = new Infragistics.Win.Misc.UltraLabel();
            this.unePeriodID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteInitialDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulFinalDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteFinalDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulMaximumCapacityFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneMaximumCapacityFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePeriodID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumCapacityFraction)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 211);
            this.panelButtons.Size = new System.Drawing.Size(372, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(56, 9);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(161, 9);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(267, 9);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(348, 199);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(344, 172);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(344, 172);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(372, 211);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.uneMaximumCapacityFraction);
            this.smartPanel.Controls.Add(this.ulPeriodID);
            this.smartPanel.Controls.Add(this.unePeriodID);
            this.smartPanel.Controls.Add(this.ulInitialDate);
            this.smartPanel.Controls.Add(this.udteInitialDate);
            this.smartPanel.Controls.Add(this.ulFinalDate);
            this.smartPanel.Controls.Add(this.udteFinalDate);
            this.smartPanel.Controls.Add(this.ulMaximumCapacityFraction);
            this.smartPanel.Size = new System.Drawing.Size(344, 172);
            // 
            // ulPeriodID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulPeriodID.Appearance = appearance1;
            this.ulPeriodID.Location = new System.Drawing.Point(24, 24);
            this.ulPeriodID.Name = "ulPeriodID";
            this.ulPeriodID.Size = new System.Drawing.Size(169, 21);
            this.ulPeriodID.TabIndex = 0;
            this.ulPeriodID.Text = "Period:";
            // 
            // unePeriodID
            // 
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.unePeriodID.Appearance = appearance2;
            this.unePeriodID.Location = new System.Drawing.Point(199, 22);
            this.unePeriodID.MaskInput = "nnn";
            this.unePeriodID.MaxValue = 999;
            this.unePeriodID.MinValue = 1;
            this.unePeriodID.Name = "unePeriodID";
            this.unePeriodID.PromptChar = ' ';
            this.unePeriodID.Size = new System.Drawing.Size(46, 24);
            this.unePeriodID.TabIndex = 1;
            // 
            // ulInitialDate
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulInitialDate.Appearance = appearance3;
            this.ulInitialDate.Location = new System.Drawing.Point(24, 54);
            this.ulInitialDate.Name = "ulInitialDate";
            this.ulInitialDate.Size = new System.Drawing.Size(169, 21);
            this.ulInitialDate.TabIndex = 2;
            this.ulInitialDate.Text = "Initial date:";
            // 
            // udteInitialDate
            // 
            this.udteInitialDate.Location = new System.Drawing.Point(199, 52);
            this.udteInitialDate.Name = "udteInitialDate";
            this.udteInitialDate.Size = new System.Drawing.Size(109, 24);
            this.udteInitialDate.TabIndex = 3;
            // 
            // ulFinalDate
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulFinalDate.Appearance = appearance4;
            this.ulFinalDate.Location = new System.Drawing.Point(24, 84);
            this.ulFinalDate.Name = "ulFinalDate";
            this.ulFinalDate.Size = new System.Drawing.Size(169, 21);
            this.ulFinalDate.TabIndex = 4;
            this.ulFinalDate.Text = "Final date:";
            // 
            // udteFinalDate
            // 
            this.udteFinalDate.Location = new System.Drawing.Point(199, 82);
            this.udteFinalDate.Name = "udteFinalDate";
            this.udteFinalDate.Size = new System.Drawing.Size(109, 24);
            this.udteFinalDate.TabIndex = 5;
            // 
            // ulMaximumCapacityFraction
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulMaximumCapacityFraction.Appearance = appearance5;
            this.ulMaximumCapacityFraction.Location = new System.Drawing.Point(24, 114);
            this.ulMaximumCapacityFraction.Name = "ulMaximumCapacityFraction";
            this.ulMaximumCapacityFraction.Size = new System.Drawing.Size(169, 21);
            this.ulMaximumCapacityFraction.TabIndex = 6;
            this.ulMaximumCapacityFraction.Text = "Maximum capacity fraction:";
            // 
            // uneMaximumCapacityFraction
            // 
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneMaximumCapacityFraction.Appearance = appearance6;
            this.uneMaximumCapacityFraction.Location = new System.Drawing.Point(199, 112);
            this.uneMaximumCapacityFraction.MaskInput = "n.nnn";
            this.uneMaximumCapacityFraction.MaxValue = 1;
            this.uneMaximumCapacityFraction.MinValue = 0;
            this.uneMaximumCapacityFraction.Name = "uneMaximumCapacityFraction";
            this.uneMaximumCapacityFraction.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMaximumCapacityFraction.PromptChar = ' ';
            this.uneMaximumCapacityFraction.Size = new System.Drawing.Size(46, 24);
            this.uneMaximumCapacityFraction.TabIndex = 7;
            // 
            // LCSPeriodPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(372, 257);
            this.Name = "LCSPeriodPropertiesForm";
            this.Text = "LCSPeriod";
            this.Load += new System.EventHandler(this.LCSPeriodPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePeriodID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumCapacityFraction)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulPeriodID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePeriodID;
        private Infragistics.Win.Misc.UltraLabel ulInitialDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteInitialDate;
        private Infragistics.Win.Misc.UltraLabel ulFinalDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFinalDate;
        private Infragistics.Win.Misc.UltraLabel ulMaximumCapacityFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMaximumCapacityFraction;
    }
}

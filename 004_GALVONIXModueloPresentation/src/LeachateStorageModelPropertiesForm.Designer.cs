namespace GALVONIX.Moduelo.Presentation
{
    partial class LeachateStorageModelPropertiesForm
    {
        private GALVONIX.Moduelo.Common.DataSets.LeachateStorageModelData leachateStorageModelData;
        private Infragistics.Win.Misc.UltraLabel ulLeachateStorageModelID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLeachateStorageModelID;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.Misc.UltraLabel ulInitialDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteInitialDate;
        private Infragistics.Win.Misc.UltraLabel ulFinalDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFinalDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ulStorageCapacity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneStorageCapacity;
        private Infragistics.Win.Misc.UltraLabel ulHorizontalSurface;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHorizontalSurface;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheRainwaterConsidered;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaporationByModel;
        private Infragistics.Win.Misc.UltraLabel ulAverageEvaporationRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAverageEvaporationRate;
        private Infragistics.Win.Misc.UltraLabel ulSedimentationRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSedimentationRate;
        private Infragistics.Win.Misc.UltraLabel ulSedimentableFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSedimentableFraction;
        private Infragistics.Win.Misc.UltraLabel ulDegradationRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDegradationRate;
        private Infragistics.Win.Misc.UltraLabel ulArrheniusCoefficient;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneArrheniusCoefficient;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheConnectedRunoff;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheNonConnectedRunoff;
        private Infragistics.Win.Misc.UltraButton ubApplyTreatedLeachateFlow;
        private Infragistics.Win.Misc.UltraLabel ulTreatedLeachateFlow;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTreatedLeachateFlow;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugLeachateStorageTreatment;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugLeachateStorageLCSType;
        private Infragistics.Win.Misc.UltraLabel ulLCSTypesInfo;
        private Infragistics.Win.Misc.UltraLabel ulLeachateStorageType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosLeachateStorageType;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugLeachateStoragePeriod;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        #region Windows Form Designer generated code parted

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab24 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab26 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab27 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugsLeachateStorageLCSType = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeachateStorageLCSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStorageLCSType_LeachateStorageModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStorageLCSType_LCSTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugsLeachateStorageTreatment = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeachateStorageTreatment", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStorageTreatment_LeachateStorageModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStorageTreatment_YearID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStorageTreatment_MonthID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStorageTreatment_TreatedLeachateFlow = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TreatedLeachateFlow");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeachateStoragePeriod", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucLeachateStoragePeriodData_LeachateStoragePeriod_LeachateStorageModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucLeachateStoragePeriodData_LeachateStoragePeriod_PeriodID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucLeachateStoragePeriodData_LeachateStoragePeriod_InitialDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucLeachateStoragePeriodData_LeachateStoragePeriod_FinalDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucLeachateStoragePeriodData_LeachateStoragePeriod_Temperature = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucLeachateStoragePeriodData_FK_LeachateStoragePeriod_LeachateStoragePeriodComponent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LeachateStoragePeriod_LeachateStoragePeriodComponent");
            Infragistics.Win.UltraWinGrid.UltraGridBand ugsLeachateStoragePeriodComponent = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LeachateStoragePeriod_LeachateStoragePeriodComponent", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStoragePeriodComponent_LeachateStorageModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStoragePeriodComponent_PeriodID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStoragePeriodComponent_LeachateComponentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_LeachateStoragePeriodComponent_Value = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulLCSTypesInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ugLeachateStorageLCSType = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.leachateStorageModelData = new GALVONIX.Moduelo.Common.DataSets.LeachateStorageModelData();
            this.ucheConnectedRunoff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucheNonConnectedRunoff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulStorageCapacity = new Infragistics.Win.Misc.UltraLabel();
            this.uneStorageCapacity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHorizontalSurface = new Infragistics.Win.Misc.UltraLabel();
            this.uneHorizontalSurface = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ucheRainwaterConsidered = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucheEvaporationByModel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulAverageEvaporationRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneAverageEvaporationRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSedimentationRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneSedimentationRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSedimentableFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneSedimentableFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulDegradationRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneDegradationRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulArrheniusCoefficient = new Infragistics.Win.Misc.UltraLabel();
            this.uneArrheniusCoefficient = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubApplyTreatedLeachateFlow = new Infragistics.Win.Misc.UltraButton();
            this.ulTreatedLeachateFlow = new Infragistics.Win.Misc.UltraLabel();
            this.uneTreatedLeachateFlow = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugLeachateStorageTreatment = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugLeachateStoragePeriod = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulLeachateStorageModelID = new Infragistics.Win.Misc.UltraLabel();
            this.uneLeachateStorageModelID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulInitialDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteInitialDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulFinalDate = new Infragistics.Win.Misc.UltraLabel();
            this.udteFinalDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uosLeachateStorageType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulLeachateStorageType = new Infragistics.Win.Misc.UltraLabel();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugLeachateStorageLCSType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateStorageModelData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheConnectedRunoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheNonConnectedRunoff)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneStorageCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHorizontalSurface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheRainwaterConsidered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaporationByModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAverageEvaporationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSedimentationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSedimentableFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDegradationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneArrheniusCoefficient)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTreatedLeachateFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugLeachateStorageTreatment)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugLeachateStoragePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLeachateStorageModelID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosLeachateStorageType)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 343);
            this.panelButtons.Size = new System.Drawing.Size(494, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(197, 6);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(293, 6);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(389, 6);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl.Size = new System.Drawing.Size(470, 331);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab24.Key = "Source";
            ultraTab24.TabPage = this.ultraTabPageControl3;
            ultraTab24.Text = "Source";
            ultraTab25.Key = "Storage";
            ultraTab25.TabPage = this.ultraTabPageControl2;
            ultraTab25.Text = "Storage";
            ultraTab26.Key = "Treatment";
            ultraTab26.TabPage = this.ultraTabPageControl4;
            ultraTab26.Text = "Treatment";
            ultraTab27.Key = "CustomSource";
            ultraTab27.TabPage = this.ultraTabPageControl5;
            ultraTab27.Text = "Source Periods";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab24,
            ultraTab25,
            ultraTab26,
            ultraTab27});
            this.ultraTabControl.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl_SelectedTabChanging);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 304);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 304);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 343);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulLeachateStorageType);
            this.smartPanel.Controls.Add(this.uosLeachateStorageType);
            this.smartPanel.Controls.Add(this.ulLeachateStorageModelID);
            this.smartPanel.Controls.Add(this.uneLeachateStorageModelID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Controls.Add(this.ulInitialDate);
            this.smartPanel.Controls.Add(this.udteInitialDate);
            this.smartPanel.Controls.Add(this.ulFinalDate);
            this.smartPanel.Controls.Add(this.udteFinalDate);
            this.smartPanel.Size = new System.Drawing.Size(466, 304);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ulLCSTypesInfo);
            this.ultraTabPageControl3.Controls.Add(this.ugLeachateStorageLCSType);
            this.ultraTabPageControl3.Controls.Add(this.ucheConnectedRunoff);
            this.ultraTabPageControl3.Controls.Add(this.ucheNonConnectedRunoff);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(466, 304);
            // 
            // ulLCSTypesInfo
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.ForeColor = System.Drawing.Color.Blue;
            appearance11.TextVAlignAsString = "Middle";
            this.ulLCSTypesInfo.Appearance = appearance11;
            this.ulLCSTypesInfo.Location = new System.Drawing.Point(25, 42);
            this.ulLCSTypesInfo.Name = "ulLCSTypesInfo";
            this.ulLCSTypesInfo.Size = new System.Drawing.Size(413, 21);
            this.ulLCSTypesInfo.TabIndex = 31;
            this.ulLCSTypesInfo.Text = "Drag LCS types here.";
            // 
            // ugLeachateStorageLCSType
            // 
            this.ugLeachateStorageLCSType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.ugLeachateStorageLCSType.DataMember = "LeachateStorageLCSType";
            this.ugLeachateStorageLCSType.DataSource = this.leachateStorageModelData;
            appearance12.BackColor = System.Drawing.Color.AliceBlue;
            appearance12.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ugLeachateStorageLCSType.DisplayLayout.Appearance = appearance12;
            ugc_LeachateStorageLCSType_LeachateStorageModelID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugc_LeachateStorageLCSType_LeachateStorageModelID.Header.VisiblePosition = 0;
            ugc_LeachateStorageLCSType_LeachateStorageModelID.Hidden = true;
            ugc_LeachateStorageLCSType_LCSTypeID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ugc_LeachateStorageLCSType_LCSTypeID.Header.Caption = "LCS Type";
            ugc_LeachateStorageLCSType_LCSTypeID.Header.VisiblePosition = 1;
            ugc_LeachateStorageLCSType_LCSTypeID.Width = 354;
            ugsLeachateStorageLCSType.Columns.AddRange(new object[] {
            ugc_LeachateStorageLCSType_LeachateStorageModelID,
            ugc_LeachateStorageLCSType_LCSTypeID});
            this.ugLeachateStorageLCSType.DisplayLayout.BandsSerializer.Add(ugsLeachateStorageLCSType);
            appearance1.BackColor = System.Drawing.Color.SteelBlue;
            appearance1.ForeColor = System.Drawing.Color.AliceBlue;
            this.ugLeachateStorageLCSType.DisplayLayout.CaptionAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.AliceBlue;
            appearance2.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugLeachateStorageLCSType.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStorageLCSType.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.Color.AliceBlue;
            appearance4.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance5.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.CellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BackColor = System.Drawing.Color.AliceBlue;
            appearance7.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugLeachateStorageLCSType.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ugLeachateStorageLCSType.Location = new System.Drawing.Point(25, 66);
            this.ugLeachateStorageLCSType.Name = "ugLeachateStorageLCSType";
            this.ugLeachateStorageLCSType.Size = new System.Drawing.Size(415, 220);
            this.ugLeachateStorageLCSType.TabIndex = 30;
            this.ugLeachateStorageLCSType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLeachateStorageLCSType_InitializeLayout);
            // 
            // leachateStorageModelData
            // 
            this.leachateStorageModelData.DataSetName = "LeachateStorageModelData";
            this.leachateStorageModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ucheConnectedRunoff
            // 
            this.ucheConnectedRunoff.BackColor = System.Drawing.Color.Transparent;
            this.ucheConnectedRunoff.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheConnectedRunoff.Location = new System.Drawing.Point(24, 16);
            this.ucheConnectedRunoff.Name = "ucheConnectedRunoff";
            this.ucheConnectedRunoff.Size = new System.Drawing.Size(157, 20);
            this.ucheConnectedRunoff.TabIndex = 28;
            this.ucheConnectedRunoff.Text = "Connected runoff";
            // 
            // ucheNonConnectedRunoff
            // 
            this.ucheNonConnectedRunoff.BackColor = System.Drawing.Color.Transparent;
            this.ucheNonConnectedRunoff.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheNonConnectedRunoff.Location = new System.Drawing.Point(187, 16);
            this.ucheNonConnectedRunoff.Name = "ucheNonConnectedRunoff";
            this.ucheNonConnectedRunoff.Size = new System.Drawing.Size(178, 20);
            this.ucheNonConnectedRunoff.TabIndex = 29;
            this.ucheNonConnectedRunoff.Text = "Non connected runoff";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ulStorageCapacity);
            this.ultraTabPageControl2.Controls.Add(this.uneStorageCapacity);
            this.ultraTabPageControl2.Controls.Add(this.ulHorizontalSurface);
            this.ultraTabPageControl2.Controls.Add(this.uneHorizontalSurface);
            this.ultraTabPageControl2.Controls.Add(this.ucheRainwaterConsidered);
            this.ultraTabPageControl2.Controls.Add(this.ucheEvaporationByModel);
            this.ultraTabPageControl2.Controls.Add(this.ulAverageEvaporationRate);
            this.ultraTabPageControl2.Controls.Add(this.uneAverageEvaporationRate);
            this.ultraTabPageControl2.Controls.Add(this.ulSedimentationRate);
            this.ultraTabPageControl2.Controls.Add(this.uneSedimentationRate);
            this.ultraTabPageControl2.Controls.Add(this.ulSedimentableFraction);
            this.ultraTabPageControl2.Controls.Add(this.uneSedimentableFraction);
            this.ultraTabPageControl2.Controls.Add(this.ulDegradationRate);
            this.ultraTabPageControl2.Controls.Add(this.uneDegradationRate);
            this.ultraTabPageControl2.Controls.Add(this.ulArrheniusCoefficient);
            this.ultraTabPageControl2.Controls.Add(this.uneArrheniusCoefficient);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(466, 304);
            // 
            // ulStorageCapacity
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextVAlignAsString = "Middle";
            this.ulStorageCapacity.Appearance = appearance13;
            this.ulStorageCapacity.Location = new System.Drawing.Point(16, 18);
            this.ulStorageCapacity.Name = "ulStorageCapacity";
            this.ulStorageCapacity.Size = new System.Drawing.Size(204, 21);
            this.ulStorageCapacity.TabIndex = 26;
            this.ulStorageCapacity.Text = "Storage capacity (m3):";
            // 
            // uneStorageCapacity
            // 
            this.uneStorageCapacity.Location = new System.Drawing.Point(226, 18);
            this.uneStorageCapacity.MaskInput = "nn,nnn,nnn";
            this.uneStorageCapacity.MaxValue = 99999999;
            this.uneStorageCapacity.MinValue = 0;
            this.uneStorageCapacity.Name = "uneStorageCapacity";
            this.uneStorageCapacity.Nullable = true;
            this.uneStorageCapacity.PromptChar = ' ';
            this.uneStorageCapacity.Size = new System.Drawing.Size(64, 24);
            this.uneStorageCapacity.TabIndex = 0;
            // 
            // ulHorizontalSurface
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextVAlignAsString = "Middle";
            this.ulHorizontalSurface.Appearance = appearance14;
            this.ulHorizontalSurface.Location = new System.Drawing.Point(16, 48);
            this.ulHorizontalSurface.Name = "ulHorizontalSurface";
            this.ulHorizontalSurface.Size = new System.Drawing.Size(204, 21);
            this.ulHorizontalSurface.TabIndex = 28;
            this.ulHorizontalSurface.Text = "Horizontal surface (m2):";
            // 
            // uneHorizontalSurface
            // 
            this.uneHorizontalSurface.Location = new System.Drawing.Point(226, 48);
            this.uneHorizontalSurface.MaskInput = "nn,nnn,nnn";
            this.uneHorizontalSurface.MaxValue = 99999999;
            this.uneHorizontalSurface.MinValue = 0;
            this.uneHorizontalSurface.Name = "uneHorizontalSurface";
            this.uneHorizontalSurface.Nullable = true;
            this.uneHorizontalSurface.PromptChar = ' ';
            this.uneHorizontalSurface.Size = new System.Drawing.Size(64, 24);
            this.uneHorizontalSurface.TabIndex = 1;
            // 
            // ucheRainwaterConsidered
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ucheRainwaterConsidered.Appearance = appearance15;
            this.ucheRainwaterConsidered.BackColor = System.Drawing.Color.Transparent;
            this.ucheRainwaterConsidered.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheRainwaterConsidered.Location = new System.Drawing.Point(296, 49);
            this.ucheRainwaterConsidered.Name = "ucheRainwaterConsidered";
            this.ucheRainwaterConsidered.Size = new System.Drawing.Size(153, 20);
            this.ucheRainwaterConsidered.TabIndex = 2;
            this.ucheRainwaterConsidered.Text = "Rainwater considered";
            // 
            // ucheEvaporationByModel
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaporationByModel.Appearance = appearance16;
            this.ucheEvaporationByModel.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaporationByModel.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaporationByModel.Location = new System.Drawing.Point(296, 79);
            this.ucheEvaporationByModel.Name = "ucheEvaporationByModel";
            this.ucheEvaporationByModel.Size = new System.Drawing.Size(153, 20);
            this.ucheEvaporationByModel.TabIndex = 4;
            this.ucheEvaporationByModel.Text = "Evaporation by model";
            this.ucheEvaporationByModel.CheckedChanged += new System.EventHandler(this.ucheEvaporationByModel_CheckedChanged);
            // 
            // ulAverageEvaporationRate
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextVAlignAsString = "Middle";
            this.ulAverageEvaporationRate.Appearance = appearance17;
            this.ulAverageEvaporationRate.Location = new System.Drawing.Point(16, 78);
            this.ulAverageEvaporationRate.Name = "ulAverageEvaporationRate";
            this.ulAverageEvaporationRate.Size = new System.Drawing.Size(204, 21);
            this.ulAverageEvaporationRate.TabIndex = 32;
            this.ulAverageEvaporationRate.Text = "Average evaporation rate (m3/d):";
            // 
            // uneAverageEvaporationRate
            // 
            this.uneAverageEvaporationRate.Location = new System.Drawing.Point(226, 78);
            this.uneAverageEvaporationRate.MaskInput = "nn,nnn,nnn";
            this.uneAverageEvaporationRate.MaxValue = 99999999;
            this.uneAverageEvaporationRate.MinValue = 0;
            this.uneAverageEvaporationRate.Name = "uneAverageEvaporationRate";
            this.uneAverageEvaporationRate.Nullable = true;
            this.uneAverageEvaporationRate.PromptChar = ' ';
            this.uneAverageEvaporationRate.Size = new System.Drawing.Size(64, 24);
            this.uneAverageEvaporationRate.TabIndex = 3;
            // 
            // ulSedimentationRate
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextVAlignAsString = "Middle";
            this.ulSedimentationRate.Appearance = appearance18;
            this.ulSedimentationRate.Location = new System.Drawing.Point(16, 108);
            this.ulSedimentationRate.Name = "ulSedimentationRate";
            this.ulSedimentationRate.Size = new System.Drawing.Size(204, 21);
            this.ulSedimentationRate.TabIndex = 34;
            this.ulSedimentationRate.Text = "Sedimentation rate (1/d):";
            // 
            // uneSedimentationRate
            // 
            this.uneSedimentationRate.Location = new System.Drawing.Point(226, 108);
            this.uneSedimentationRate.MaskInput = "n.nn";
            this.uneSedimentationRate.MaxValue = 1;
            this.uneSedimentationRate.MinValue = 0;
            this.uneSedimentationRate.Name = "uneSedimentationRate";
            this.uneSedimentationRate.Nullable = true;
            this.uneSedimentationRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSedimentationRate.PromptChar = ' ';
            this.uneSedimentationRate.Size = new System.Drawing.Size(64, 24);
            this.uneSedimentationRate.TabIndex = 5;
            // 
            // ulSedimentableFraction
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextVAlignAsString = "Middle";
            this.ulSedimentableFraction.Appearance = appearance19;
            this.ulSedimentableFraction.Location = new System.Drawing.Point(16, 139);
            this.ulSedimentableFraction.Name = "ulSedimentableFraction";
            this.ulSedimentableFraction.Size = new System.Drawing.Size(204, 21);
            this.ulSedimentableFraction.TabIndex = 36;
            this.ulSedimentableFraction.Text = "Sedimentable fraction (%):";
            // 
            // uneSedimentableFraction
            // 
            this.uneSedimentableFraction.Location = new System.Drawing.Point(226, 138);
            this.uneSedimentableFraction.MaskInput = "nnn";
            this.uneSedimentableFraction.MaxValue = 100;
            this.uneSedimentableFraction.MinValue = 0;
            this.uneSedimentableFraction.Name = "uneSedimentableFraction";
            this.uneSedimentableFraction.Nullable = true;
            this.uneSedimentableFraction.PromptChar = ' ';
            this.uneSedimentableFraction.Size = new System.Drawing.Size(64, 24);
            this.uneSedimentableFraction.TabIndex = 6;
            // 
            // ulDegradationRate
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextVAlignAsString = "Middle";
            this.ulDegradationRate.Appearance = appearance20;
            this.ulDegradationRate.Location = new System.Drawing.Point(16, 168);
            this.ulDegradationRate.Name = "ulDegradationRate";
            this.ulDegradationRate.Size = new System.Drawing.Size(204, 21);
            this.ulDegradationRate.TabIndex = 38;
            this.ulDegradationRate.Text = "Degradation rate at 10ºC (1/d):";
            // 
            // uneDegradationRate
            // 
            this.uneDegradationRate.Location = new System.Drawing.Point(226, 168);
            this.uneDegradationRate.MaskInput = "n.nn";
            this.uneDegradationRate.MaxValue = 1;
            this.uneDegradationRate.MinValue = 0;
            this.uneDegradationRate.Name = "uneDegradationRate";
            this.uneDegradationRate.Nullable = true;
            this.uneDegradationRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneDegradationRate.PromptChar = ' ';
            this.uneDegradationRate.Size = new System.Drawing.Size(64, 24);
            this.uneDegradationRate.TabIndex = 7;
            // 
            // ulArrheniusCoefficient
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextVAlignAsString = "Middle";
            this.ulArrheniusCoefficient.Appearance = appearance21;
            this.ulArrheniusCoefficient.Location = new System.Drawing.Point(16, 198);
            this.ulArrheniusCoefficient.Name = "ulArrheniusCoefficient";
            this.ulArrheniusCoefficient.Size = new System.Drawing.Size(204, 21);
            this.ulArrheniusCoefficient.TabIndex = 40;
            this.ulArrheniusCoefficient.Text = "Arrhenius coefficient:";
            // 
            // uneArrheniusCoefficient
            // 
            this.uneArrheniusCoefficient.Location = new System.Drawing.Point(226, 198);
            this.uneArrheniusCoefficient.MaskInput = "n.nn";
            this.uneArrheniusCoefficient.MaxValue = 1;
            this.uneArrheniusCoefficient.MinValue = 0;
            this.uneArrheniusCoefficient.Name = "uneArrheniusCoefficient";
            this.uneArrheniusCoefficient.Nullable = true;
            this.uneArrheniusCoefficient.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneArrheniusCoefficient.PromptChar = ' ';
            this.uneArrheniusCoefficient.Size = new System.Drawing.Size(64, 24);
            this.uneArrheniusCoefficient.TabIndex = 8;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ubApplyTreatedLeachateFlow);
            this.ultraTabPageControl4.Controls.Add(this.ulTreatedLeachateFlow);
            this.ultraTabPageControl4.Controls.Add(this.uneTreatedLeachateFlow);
            this.ultraTabPageControl4.Controls.Add(this.ugLeachateStorageTreatment);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(466, 304);
            // 
            // ubApplyTreatedLeachateFlow
            // 
            this.ubApplyTreatedLeachateFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApplyTreatedLeachateFlow.Location = new System.Drawing.Point(353, 80);
            this.ubApplyTreatedLeachateFlow.Name = "ubApplyTreatedLeachateFlow";
            this.ubApplyTreatedLeachateFlow.Size = new System.Drawing.Size(90, 27);
            this.ubApplyTreatedLeachateFlow.TabIndex = 13;
            this.ubApplyTreatedLeachateFlow.Text = "Apply";
            this.ubApplyTreatedLeachateFlow.Click += new System.EventHandler(this.ubApplyTreatedLeachateFlow_Click);
            // 
            // ulTreatedLeachateFlow
            // 
            this.ulTreatedLeachateFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextVAlignAsString = "Middle";
            this.ulTreatedLeachateFlow.Appearance = appearance48;
            this.ulTreatedLeachateFlow.Location = new System.Drawing.Point(353, 21);
            this.ulTreatedLeachateFlow.Name = "ulTreatedLeachateFlow";
            this.ulTreatedLeachateFlow.Size = new System.Drawing.Size(98, 23);
            this.ulTreatedLeachateFlow.TabIndex = 12;
            this.ulTreatedLeachateFlow.Text = "Treated (m3/d):";
            // 
            // uneTreatedLeachateFlow
            // 
            this.uneTreatedLeachateFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneTreatedLeachateFlow.Location = new System.Drawing.Point(353, 50);
            this.uneTreatedLeachateFlow.MaskInput = "nnnnnnn.nn";
            this.uneTreatedLeachateFlow.MaxValue = 9999999;
            this.uneTreatedLeachateFlow.MinValue = 0;
            this.uneTreatedLeachateFlow.Name = "uneTreatedLeachateFlow";
            this.uneTreatedLeachateFlow.Nullable = true;
            this.uneTreatedLeachateFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTreatedLeachateFlow.PromptChar = ' ';
            this.uneTreatedLeachateFlow.Size = new System.Drawing.Size(90, 24);
            this.uneTreatedLeachateFlow.TabIndex = 11;
            // 
            // ugLeachateStorageTreatment
            // 
            this.ugLeachateStorageTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ugLeachateStorageTreatment.DataMember = "LeachateStorageTreatment";
            this.ugLeachateStorageTreatment.DataSource = this.leachateStorageModelData;
            appearance22.BackColor = System.Drawing.Color.AliceBlue;
            appearance22.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ugLeachateStorageTreatment.DisplayLayout.Appearance = appearance22;
            ugc_LeachateStorageTreatment_LeachateStorageModelID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ugc_LeachateStorageTreatment_LeachateStorageModelID.Header.VisiblePosition = 0;
            ugc_LeachateStorageTreatment_LeachateStorageModelID.Hidden = true;
            ugc_LeachateStorageTreatment_YearID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ugc_LeachateStorageTreatment_YearID.Header.Caption = "Year";
            ugc_LeachateStorageTreatment_YearID.Header.VisiblePosition = 1;
            ugc_LeachateStorageTreatment_MonthID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ugc_LeachateStorageTreatment_MonthID.Header.Caption = "Month";
            ugc_LeachateStorageTreatment_MonthID.Header.VisiblePosition = 2;
            appearance23.TextHAlignAsString = "Right";
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.CellAppearance = appearance23;
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.Header.Caption = "Daily Treated";
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.Header.ToolTipText = "Daily treated leachate (m3/d)";
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.Header.VisiblePosition = 3;
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.MaskInput = "nn,nnn,nnn.nn";
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.PromptChar = ' ';
            ugc_LeachateStorageTreatment_TreatedLeachateFlow.Width = 134;
            ugsLeachateStorageTreatment.Columns.AddRange(new object[] {
            ugc_LeachateStorageTreatment_LeachateStorageModelID,
            ugc_LeachateStorageTreatment_YearID,
            ugc_LeachateStorageTreatment_MonthID,
            ugc_LeachateStorageTreatment_TreatedLeachateFlow});
            this.ugLeachateStorageTreatment.DisplayLayout.BandsSerializer.Add(ugsLeachateStorageTreatment);
            appearance24.BackColor = System.Drawing.Color.SteelBlue;
            appearance24.ForeColor = System.Drawing.Color.AliceBlue;
            this.ugLeachateStorageTreatment.DisplayLayout.CaptionAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.AliceBlue;
            appearance25.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugLeachateStorageTreatment.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStorageTreatment.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance27.BackColor = System.Drawing.Color.AliceBlue;
            appearance27.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance28.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.CellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance30.BackColor = System.Drawing.Color.AliceBlue;
            appearance30.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.RowAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugLeachateStorageTreatment.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ugLeachateStorageTreatment.Location = new System.Drawing.Point(17, 19);
            this.ugLeachateStorageTreatment.Name = "ugLeachateStorageTreatment";
            this.ugLeachateStorageTreatment.Size = new System.Drawing.Size(330, 269);
            this.ugLeachateStorageTreatment.TabIndex = 10;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ugLeachateStoragePeriod);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(466, 304);
            // 
            // ugLeachateStoragePeriod
            // 
            this.ugLeachateStoragePeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ugLeachateStoragePeriod.DataMember = "LeachateStoragePeriod";
            this.ugLeachateStoragePeriod.DataSource = this.leachateStorageModelData;
            appearance32.BackColor = System.Drawing.Color.AliceBlue;
            appearance32.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ugLeachateStoragePeriod.DisplayLayout.Appearance = appearance32;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_LeachateStorageModelID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_LeachateStorageModelID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_LeachateStorageModelID.Header.Caption = "Model";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_LeachateStorageModelID.Header.VisiblePosition = 0;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_LeachateStorageModelID.Hidden = true;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_PeriodID.Header.Caption = "Period";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_PeriodID.Header.VisiblePosition = 1;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_PeriodID.Width = 67;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_InitialDate.Header.Caption = "Initial Date";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_InitialDate.Header.VisiblePosition = 2;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_InitialDate.Width = 104;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_FinalDate.Header.Caption = "Final Date";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_FinalDate.Header.VisiblePosition = 3;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_FinalDate.Width = 96;
            appearance49.TextHAlignAsString = "Right";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.CellAppearance = appearance49;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.Header.Caption = "Daily Volume";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.Header.ToolTipText = "Daily Available Leachate (m3/d)";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.Header.VisiblePosition = 4;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.MaskInput = "nn,nnn,nnn.nn";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.PromptChar = ' ';
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume.Width = 88;
            appearance33.TextHAlignAsString = "Right";
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Temperature.CellAppearance = appearance33;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Temperature.Header.VisiblePosition = 5;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Temperature.Hidden = true;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Temperature.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Temperature.MaskInput = "nnn.nn";
            ucLeachateStoragePeriodData_FK_LeachateStoragePeriod_LeachateStoragePeriodComponent.Header.VisiblePosition = 6;
            UltraGridBand4.Columns.AddRange(new object[] {
            ucLeachateStoragePeriodData_LeachateStoragePeriod_LeachateStorageModelID,
            ucLeachateStoragePeriodData_LeachateStoragePeriod_PeriodID,
            ucLeachateStoragePeriodData_LeachateStoragePeriod_InitialDate,
            ucLeachateStoragePeriodData_LeachateStoragePeriod_FinalDate,
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Volume,
            ucLeachateStoragePeriodData_LeachateStoragePeriod_Temperature,
            ucLeachateStoragePeriodData_FK_LeachateStoragePeriod_LeachateStoragePeriodComponent});
            ugc_LeachateStoragePeriodComponent_LeachateStorageModelID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ugc_LeachateStoragePeriodComponent_LeachateStorageModelID.Header.Caption = "Model";
            ugc_LeachateStoragePeriodComponent_LeachateStorageModelID.Header.VisiblePosition = 0;
            ugc_LeachateStoragePeriodComponent_LeachateStorageModelID.Hidden = true;
            ugc_LeachateStoragePeriodComponent_PeriodID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ugc_LeachateStoragePeriodComponent_PeriodID.Header.Caption = "Period";
            ugc_LeachateStoragePeriodComponent_PeriodID.Header.VisiblePosition = 1;
            ugc_LeachateStoragePeriodComponent_PeriodID.Hidden = true;
            ugc_LeachateStoragePeriodComponent_LeachateComponentID.Header.Caption = "Leachate Component";
            ugc_LeachateStoragePeriodComponent_LeachateComponentID.Header.VisiblePosition = 2;
            ugc_LeachateStoragePeriodComponent_LeachateComponentID.Width = 243;
            appearance51.TextHAlignAsString = "Right";
            ugc_LeachateStoragePeriodComponent_Value.CellAppearance = appearance51;
            ugc_LeachateStoragePeriodComponent_Value.Header.ToolTipText = "Daily component presence (kg/d)";
            ugc_LeachateStoragePeriodComponent_Value.Header.VisiblePosition = 3;
            ugc_LeachateStoragePeriodComponent_Value.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ugc_LeachateStoragePeriodComponent_Value.MaskInput = "nn,nnn,nnn.nn";
            ugc_LeachateStoragePeriodComponent_Value.PromptChar = ' ';
            ugsLeachateStoragePeriodComponent.Columns.AddRange(new object[] {
            ugc_LeachateStoragePeriodComponent_LeachateStorageModelID,
            ugc_LeachateStoragePeriodComponent_PeriodID,
            ugc_LeachateStoragePeriodComponent_LeachateComponentID,
            ugc_LeachateStoragePeriodComponent_Value});
            ugsLeachateStoragePeriodComponent.Header.Caption = "LeachateStoragePeriodComponent";
            this.ugLeachateStoragePeriod.DisplayLayout.BandsSerializer.Add(UltraGridBand4);
            this.ugLeachateStoragePeriod.DisplayLayout.BandsSerializer.Add(ugsLeachateStoragePeriodComponent);
            appearance34.BackColor = System.Drawing.Color.SteelBlue;
            appearance34.ForeColor = System.Drawing.Color.AliceBlue;
            this.ugLeachateStoragePeriod.DisplayLayout.CaptionAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.AliceBlue;
            appearance35.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugLeachateStoragePeriod.DisplayLayout.GroupByBox.Appearance = appearance35;
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStoragePeriod.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            appearance37.BackColor = System.Drawing.Color.AliceBlue;
            appearance37.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance38.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.CellAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance40.BackColor = System.Drawing.Color.AliceBlue;
            appearance40.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.RowAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.RowSelectorAppearance = appearance41;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugLeachateStoragePeriod.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ugLeachateStoragePeriod.Location = new System.Drawing.Point(17, 19);
            this.ugLeachateStoragePeriod.Name = "ugLeachateStoragePeriod";
            this.ugLeachateStoragePeriod.Size = new System.Drawing.Size(429, 269);
            this.ugLeachateStoragePeriod.TabIndex = 11;
            this.ugLeachateStoragePeriod.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLeachateStoragePeriod_InitializeLayout);
            this.ugLeachateStoragePeriod.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugLeachateStoragePeriod_AfterRowInsert);
            // 
            // ulLeachateStorageModelID
            // 
            appearance42.TextVAlignAsString = "Middle";
            this.ulLeachateStorageModelID.Appearance = appearance42;
            this.ulLeachateStorageModelID.Location = new System.Drawing.Point(24, 24);
            this.ulLeachateStorageModelID.Name = "ulLeachateStorageModelID";
            this.ulLeachateStorageModelID.Size = new System.Drawing.Size(88, 21);
            this.ulLeachateStorageModelID.TabIndex = 0;
            this.ulLeachateStorageModelID.Text = "Code:";
            // 
            // uneLeachateStorageModelID
            // 
            this.uneLeachateStorageModelID.Location = new System.Drawing.Point(118, 24);
            this.uneLeachateStorageModelID.MaskInput = "nnnn";
            this.uneLeachateStorageModelID.MaxValue = 9999;
            this.uneLeachateStorageModelID.MinValue = 1;
            this.uneLeachateStorageModelID.Name = "uneLeachateStorageModelID";
            this.uneLeachateStorageModelID.PromptChar = ' ';
            this.uneLeachateStorageModelID.Size = new System.Drawing.Size(48, 24);
            this.uneLeachateStorageModelID.TabIndex = 0;
            // 
            // ulName
            // 
            appearance43.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance43;
            this.ulName.Location = new System.Drawing.Point(24, 54);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(88, 21);
            this.ulName.TabIndex = 2;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(118, 54);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(324, 24);
            this.uteName.TabIndex = 1;
            // 
            // ulDescription
            // 
            appearance44.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance44;
            this.ulDescription.Location = new System.Drawing.Point(24, 183);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(88, 21);
            this.ulDescription.TabIndex = 4;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(118, 183);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(324, 99);
            this.uteDescription.TabIndex = 4;
            // 
            // ulInitialDate
            // 
            appearance45.TextVAlignAsString = "Middle";
            this.ulInitialDate.Appearance = appearance45;
            this.ulInitialDate.Location = new System.Drawing.Point(24, 85);
            this.ulInitialDate.Name = "ulInitialDate";
            this.ulInitialDate.Size = new System.Drawing.Size(88, 21);
            this.ulInitialDate.TabIndex = 6;
            this.ulInitialDate.Text = "Initial date:";
            // 
            // udteInitialDate
            // 
            this.udteInitialDate.Location = new System.Drawing.Point(118, 84);
            this.udteInitialDate.Name = "udteInitialDate";
            this.udteInitialDate.Size = new System.Drawing.Size(108, 24);
            this.udteInitialDate.TabIndex = 2;
            // 
            // ulFinalDate
            // 
            appearance46.TextVAlignAsString = "Middle";
            this.ulFinalDate.Appearance = appearance46;
            this.ulFinalDate.Location = new System.Drawing.Point(252, 85);
            this.ulFinalDate.Name = "ulFinalDate";
            this.ulFinalDate.Size = new System.Drawing.Size(69, 21);
            this.ulFinalDate.TabIndex = 8;
            this.ulFinalDate.Text = "Final date:";
            // 
            // udteFinalDate
            // 
            this.udteFinalDate.Location = new System.Drawing.Point(332, 83);
            this.udteFinalDate.Name = "udteFinalDate";
            this.udteFinalDate.Size = new System.Drawing.Size(108, 24);
            this.udteFinalDate.TabIndex = 3;
            // 
            // uosLeachateStorageType
            // 
            appearance47.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance47.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uosLeachateStorageType.Appearance = appearance47;
            this.uosLeachateStorageType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosLeachateStorageType.CheckedIndex = 0;
            valueListItem2.DataValue = "pond";
            valueListItem2.DisplayText = "Pond";
            valueListItem3.DataValue = "custom";
            valueListItem3.DisplayText = "Custom periods";
            this.uosLeachateStorageType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3});
            this.uosLeachateStorageType.ItemSpacingVertical = 7;
            this.uosLeachateStorageType.Location = new System.Drawing.Point(118, 124);
            this.uosLeachateStorageType.Name = "uosLeachateStorageType";
            this.uosLeachateStorageType.Size = new System.Drawing.Size(322, 53);
            this.uosLeachateStorageType.TabIndex = 9;
            this.uosLeachateStorageType.Text = "Pond";
            this.uosLeachateStorageType.ValueChanged += new System.EventHandler(this.uosLeachateStorageType_ValueChanged);
            // 
            // ulLeachateStorageType
            // 
            appearance50.TextVAlignAsString = "Middle";
            this.ulLeachateStorageType.Appearance = appearance50;
            this.ulLeachateStorageType.Location = new System.Drawing.Point(24, 124);
            this.ulLeachateStorageType.Name = "ulLeachateStorageType";
            this.ulLeachateStorageType.Size = new System.Drawing.Size(88, 21);
            this.ulLeachateStorageType.TabIndex = 10;
            this.ulLeachateStorageType.Text = "Model type:";
            // 
            // LeachateStorageModelPropertiesForm
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(494, 389);
            this.Name = "LeachateStorageModelPropertiesForm";
            this.Text = "LeachateStorageModel";
            this.Load += new System.EventHandler(this.LeachateStorageModelPropertiesForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.LeachateStorageModelPropertiesForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.LeachateStorageModelPropertiesForm_DragEnter);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugLeachateStorageLCSType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateStorageModelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheConnectedRunoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheNonConnectedRunoff)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneStorageCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHorizontalSurface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheRainwaterConsidered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaporationByModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAverageEvaporationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSedimentationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSedimentableFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDegradationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneArrheniusCoefficient)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTreatedLeachateFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugLeachateStorageTreatment)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugLeachateStoragePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLeachateStorageModelID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosLeachateStorageType)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


    }
}

namespace GALVONIX.Moduelo.Presentation
{
    partial class LRSTypePropertiesForm
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LRSBaseType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSBaseTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOrder");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulPhase = new Infragistics.Win.Misc.UltraLabel();
            this.ugbWell = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulPerforatedLateralSurface = new Infragistics.Win.Misc.UltraLabel();
            this.uneWellDepth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulWellDepth = new Infragistics.Win.Misc.UltraLabel();
            this.uneWellRadius = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulWellRadius = new Infragistics.Win.Misc.UltraLabel();
            this.unePerforatedLateralSurface = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbCondition = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucheRunOffCondition = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucheLeachateCondition = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uneLeachateCondition = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneRunOffCondition = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulMaximunFlowPerCell = new Infragistics.Win.Misc.UltraLabel();
            this.uneMaximunFlowPerCell = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulLRSTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.uneLRSTypeID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulLRSBaseType = new Infragistics.Win.Misc.UltraLabel();
            this.ucLRSBaseType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lrsBaseTypeData = new GALVONIX.Moduelo.Common.DataSets.LRSBaseTypeData();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulColor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ubLoadImage = new Infragistics.Win.Misc.UltraButton();
            this.upbImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ubRemoveImage = new Infragistics.Win.Misc.UltraButton();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbWell)).BeginInit();
            this.ugbWell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneWellDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWellRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePerforatedLateralSurface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCondition)).BeginInit();
            this.ugbCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheRunOffCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheLeachateCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLeachateCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneRunOffCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximunFlowPerCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLRSTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLRSBaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsBaseTypeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 346);
            this.panelButtons.Size = new System.Drawing.Size(534, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(237, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(333, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(429, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Size = new System.Drawing.Size(510, 334);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Details";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Details";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(506, 307);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(506, 307);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(534, 346);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ubRemoveImage);
            this.smartPanel.Controls.Add(this.ulColor);
            this.smartPanel.Controls.Add(this.ultraColorPicker);
            this.smartPanel.Controls.Add(this.ubLoadImage);
            this.smartPanel.Controls.Add(this.upbImage);
            this.smartPanel.Controls.Add(this.ulLRSTypeID);
            this.smartPanel.Controls.Add(this.uneLRSTypeID);
            this.smartPanel.Controls.Add(this.ulLRSBaseType);
            this.smartPanel.Controls.Add(this.ucLRSBaseType);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Size = new System.Drawing.Size(506, 307);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ulPhase);
            this.ultraTabPageControl2.Controls.Add(this.ugbWell);
            this.ultraTabPageControl2.Controls.Add(this.ugbCondition);
            this.ultraTabPageControl2.Controls.Add(this.ulMaximunFlowPerCell);
            this.ultraTabPageControl2.Controls.Add(this.uneMaximunFlowPerCell);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(506, 307);
            // 
            // ulPhase
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Blue;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ulPhase.Appearance = appearance1;
            this.ulPhase.Location = new System.Drawing.Point(21, 18);
            this.ulPhase.Name = "ulPhase";
            this.ulPhase.Size = new System.Drawing.Size(319, 21);
            this.ulPhase.TabIndex = 84;
            // 
            // ugbWell
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ugbWell.Appearance = appearance2;
            this.ugbWell.Controls.Add(this.ulPerforatedLateralSurface);
            this.ugbWell.Controls.Add(this.uneWellDepth);
            this.ugbWell.Controls.Add(this.ulWellDepth);
            this.ugbWell.Controls.Add(this.uneWellRadius);
            this.ugbWell.Controls.Add(this.ulWellRadius);
            this.ugbWell.Controls.Add(this.unePerforatedLateralSurface);
            this.ugbWell.Location = new System.Drawing.Point(21, 167);
            this.ugbWell.Name = "ugbWell";
            this.ugbWell.Size = new System.Drawing.Size(340, 122);
            this.ugbWell.TabIndex = 2;
            this.ugbWell.Text = "Well characteristics";
            // 
            // ulPerforatedLateralSurface
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulPerforatedLateralSurface.Appearance = appearance3;
            this.ulPerforatedLateralSurface.Location = new System.Drawing.Point(16, 24);
            this.ulPerforatedLateralSurface.Name = "ulPerforatedLateralSurface";
            this.ulPerforatedLateralSurface.Size = new System.Drawing.Size(240, 21);
            this.ulPerforatedLateralSurface.TabIndex = 0;
            this.ulPerforatedLateralSurface.Text = "Perforated lateral surface (%):";
            // 
            // uneWellDepth
            // 
            this.uneWellDepth.Location = new System.Drawing.Point(262, 82);
            this.uneWellDepth.MaskInput = "nn";
            this.uneWellDepth.MaxValue = 99;
            this.uneWellDepth.MinValue = 0;
            this.uneWellDepth.Name = "uneWellDepth";
            this.uneWellDepth.Nullable = true;
            this.uneWellDepth.PromptChar = ' ';
            this.uneWellDepth.Size = new System.Drawing.Size(57, 24);
            this.uneWellDepth.TabIndex = 2;
            // 
            // ulWellDepth
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulWellDepth.Appearance = appearance4;
            this.ulWellDepth.Location = new System.Drawing.Point(16, 84);
            this.ulWellDepth.Name = "ulWellDepth";
            this.ulWellDepth.Size = new System.Drawing.Size(240, 21);
            this.ulWellDepth.TabIndex = 18;
            this.ulWellDepth.Text = "Well depth (number of layers):";
            // 
            // uneWellRadius
            // 
            this.uneWellRadius.Location = new System.Drawing.Point(262, 52);
            this.uneWellRadius.MaskInput = "nn.nn";
            this.uneWellRadius.MinValue = 0;
            this.uneWellRadius.Name = "uneWellRadius";
            this.uneWellRadius.Nullable = true;
            this.uneWellRadius.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneWellRadius.PromptChar = ' ';
            this.uneWellRadius.Size = new System.Drawing.Size(57, 24);
            this.uneWellRadius.TabIndex = 1;
            // 
            // ulWellRadius
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulWellRadius.Appearance = appearance5;
            this.ulWellRadius.Location = new System.Drawing.Point(16, 54);
            this.ulWellRadius.Name = "ulWellRadius";
            this.ulWellRadius.Size = new System.Drawing.Size(240, 21);
            this.ulWellRadius.TabIndex = 16;
            this.ulWellRadius.Text = "Well radius (m):";
            // 
            // unePerforatedLateralSurface
            // 
            this.unePerforatedLateralSurface.Location = new System.Drawing.Point(262, 22);
            this.unePerforatedLateralSurface.MaskInput = "nnn";
            this.unePerforatedLateralSurface.MaxValue = 999;
            this.unePerforatedLateralSurface.MinValue = 0;
            this.unePerforatedLateralSurface.Name = "unePerforatedLateralSurface";
            this.unePerforatedLateralSurface.Nullable = true;
            this.unePerforatedLateralSurface.PromptChar = ' ';
            this.unePerforatedLateralSurface.Size = new System.Drawing.Size(57, 24);
            this.unePerforatedLateralSurface.TabIndex = 0;
            // 
            // ugbCondition
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ugbCondition.Appearance = appearance6;
            this.ugbCondition.Controls.Add(this.ucheRunOffCondition);
            this.ugbCondition.Controls.Add(this.ucheLeachateCondition);
            this.ugbCondition.Controls.Add(this.uneLeachateCondition);
            this.ugbCondition.Controls.Add(this.uneRunOffCondition);
            this.ugbCondition.Location = new System.Drawing.Point(21, 72);
            this.ugbCondition.Name = "ugbCondition";
            this.ugbCondition.Size = new System.Drawing.Size(340, 89);
            this.ugbCondition.TabIndex = 1;
            this.ugbCondition.Text = "Condition for recirculation";
            // 
            // ucheRunOffCondition
            // 
            this.ucheRunOffCondition.Location = new System.Drawing.Point(16, 25);
            this.ucheRunOffCondition.Name = "ucheRunOffCondition";
            this.ucheRunOffCondition.Size = new System.Drawing.Size(240, 20);
            this.ucheRunOffCondition.TabIndex = 0;
            this.ucheRunOffCondition.Text = "Run-off lower than (m3/d)";
            this.ucheRunOffCondition.CheckedChanged += new System.EventHandler(this.ucheRunOffCondition_CheckedChanged);
            // 
            // ucheLeachateCondition
            // 
            this.ucheLeachateCondition.Location = new System.Drawing.Point(16, 55);
            this.ucheLeachateCondition.Name = "ucheLeachateCondition";
            this.ucheLeachateCondition.Size = new System.Drawing.Size(240, 20);
            this.ucheLeachateCondition.TabIndex = 2;
            this.ucheLeachateCondition.Text = "Leachate lower than (m3/d)";
            this.ucheLeachateCondition.CheckedChanged += new System.EventHandler(this.ucheLeachateCondition_CheckedChanged);
            // 
            // uneLeachateCondition
            // 
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneLeachateCondition.Appearance = appearance7;
            this.uneLeachateCondition.Location = new System.Drawing.Point(262, 52);
            this.uneLeachateCondition.MaskInput = "nnnnnn";
            this.uneLeachateCondition.MaxValue = 999999;
            this.uneLeachateCondition.MinValue = 0;
            this.uneLeachateCondition.Name = "uneLeachateCondition";
            this.uneLeachateCondition.Nullable = true;
            this.uneLeachateCondition.PromptChar = ' ';
            this.uneLeachateCondition.Size = new System.Drawing.Size(57, 24);
            this.uneLeachateCondition.TabIndex = 1;
            // 
            // uneRunOffCondition
            // 
            appearance8.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneRunOffCondition.Appearance = appearance8;
            this.uneRunOffCondition.Location = new System.Drawing.Point(262, 22);
            this.uneRunOffCondition.MaskInput = "nnnnnn";
            this.uneRunOffCondition.MaxValue = 999999;
            this.uneRunOffCondition.MinValue = 0;
            this.uneRunOffCondition.Name = "uneRunOffCondition";
            this.uneRunOffCondition.Nullable = true;
            this.uneRunOffCondition.PromptChar = ' ';
            this.uneRunOffCondition.Size = new System.Drawing.Size(57, 24);
            this.uneRunOffCondition.TabIndex = 0;
            // 
            // ulMaximunFlowPerCell
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.ulMaximunFlowPerCell.Appearance = appearance9;
            this.ulMaximunFlowPerCell.Location = new System.Drawing.Point(21, 45);
            this.ulMaximunFlowPerCell.Name = "ulMaximunFlowPerCell";
            this.ulMaximunFlowPerCell.Size = new System.Drawing.Size(256, 21);
            this.ulMaximunFlowPerCell.TabIndex = 12;
            this.ulMaximunFlowPerCell.Text = "Maximun recirculation flow per cell (m3/d):";
            // 
            // uneMaximunFlowPerCell
            // 
            this.uneMaximunFlowPerCell.Location = new System.Drawing.Point(283, 45);
            this.uneMaximunFlowPerCell.MaskInput = "nnnnnn";
            this.uneMaximunFlowPerCell.MaxValue = 999999;
            this.uneMaximunFlowPerCell.MinValue = 0;
            this.uneMaximunFlowPerCell.Name = "uneMaximunFlowPerCell";
            this.uneMaximunFlowPerCell.Nullable = true;
            this.uneMaximunFlowPerCell.PromptChar = ' ';
            this.uneMaximunFlowPerCell.Size = new System.Drawing.Size(57, 24);
            this.uneMaximunFlowPerCell.TabIndex = 0;
            // 
            // ulLRSTypeID
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.ulLRSTypeID.Appearance = appearance10;
            this.ulLRSTypeID.Location = new System.Drawing.Point(164, 23);
            this.ulLRSTypeID.Name = "ulLRSTypeID";
            this.ulLRSTypeID.Size = new System.Drawing.Size(81, 21);
            this.ulLRSTypeID.TabIndex = 0;
            this.ulLRSTypeID.Text = "Code:";
            // 
            // uneLRSTypeID
            // 
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneLRSTypeID.Appearance = appearance11;
            this.uneLRSTypeID.Location = new System.Drawing.Point(251, 21);
            this.uneLRSTypeID.MaskInput = "nnnn";
            this.uneLRSTypeID.MaxValue = 9999;
            this.uneLRSTypeID.MinValue = 1;
            this.uneLRSTypeID.Name = "uneLRSTypeID";
            this.uneLRSTypeID.PromptChar = ' ';
            this.uneLRSTypeID.Size = new System.Drawing.Size(43, 24);
            this.uneLRSTypeID.TabIndex = 0;
            // 
            // ulLRSBaseType
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ulLRSBaseType.Appearance = appearance12;
            this.ulLRSBaseType.Location = new System.Drawing.Point(164, 55);
            this.ulLRSBaseType.Name = "ulLRSBaseType";
            this.ulLRSBaseType.Size = new System.Drawing.Size(81, 21);
            this.ulLRSBaseType.TabIndex = 2;
            this.ulLRSBaseType.Text = "Base Type:";
            // 
            // ucLRSBaseType
            // 
            this.ucLRSBaseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucLRSBaseType.Appearance = appearance13;
            this.ucLRSBaseType.DataMember = "LRSBaseType";
            this.ucLRSBaseType.DataSource = this.lrsBaseTypeData;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ucLRSBaseType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucLRSBaseType.DisplayMember = "Name";
            this.ucLRSBaseType.Enabled = false;
            this.ucLRSBaseType.Location = new System.Drawing.Point(251, 51);
            this.ucLRSBaseType.Name = "ucLRSBaseType";
            this.ucLRSBaseType.Size = new System.Drawing.Size(236, 25);
            this.ucLRSBaseType.TabIndex = 1;
            this.ucLRSBaseType.ValueMember = "LRSBaseTypeID";
            // 
            // lrsBaseTypeData
            // 
            this.lrsBaseTypeData.DataSetName = "LRSBaseTypeData";
            this.lrsBaseTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulName
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance14;
            this.ulName.Location = new System.Drawing.Point(164, 84);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(81, 21);
            this.ulName.TabIndex = 4;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(251, 82);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(236, 24);
            this.uteName.TabIndex = 2;
            // 
            // ulDescription
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance15;
            this.ulDescription.Location = new System.Drawing.Point(164, 113);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(81, 21);
            this.ulDescription.TabIndex = 6;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(251, 112);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(236, 168);
            this.uteDescription.TabIndex = 3;
            // 
            // ulColor
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ulColor.Appearance = appearance16;
            this.ulColor.Location = new System.Drawing.Point(20, 229);
            this.ulColor.Name = "ulColor";
            this.ulColor.Size = new System.Drawing.Size(81, 21);
            this.ulColor.TabIndex = 82;
            this.ulColor.Text = "Base color:";
            // 
            // ultraColorPicker
            // 
            this.ultraColorPicker.Color = System.Drawing.Color.Empty;
            this.ultraColorPicker.Location = new System.Drawing.Point(20, 256);
            this.ultraColorPicker.Name = "ultraColorPicker";
            this.ultraColorPicker.NullText = "None";
            this.ultraColorPicker.Size = new System.Drawing.Size(143, 24);
            this.ultraColorPicker.TabIndex = 4;
            this.ultraColorPicker.ColorChanged += new System.EventHandler(this.ultraColorPicker_ColorChanged);
            // 
            // ubLoadImage
            // 
            this.ubLoadImage.Location = new System.Drawing.Point(20, 155);
            this.ubLoadImage.Name = "ubLoadImage";
            this.ubLoadImage.Size = new System.Drawing.Size(128, 27);
            this.ubLoadImage.TabIndex = 5;
            this.ubLoadImage.Text = "Load image";
            this.ubLoadImage.Click += new System.EventHandler(this.ubLoadImage_Click);
            // 
            // upbImage
            // 
            this.upbImage.BackColor = System.Drawing.Color.Transparent;
            this.upbImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.upbImage.Location = new System.Drawing.Point(20, 21);
            this.upbImage.Name = "upbImage";
            this.upbImage.Size = new System.Drawing.Size(128, 128);
            this.upbImage.TabIndex = 81;
            // 
            // ubRemoveImage
            // 
            this.ubRemoveImage.Location = new System.Drawing.Point(20, 188);
            this.ubRemoveImage.Name = "ubRemoveImage";
            this.ubRemoveImage.Size = new System.Drawing.Size(128, 27);
            this.ubRemoveImage.TabIndex = 6;
            this.ubRemoveImage.Text = "Remove image";
            this.ubRemoveImage.Click += new System.EventHandler(this.ubRemoveImage_Click);
            // 
            // LRSTypePropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(534, 392);
            this.Name = "LRSTypePropertiesForm";
            this.Text = "LRSType";
            this.Load += new System.EventHandler(this.LRSTypePropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbWell)).EndInit();
            this.ugbWell.ResumeLayout(false);
            this.ugbWell.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneWellDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWellRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePerforatedLateralSurface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCondition)).EndInit();
            this.ugbCondition.ResumeLayout(false);
            this.ugbCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheRunOffCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheLeachateCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLeachateCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneRunOffCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximunFlowPerCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLRSTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLRSBaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsBaseTypeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel ulLRSTypeID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLRSTypeID;
        private Infragistics.Win.Misc.UltraLabel ulLRSBaseType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucLRSBaseType;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.Misc.UltraLabel ulColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker;
        private Infragistics.Win.Misc.UltraButton ubLoadImage;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbImage;
        private GALVONIX.Moduelo.Common.DataSets.LRSBaseTypeData lrsBaseTypeData;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ugbWell;
        private Infragistics.Win.Misc.UltraLabel ulPerforatedLateralSurface;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneWellDepth;
        private Infragistics.Win.Misc.UltraLabel ulWellDepth;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneWellRadius;
        private Infragistics.Win.Misc.UltraLabel ulWellRadius;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePerforatedLateralSurface;
        private Infragistics.Win.Misc.UltraGroupBox ugbCondition;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheRunOffCondition;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheLeachateCondition;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLeachateCondition;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneRunOffCondition;
        private Infragistics.Win.Misc.UltraLabel ulMaximunFlowPerCell;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMaximunFlowPerCell;
        private Infragistics.Win.Misc.UltraLabel ulPhase;
        private Infragistics.Win.Misc.UltraButton ubRemoveImage;
    }
}

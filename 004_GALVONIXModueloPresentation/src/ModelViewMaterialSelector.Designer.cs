namespace GALVONIX.Moduelo.Presentation
{
    partial class ModelViewMaterialSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Model View Material Selector");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExpandAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CollapseAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelViewMaterialSelector));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExpandAll");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CollapseAll");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.uneScaleFactorZ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ModelViewMaterialSelector_Fill_Panel = new System.Windows.Forms.Panel();
            this.panelTree = new System.Windows.Forms.Panel();
            this.utOptions = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panelNumerics = new System.Windows.Forms.Panel();
            this.uneBaseImageLayer = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageOpacity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulBaseImageLayer = new Infragistics.Win.Misc.UltraLabel();
            this.ulBaseImageOpacity = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellSeparatorPercentage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCellSeparatorPercentage = new Infragistics.Win.Misc.UltraLabel();
            this.uneTerrainSeparatorPercentage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulTerrainSeparatorPercentage = new Infragistics.Win.Misc.UltraLabel();
            this.uneFloorSeparatorPercentage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulFloorSeparatorPercentage = new Infragistics.Win.Misc.UltraLabel();
            this.ulScaleFactorZ = new Infragistics.Win.Misc.UltraLabel();
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.uneScaleFactorZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.ModelViewMaterialSelector_Fill_Panel.SuspendLayout();
            this.panelTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utOptions)).BeginInit();
            this.panelNumerics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellSeparatorPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTerrainSeparatorPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneFloorSeparatorPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // uneScaleFactorZ
            // 
            this.uneScaleFactorZ.Location = new System.Drawing.Point(165, 7);
            this.uneScaleFactorZ.Margin = new System.Windows.Forms.Padding(4);
            this.uneScaleFactorZ.MaskInput = "nn.nnn";
            this.uneScaleFactorZ.MaxValue = ((object)(99));
            this.uneScaleFactorZ.MinValue = ((object)(0));
            this.uneScaleFactorZ.Name = "uneScaleFactorZ";
            this.uneScaleFactorZ.Nullable = true;
            this.uneScaleFactorZ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneScaleFactorZ.PromptChar = ' ';
            this.uneScaleFactorZ.Size = new System.Drawing.Size(59, 24);
            this.uneScaleFactorZ.TabIndex = 18;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ultraToolbar1.Text = "Model View Material";
            this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance7.Image = resources.GetObject("appearance7.Image");
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool6.SharedPropsInternal.Caption = "Apply";
            buttonTool6.SharedPropsInternal.ToolTipText = "Apply selected symbols";
            appearance8.Image = resources.GetObject("appearance8.Image");
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool1.SharedPropsInternal.Caption = "Expand All";
            buttonTool1.SharedPropsInternal.ToolTipText = "Expand all tree nodes";
            appearance9.Image = resources.GetObject("appearance9.Image");
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool2.SharedPropsInternal.Caption = "Collapse All";
            buttonTool2.SharedPropsInternal.ToolTipText = "Collapse all tree nodes";
            this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool1,
            buttonTool2});
            this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            // 
            // ModelViewMaterialSelector_Fill_Panel
            // 
            this.ModelViewMaterialSelector_Fill_Panel.Controls.Add(this.panelTree);
            this.ModelViewMaterialSelector_Fill_Panel.Controls.Add(this.panelNumerics);
            this.ModelViewMaterialSelector_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ModelViewMaterialSelector_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModelViewMaterialSelector_Fill_Panel.Location = new System.Drawing.Point(0, 28);
            this.ModelViewMaterialSelector_Fill_Panel.Margin = new System.Windows.Forms.Padding(4);
            this.ModelViewMaterialSelector_Fill_Panel.Name = "ModelViewMaterialSelector_Fill_Panel";
            this.ModelViewMaterialSelector_Fill_Panel.Size = new System.Drawing.Size(285, 640);
            this.ModelViewMaterialSelector_Fill_Panel.TabIndex = 0;
            // 
            // panelTree
            // 
            this.panelTree.Controls.Add(this.utOptions);
            this.panelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTree.Location = new System.Drawing.Point(0, 0);
            this.panelTree.Margin = new System.Windows.Forms.Padding(4);
            this.panelTree.Name = "panelTree";
            this.panelTree.Size = new System.Drawing.Size(285, 421);
            this.panelTree.TabIndex = 23;
            // 
            // utOptions
            // 
            this.utOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utOptions.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.utOptions.Location = new System.Drawing.Point(0, 0);
            this.utOptions.Margin = new System.Windows.Forms.Padding(4);
            this.utOptions.Name = "utOptions";
            this.utOptions.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.utOptions.Size = new System.Drawing.Size(285, 421);
            this.utOptions.TabIndex = 0;
            // 
            // panelNumerics
            // 
            this.panelNumerics.AutoScroll = true;
            this.panelNumerics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            this.panelNumerics.Controls.Add(this.uneBaseImageLayer);
            this.panelNumerics.Controls.Add(this.uneBaseImageOpacity);
            this.panelNumerics.Controls.Add(this.ulBaseImageLayer);
            this.panelNumerics.Controls.Add(this.ulBaseImageOpacity);
            this.panelNumerics.Controls.Add(this.uneCellSeparatorPercentage);
            this.panelNumerics.Controls.Add(this.ulCellSeparatorPercentage);
            this.panelNumerics.Controls.Add(this.uneTerrainSeparatorPercentage);
            this.panelNumerics.Controls.Add(this.ulTerrainSeparatorPercentage);
            this.panelNumerics.Controls.Add(this.uneFloorSeparatorPercentage);
            this.panelNumerics.Controls.Add(this.ulFloorSeparatorPercentage);
            this.panelNumerics.Controls.Add(this.uneScaleFactorZ);
            this.panelNumerics.Controls.Add(this.ulScaleFactorZ);
            this.panelNumerics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNumerics.Location = new System.Drawing.Point(0, 421);
            this.panelNumerics.Margin = new System.Windows.Forms.Padding(4);
            this.panelNumerics.Name = "panelNumerics";
            this.panelNumerics.Size = new System.Drawing.Size(285, 219);
            this.panelNumerics.TabIndex = 0;
            // 
            // uneBaseImageLayer
            // 
            this.uneBaseImageLayer.Location = new System.Drawing.Point(165, 176);
            this.uneBaseImageLayer.Margin = new System.Windows.Forms.Padding(4);
            this.uneBaseImageLayer.MaskInput = "nnn";
            this.uneBaseImageLayer.MaxValue = ((object)(999));
            this.uneBaseImageLayer.MinValue = ((object)(0));
            this.uneBaseImageLayer.Name = "uneBaseImageLayer";
            this.uneBaseImageLayer.Nullable = true;
            this.uneBaseImageLayer.PromptChar = ' ';
            this.uneBaseImageLayer.Size = new System.Drawing.Size(59, 24);
            this.uneBaseImageLayer.TabIndex = 32;
            // 
            // uneBaseImageOpacity
            // 
            this.uneBaseImageOpacity.Location = new System.Drawing.Point(165, 143);
            this.uneBaseImageOpacity.Margin = new System.Windows.Forms.Padding(4);
            this.uneBaseImageOpacity.MaskInput = "n.nn";
            this.uneBaseImageOpacity.MaxValue = ((object)(1));
            this.uneBaseImageOpacity.MinValue = ((object)(0));
            this.uneBaseImageOpacity.Name = "uneBaseImageOpacity";
            this.uneBaseImageOpacity.Nullable = true;
            this.uneBaseImageOpacity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageOpacity.PromptChar = ' ';
            this.uneBaseImageOpacity.Size = new System.Drawing.Size(59, 24);
            this.uneBaseImageOpacity.TabIndex = 31;
            // 
            // ulBaseImageLayer
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulBaseImageLayer.Appearance = appearance1;
            this.ulBaseImageLayer.Location = new System.Drawing.Point(17, 176);
            this.ulBaseImageLayer.Margin = new System.Windows.Forms.Padding(4);
            this.ulBaseImageLayer.Name = "ulBaseImageLayer";
            this.ulBaseImageLayer.Size = new System.Drawing.Size(133, 28);
            this.ulBaseImageLayer.TabIndex = 30;
            this.ulBaseImageLayer.Text = "Base image layer:";
            // 
            // ulBaseImageOpacity
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulBaseImageOpacity.Appearance = appearance2;
            this.ulBaseImageOpacity.Location = new System.Drawing.Point(17, 140);
            this.ulBaseImageOpacity.Margin = new System.Windows.Forms.Padding(4);
            this.ulBaseImageOpacity.Name = "ulBaseImageOpacity";
            this.ulBaseImageOpacity.Size = new System.Drawing.Size(143, 28);
            this.ulBaseImageOpacity.TabIndex = 29;
            this.ulBaseImageOpacity.Text = "Base image opacity:";
            // 
            // uneCellSeparatorPercentage
            // 
            this.uneCellSeparatorPercentage.Location = new System.Drawing.Point(165, 107);
            this.uneCellSeparatorPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.uneCellSeparatorPercentage.MaskInput = "nn.nn";
            this.uneCellSeparatorPercentage.MaxValue = ((object)(99));
            this.uneCellSeparatorPercentage.MinValue = ((object)(0));
            this.uneCellSeparatorPercentage.Name = "uneCellSeparatorPercentage";
            this.uneCellSeparatorPercentage.Nullable = true;
            this.uneCellSeparatorPercentage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCellSeparatorPercentage.PromptChar = ' ';
            this.uneCellSeparatorPercentage.Size = new System.Drawing.Size(59, 24);
            this.uneCellSeparatorPercentage.TabIndex = 21;
            // 
            // ulCellSeparatorPercentage
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulCellSeparatorPercentage.Appearance = appearance3;
            this.ulCellSeparatorPercentage.Location = new System.Drawing.Point(17, 105);
            this.ulCellSeparatorPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.ulCellSeparatorPercentage.Name = "ulCellSeparatorPercentage";
            this.ulCellSeparatorPercentage.Size = new System.Drawing.Size(133, 28);
            this.ulCellSeparatorPercentage.TabIndex = 28;
            this.ulCellSeparatorPercentage.Text = "Cell separator:";
            // 
            // uneTerrainSeparatorPercentage
            // 
            this.uneTerrainSeparatorPercentage.Location = new System.Drawing.Point(165, 74);
            this.uneTerrainSeparatorPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.uneTerrainSeparatorPercentage.MaskInput = "nn.nn";
            this.uneTerrainSeparatorPercentage.MaxValue = ((object)(99));
            this.uneTerrainSeparatorPercentage.MinValue = ((object)(0));
            this.uneTerrainSeparatorPercentage.Name = "uneTerrainSeparatorPercentage";
            this.uneTerrainSeparatorPercentage.Nullable = true;
            this.uneTerrainSeparatorPercentage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTerrainSeparatorPercentage.PromptChar = ' ';
            this.uneTerrainSeparatorPercentage.Size = new System.Drawing.Size(59, 24);
            this.uneTerrainSeparatorPercentage.TabIndex = 20;
            // 
            // ulTerrainSeparatorPercentage
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulTerrainSeparatorPercentage.Appearance = appearance4;
            this.ulTerrainSeparatorPercentage.Location = new System.Drawing.Point(17, 71);
            this.ulTerrainSeparatorPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.ulTerrainSeparatorPercentage.Name = "ulTerrainSeparatorPercentage";
            this.ulTerrainSeparatorPercentage.Size = new System.Drawing.Size(133, 28);
            this.ulTerrainSeparatorPercentage.TabIndex = 27;
            this.ulTerrainSeparatorPercentage.Text = "Terrain separator:";
            // 
            // uneFloorSeparatorPercentage
            // 
            this.uneFloorSeparatorPercentage.Location = new System.Drawing.Point(165, 41);
            this.uneFloorSeparatorPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.uneFloorSeparatorPercentage.MaskInput = "nn.nn";
            this.uneFloorSeparatorPercentage.MaxValue = ((object)(99));
            this.uneFloorSeparatorPercentage.MinValue = ((object)(0));
            this.uneFloorSeparatorPercentage.Name = "uneFloorSeparatorPercentage";
            this.uneFloorSeparatorPercentage.Nullable = true;
            this.uneFloorSeparatorPercentage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneFloorSeparatorPercentage.PromptChar = ' ';
            this.uneFloorSeparatorPercentage.Size = new System.Drawing.Size(59, 24);
            this.uneFloorSeparatorPercentage.TabIndex = 19;
            // 
            // ulFloorSeparatorPercentage
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulFloorSeparatorPercentage.Appearance = appearance5;
            this.ulFloorSeparatorPercentage.Location = new System.Drawing.Point(17, 41);
            this.ulFloorSeparatorPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.ulFloorSeparatorPercentage.Name = "ulFloorSeparatorPercentage";
            this.ulFloorSeparatorPercentage.Size = new System.Drawing.Size(133, 28);
            this.ulFloorSeparatorPercentage.TabIndex = 25;
            this.ulFloorSeparatorPercentage.Text = "Floor separator:";
            // 
            // ulScaleFactorZ
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ulScaleFactorZ.Appearance = appearance6;
            this.ulScaleFactorZ.Location = new System.Drawing.Point(17, 7);
            this.ulScaleFactorZ.Margin = new System.Windows.Forms.Padding(4);
            this.ulScaleFactorZ.Name = "ulScaleFactorZ";
            this.ulScaleFactorZ.Size = new System.Drawing.Size(133, 28);
            this.ulScaleFactorZ.TabIndex = 22;
            this.ulScaleFactorZ.Text = "Z axis scale:";
            // 
            // _ModelViewMaterialSelector_Toolbars_Dock_Area_Left
            // 
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.Name = "_ModelViewMaterialSelector_Toolbars_Dock_Area_Left";
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 640);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ModelViewMaterialSelector_Toolbars_Dock_Area_Right
            // 
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(285, 28);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.Name = "_ModelViewMaterialSelector_Toolbars_Dock_Area_Right";
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 640);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ModelViewMaterialSelector_Toolbars_Dock_Area_Top
            // 
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.Name = "_ModelViewMaterialSelector_Toolbars_Dock_Area_Top";
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(285, 28);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom
            // 
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 668);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.Name = "_ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom";
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(285, 0);
            this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ModelViewMaterialSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ModelViewMaterialSelector_Fill_Panel);
            this.Controls.Add(this._ModelViewMaterialSelector_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ModelViewMaterialSelector_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ModelViewMaterialSelector_Toolbars_Dock_Area_Top);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ModelViewMaterialSelector";
            this.Size = new System.Drawing.Size(285, 668);
            ((System.ComponentModel.ISupportInitialize)(this.uneScaleFactorZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ModelViewMaterialSelector_Fill_Panel.ResumeLayout(false);
            this.panelTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utOptions)).EndInit();
            this.panelNumerics.ResumeLayout(false);
            this.panelNumerics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellSeparatorPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTerrainSeparatorPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneFloorSeparatorPercentage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel ModelViewMaterialSelector_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ModelViewMaterialSelector_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ModelViewMaterialSelector_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ModelViewMaterialSelector_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ModelViewMaterialSelector_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panelNumerics;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneScaleFactorZ;
        private Infragistics.Win.Misc.UltraLabel ulScaleFactorZ;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneFloorSeparatorPercentage;
        private Infragistics.Win.Misc.UltraLabel ulFloorSeparatorPercentage;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTerrainSeparatorPercentage;
        private Infragistics.Win.Misc.UltraLabel ulTerrainSeparatorPercentage;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCellSeparatorPercentage;
        private Infragistics.Win.Misc.UltraLabel ulCellSeparatorPercentage;
        private System.Windows.Forms.Panel panelTree;
        private Infragistics.Win.UltraWinTree.UltraTree utOptions;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneBaseImageLayer;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneBaseImageOpacity;
        private Infragistics.Win.Misc.UltraLabel ulBaseImageLayer;
        private Infragistics.Win.Misc.UltraLabel ulBaseImageOpacity;
    }
}

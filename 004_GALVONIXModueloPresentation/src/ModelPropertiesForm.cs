/*
 * Edits one model record, row 0 of the base form's MainDataTable, in a dialog with general fields
 * plus "Visual designer" and "Terrain" tabs. On load, a new item gets a model ID from
 * ModelServices and zeroed defaults. An existing item instead has its stored base image, floor
 * color and derived image corner coordinates pushed into the controls. After either branch the
 * numeric and text editors are bound to the Model table columns. The image box and color picker
 * are not bound: their click and change handlers write BaseImage and FloorColor straight into row
 * 0.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Model properties form
    /// </summary>
    public class ModelPropertiesForm : PropertiesForm
    {
        private UltraLabel ulModelID;
        private UltraNumericEditor uneModelID;
        private UltraLabel ulOriginX;
        private UltraNumericEditor uneOriginX;
        private UltraLabel ulOriginY;
        private UltraNumericEditor uneOriginY;
        private UltraLabel ulOriginZ;
        private UltraNumericEditor uneOriginZ;
        private UltraLabel ulCellSizeX;
        private UltraNumericEditor uneCellSizeX;
        private UltraLabel ulCellSizeY;
        private UltraNumericEditor uneCellSizeY;
        private UltraLabel ulCellsNumberX;
        private UltraNumericEditor uneCellsNumberX;
        private UltraLabel ulCellsNumberY;
        private UltraNumericEditor uneCellsNumberY;
        private UltraLabel ulName;
        private UltraTextEditor uteName;
        private UltraLabel ulDescription;
        private UltraTextEditor uteDescription;
        private GALVONIX.Moduelo.Common.DataSets.MeteorologicalModelData meteorologicalModelData;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private UltraColorPicker ultraColorPicker;
        private UltraLabel ulFloorColor;
        private UltraLabel ulBaseImage;
        private UltraButton ubLoadBaseImage;
        private UltraPictureBox upbBaseImage;
        /// <summary>
        /// The eight base-image corner editors are disabled and only display values.
        /// ModelPropertiesForm_Load fills them from origin and grid size, and only when all six of
        /// those columns are non-null.
        /// </summary>
        private UltraNumericEditor uneBaseImageDownRightX;
        private UltraNumericEditor uneBaseImageUpRightY;
        private UltraNumericEditor uneBaseImageDownLeftX;
        private UltraNumericEditor uneBaseImageUpLeftY;
        private UltraNumericEditor uneBaseImageDownRightY;
        private UltraNumericEditor uneBaseImageDownLeftY;
        private UltraNumericEditor uneBaseImageUpRightX;
        private UltraNumericEditor uneBaseImageUpLeftX;
        private UltraButton ubRemoveImage;
        private WasteModelData wasteModelData;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private UltraLabel ulExternalWaterTable;
        private UltraNumericEditor uneExternalWaterTable;
        private UltraLabel ulEquivalentConductance;
        private UltraNumericEditor uneEquivalentConductance;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ModelPropertiesForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ModelPropertiesForm(Item currentItem)
            : base(currentItem)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ModelPropertiesForm(Item currentItem, Item parentItem)
            : base(currentItem, parentItem)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component (Visual designer methods)
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubRemoveImage = new Infragistics.Win.Misc.UltraButton();
            this.uneBaseImageDownRightY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageDownLeftY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageUpRightX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageUpLeftX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageDownRightX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageUpRightY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageDownLeftX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneBaseImageUpLeftY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ubLoadBaseImage = new Infragistics.Win.Misc.UltraButton();
            this.upbBaseImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ulBaseImage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulFloorColor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulExternalWaterTable = new Infragistics.Win.Misc.UltraLabel();
            this.uneExternalWaterTable = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulEquivalentConductance = new Infragistics.Win.Misc.UltraLabel();
            this.uneEquivalentConductance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.wasteModelData = new GALVONIX.Moduelo.Common.DataSets.WasteModelData();
            this.meteorologicalModelData = new GALVONIX.Moduelo.Common.DataSets.MeteorologicalModelData();
            this.ulModelID = new Infragistics.Win.Misc.UltraLabel();
            this.uneModelID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOriginX = new Infragistics.Win.Misc.UltraLabel();
            this.uneOriginX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOriginY = new Infragistics.Win.Misc.UltraLabel();
            this.uneOriginY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOriginZ = new Infragistics.Win.Misc.UltraLabel();
            this.uneOriginZ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCellSizeX = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellSizeX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCellSizeY = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellSizeY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCellsNumberX = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellsNumberX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCellsNumberY = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellsNumberY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownRightY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownLeftY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpRightX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpLeftX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownRightX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpRightY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownLeftX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpLeftY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneExternalWaterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEquivalentConductance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteModelData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meteorologicalModelData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneModelID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellSizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellSizeY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellsNumberX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellsNumberY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 365);
            this.panelButtons.Size = new System.Drawing.Size(436, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(139, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(235, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(331, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Size = new System.Drawing.Size(412, 353);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "VisualDesigner";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Visual designer";
            ultraTab2.Key = "Terrain";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Terrain";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(408, 326);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(408, 326);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(436, 365);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulModelID);
            this.smartPanel.Controls.Add(this.uneModelID);
            this.smartPanel.Controls.Add(this.ulOriginX);
            this.smartPanel.Controls.Add(this.uneOriginX);
            this.smartPanel.Controls.Add(this.ulOriginY);
            this.smartPanel.Controls.Add(this.uneOriginY);
            this.smartPanel.Controls.Add(this.ulOriginZ);
            this.smartPanel.Controls.Add(this.uneOriginZ);
            this.smartPanel.Controls.Add(this.ulCellSizeX);
            this.smartPanel.Controls.Add(this.uneCellSizeX);
            this.smartPanel.Controls.Add(this.ulCellSizeY);
            this.smartPanel.Controls.Add(this.uneCellSizeY);
            this.smartPanel.Controls.Add(this.ulCellsNumberX);
            this.smartPanel.Controls.Add(this.uneCellsNumberX);
            this.smartPanel.Controls.Add(this.ulCellsNumberY);
            this.smartPanel.Controls.Add(this.uneCellsNumberY);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Size = new System.Drawing.Size(408, 326);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ubRemoveImage);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageDownRightY);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageDownLeftY);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageUpRightX);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageUpLeftX);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageDownRightX);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageUpRightY);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageDownLeftX);
            this.ultraTabPageControl3.Controls.Add(this.uneBaseImageUpLeftY);
            this.ultraTabPageControl3.Controls.Add(this.ubLoadBaseImage);
            this.ultraTabPageControl3.Controls.Add(this.upbBaseImage);
            this.ultraTabPageControl3.Controls.Add(this.ulBaseImage);
            this.ultraTabPageControl3.Controls.Add(this.ultraColorPicker);
            this.ultraTabPageControl3.Controls.Add(this.ulFloorColor);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(408, 326);
            // 
            // ubRemoveImage
            // 
            this.ubRemoveImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ubRemoveImage.Location = new System.Drawing.Point(122, 285);
            this.ubRemoveImage.Name = "ubRemoveImage";
            this.ubRemoveImage.Size = new System.Drawing.Size(162, 27);
            this.ubRemoveImage.TabIndex = 2;
            this.ubRemoveImage.Text = "Remove image";
            this.ubRemoveImage.Click += new System.EventHandler(this.ubRemoveImage_Click);
            // 
            // uneBaseImageDownRightY
            // 
            this.uneBaseImageDownRightY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageDownRightY.Appearance = appearance11;
            this.uneBaseImageDownRightY.Enabled = false;
            this.uneBaseImageDownRightY.Location = new System.Drawing.Point(290, 286);
            this.uneBaseImageDownRightY.MaskInput = "Y: {double:-10.4}";
            this.uneBaseImageDownRightY.MinValue = -2147483647;
            this.uneBaseImageDownRightY.Name = "uneBaseImageDownRightY";
            this.uneBaseImageDownRightY.Nullable = true;
            this.uneBaseImageDownRightY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageDownRightY.PromptChar = ' ';
            this.uneBaseImageDownRightY.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageDownRightY.TabIndex = 91;
            // 
            // uneBaseImageDownLeftY
            // 
            this.uneBaseImageDownLeftY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageDownLeftY.Appearance = appearance1;
            this.uneBaseImageDownLeftY.Enabled = false;
            this.uneBaseImageDownLeftY.Location = new System.Drawing.Point(16, 286);
            this.uneBaseImageDownLeftY.MaskInput = "Y: {double:-10.4}";
            this.uneBaseImageDownLeftY.MinValue = -2147483647;
            this.uneBaseImageDownLeftY.Name = "uneBaseImageDownLeftY";
            this.uneBaseImageDownLeftY.Nullable = true;
            this.uneBaseImageDownLeftY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageDownLeftY.PromptChar = ' ';
            this.uneBaseImageDownLeftY.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageDownLeftY.TabIndex = 90;
            // 
            // uneBaseImageUpRightX
            // 
            this.uneBaseImageUpRightX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageUpRightX.Appearance = appearance12;
            this.uneBaseImageUpRightX.Enabled = false;
            this.uneBaseImageUpRightX.Location = new System.Drawing.Point(290, 40);
            this.uneBaseImageUpRightX.MaskInput = "X: {double:-10.4}";
            this.uneBaseImageUpRightX.MinValue = -2147483647;
            this.uneBaseImageUpRightX.Name = "uneBaseImageUpRightX";
            this.uneBaseImageUpRightX.Nullable = true;
            this.uneBaseImageUpRightX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageUpRightX.PromptChar = ' ';
            this.uneBaseImageUpRightX.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageUpRightX.TabIndex = 89;
            // 
            // uneBaseImageUpLeftX
            // 
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageUpLeftX.Appearance = appearance2;
            this.uneBaseImageUpLeftX.Enabled = false;
            this.uneBaseImageUpLeftX.Location = new System.Drawing.Point(16, 40);
            this.uneBaseImageUpLeftX.MaskInput = "X: {double:-10.4}";
            this.uneBaseImageUpLeftX.MinValue = -2147483647;
            this.uneBaseImageUpLeftX.Name = "uneBaseImageUpLeftX";
            this.uneBaseImageUpLeftX.Nullable = true;
            this.uneBaseImageUpLeftX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageUpLeftX.PromptChar = ' ';
            this.uneBaseImageUpLeftX.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageUpLeftX.TabIndex = 88;
            // 
            // uneBaseImageDownRightX
            // 
            this.uneBaseImageDownRightX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageDownRightX.Appearance = appearance13;
            this.uneBaseImageDownRightX.Enabled = false;
            this.uneBaseImageDownRightX.Location = new System.Drawing.Point(290, 253);
            this.uneBaseImageDownRightX.MaskInput = "X: {double:-10.4}";
            this.uneBaseImageDownRightX.MinValue = -2147483647;
            this.uneBaseImageDownRightX.Name = "uneBaseImageDownRightX";
            this.uneBaseImageDownRightX.Nullable = true;
            this.uneBaseImageDownRightX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageDownRightX.PromptChar = ' ';
            this.uneBaseImageDownRightX.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageDownRightX.TabIndex = 87;
            // 
            // uneBaseImageUpRightY
            // 
            this.uneBaseImageUpRightY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageUpRightY.Appearance = appearance14;
            this.uneBaseImageUpRightY.Enabled = false;
            this.uneBaseImageUpRightY.Location = new System.Drawing.Point(290, 70);
            this.uneBaseImageUpRightY.MaskInput = "Y: {double:-10.4}";
            this.uneBaseImageUpRightY.MinValue = -2147483647;
            this.uneBaseImageUpRightY.Name = "uneBaseImageUpRightY";
            this.uneBaseImageUpRightY.Nullable = true;
            this.uneBaseImageUpRightY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageUpRightY.PromptChar = ' ';
            this.uneBaseImageUpRightY.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageUpRightY.TabIndex = 86;
            // 
            // uneBaseImageDownLeftX
            // 
            this.uneBaseImageDownLeftX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageDownLeftX.Appearance = appearance3;
            this.uneBaseImageDownLeftX.Enabled = false;
            this.uneBaseImageDownLeftX.Location = new System.Drawing.Point(16, 253);
            this.uneBaseImageDownLeftX.MaskInput = "X: {double:-10.4}";
            this.uneBaseImageDownLeftX.MinValue = -2147483647;
            this.uneBaseImageDownLeftX.Name = "uneBaseImageDownLeftX";
            this.uneBaseImageDownLeftX.Nullable = true;
            this.uneBaseImageDownLeftX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageDownLeftX.PromptChar = ' ';
            this.uneBaseImageDownLeftX.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageDownLeftX.TabIndex = 85;
            // 
            // uneBaseImageUpLeftY
            // 
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneBaseImageUpLeftY.Appearance = appearance4;
            this.uneBaseImageUpLeftY.Enabled = false;
            this.uneBaseImageUpLeftY.Location = new System.Drawing.Point(16, 70);
            this.uneBaseImageUpLeftY.MaskInput = "Y: {double:-10.4}";
            this.uneBaseImageUpLeftY.MinValue = -2147483647;
            this.uneBaseImageUpLeftY.Name = "uneBaseImageUpLeftY";
            this.uneBaseImageUpLeftY.Nullable = true;
            this.uneBaseImageUpLeftY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneBaseImageUpLeftY.PromptChar = ' ';
            this.uneBaseImageUpLeftY.Size = new System.Drawing.Size(100, 24);
            this.uneBaseImageUpLeftY.TabIndex = 84;
            // 
            // ubLoadBaseImage
            // 
            this.ubLoadBaseImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ubLoadBaseImage.Location = new System.Drawing.Point(122, 252);
            this.ubLoadBaseImage.Name = "ubLoadBaseImage";
            this.ubLoadBaseImage.Size = new System.Drawing.Size(162, 27);
            this.ubLoadBaseImage.TabIndex = 1;
            this.ubLoadBaseImage.Text = "Load image";
            this.ubLoadBaseImage.Click += new System.EventHandler(this.ubLoadBaseImage_Click);
            // 
            // upbBaseImage
            // 
            this.upbBaseImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.upbBaseImage.BackColor = System.Drawing.Color.Transparent;
            this.upbBaseImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbBaseImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.upbBaseImage.Location = new System.Drawing.Point(122, 90);
            this.upbBaseImage.MaintainAspectRatio = false;
            this.upbBaseImage.Name = "upbBaseImage";
            this.upbBaseImage.Size = new System.Drawing.Size(162, 156);
            this.upbBaseImage.TabIndex = 83;
            // 
            // ulBaseImage
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.ulBaseImage.Appearance = appearance5;
            this.ulBaseImage.Location = new System.Drawing.Point(35, 100);
            this.ulBaseImage.Name = "ulBaseImage";
            this.ulBaseImage.Size = new System.Drawing.Size(81, 21);
            this.ulBaseImage.TabIndex = 22;
            this.ulBaseImage.Text = "Base image:";
            // 
            // ultraColorPicker
            // 
            this.ultraColorPicker.Color = System.Drawing.Color.Empty;
            this.ultraColorPicker.Location = new System.Drawing.Point(122, 40);
            this.ultraColorPicker.Name = "ultraColorPicker";
            this.ultraColorPicker.NullText = "None";
            this.ultraColorPicker.Size = new System.Drawing.Size(162, 24);
            this.ultraColorPicker.TabIndex = 0;
            this.ultraColorPicker.ColorChanged += new System.EventHandler(this.ultraColorPicker_ColorChanged);
            // 
            // ulFloorColor
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.ulFloorColor.Appearance = appearance6;
            this.ulFloorColor.Location = new System.Drawing.Point(122, 13);
            this.ulFloorColor.Name = "ulFloorColor";
            this.ulFloorColor.Size = new System.Drawing.Size(100, 21);
            this.ulFloorColor.TabIndex = 21;
            this.ulFloorColor.Text = "Floor color:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ulExternalWaterTable);
            this.ultraTabPageControl2.Controls.Add(this.uneExternalWaterTable);
            this.ultraTabPageControl2.Controls.Add(this.ulEquivalentConductance);
            this.ultraTabPageControl2.Controls.Add(this.uneEquivalentConductance);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(408, 326);
            // 
            // ulExternalWaterTable
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.ulExternalWaterTable.Appearance = appearance7;
            this.ulExternalWaterTable.Location = new System.Drawing.Point(27, 62);
            this.ulExternalWaterTable.Name = "ulExternalWaterTable";
            this.ulExternalWaterTable.Size = new System.Drawing.Size(189, 21);
            this.ulExternalWaterTable.TabIndex = 6;
            this.ulExternalWaterTable.Text = "External Water Table (m):";
            // 
            // uneExternalWaterTable
            // 
            this.uneExternalWaterTable.Location = new System.Drawing.Point(222, 60);
            this.uneExternalWaterTable.MaskInput = "n,nnn.nnn";
            this.uneExternalWaterTable.MaxValue = 9999;
            this.uneExternalWaterTable.MinValue = 0;
            this.uneExternalWaterTable.Name = "uneExternalWaterTable";
            this.uneExternalWaterTable.Nullable = true;
            this.uneExternalWaterTable.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneExternalWaterTable.PromptChar = ' ';
            this.uneExternalWaterTable.Size = new System.Drawing.Size(151, 24);
            this.uneExternalWaterTable.TabIndex = 1;
            // 
            // ulEquivalentConductance
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.ulEquivalentConductance.Appearance = appearance8;
            this.ulEquivalentConductance.Location = new System.Drawing.Point(27, 30);
            this.ulEquivalentConductance.Name = "ulEquivalentConductance";
            this.ulEquivalentConductance.Size = new System.Drawing.Size(189, 21);
            this.ulEquivalentConductance.TabIndex = 4;
            this.ulEquivalentConductance.Text = "Equivalent conductance (1/s):";
            // 
            // uneEquivalentConductance
            // 
            this.uneEquivalentConductance.FormatString = "#E-00";
            this.uneEquivalentConductance.Location = new System.Drawing.Point(222, 30);
            this.uneEquivalentConductance.MaskInput = "{double:16.15}";
            this.uneEquivalentConductance.MaxValue = 9;
            this.uneEquivalentConductance.MinValue = 0;
            this.uneEquivalentConductance.Name = "uneEquivalentConductance";
            this.uneEquivalentConductance.Nullable = true;
            this.uneEquivalentConductance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneEquivalentConductance.PromptChar = ' ';
            this.uneEquivalentConductance.Size = new System.Drawing.Size(151, 24);
            this.uneEquivalentConductance.TabIndex = 0;
            // 
            // wasteModelData
            // 
            this.wasteModelData.DataSetName = "WasteModelData";
            this.wasteModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // meteorologicalModelData
            // 
            this.meteorologicalModelData.DataSetName = "MeteorologicalModelData";
            this.meteorologicalModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulModelID
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ulModelID.Appearance = appearance9;
            this.ulModelID.Location = new System.Drawing.Point(17, 24);
            this.ulModelID.Name = "ulModelID";
            this.ulModelID.Size = new System.Drawing.Size(77, 21);
            this.ulModelID.TabIndex = 0;
            this.ulModelID.Text = "Code:";
            // 
            // uneModelID
            // 
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneModelID.Appearance = appearance10;
            this.uneModelID.Location = new System.Drawing.Point(100, 24);
            this.uneModelID.MaskInput = "nnn";
            this.uneModelID.MaxValue = 999;
            this.uneModelID.MinValue = 0;
            this.uneModelID.Name = "uneModelID";
            this.uneModelID.PromptChar = ' ';
            this.uneModelID.Size = new System.Drawing.Size(39, 24);
            this.uneModelID.TabIndex = 0;
            // 
            // ulOriginX
            // 
            this.ulOriginX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance15.TextVAlignAsString = "Middle";
            this.ulOriginX.Appearance = appearance15;
            this.ulOriginX.Location = new System.Drawing.Point(16, 198);
            this.ulOriginX.Name = "ulOriginX";
            this.ulOriginX.Size = new System.Drawing.Size(78, 21);
            this.ulOriginX.TabIndex = 2;
            this.ulOriginX.Text = "Origin X:";
            // 
            // uneOriginX
            // 
            this.uneOriginX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uneOriginX.Location = new System.Drawing.Point(100, 196);
            this.uneOriginX.MaskInput = "{double:-10.4}";
            this.uneOriginX.MinValue = -2147483647;
            this.uneOriginX.Name = "uneOriginX";
            this.uneOriginX.Nullable = true;
            this.uneOriginX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneOriginX.PromptChar = ' ';
            this.uneOriginX.Size = new System.Drawing.Size(100, 24);
            this.uneOriginX.TabIndex = 3;
            // 
            // ulOriginY
            // 
            this.ulOriginY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance16.TextVAlignAsString = "Middle";
            this.ulOriginY.Appearance = appearance16;
            this.ulOriginY.Location = new System.Drawing.Point(16, 228);
            this.ulOriginY.Name = "ulOriginY";
            this.ulOriginY.Size = new System.Drawing.Size(78, 21);
            this.ulOriginY.TabIndex = 4;
            this.ulOriginY.Text = "Origin Y:";
            // 
            // uneOriginY
            // 
            this.uneOriginY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uneOriginY.Location = new System.Drawing.Point(100, 226);
            this.uneOriginY.MaskInput = "{double:-10.4}";
            this.uneOriginY.MinValue = -2147483647;
            this.uneOriginY.Name = "uneOriginY";
            this.uneOriginY.Nullable = true;
            this.uneOriginY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneOriginY.PromptChar = ' ';
            this.uneOriginY.Size = new System.Drawing.Size(100, 24);
            this.uneOriginY.TabIndex = 4;
            // 
            // ulOriginZ
            // 
            this.ulOriginZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance17.TextVAlignAsString = "Middle";
            this.ulOriginZ.Appearance = appearance17;
            this.ulOriginZ.Location = new System.Drawing.Point(17, 258);
            this.ulOriginZ.Name = "ulOriginZ";
            this.ulOriginZ.Size = new System.Drawing.Size(78, 21);
            this.ulOriginZ.TabIndex = 6;
            this.ulOriginZ.Text = "Origin Z:";
            // 
            // uneOriginZ
            // 
            this.uneOriginZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uneOriginZ.Location = new System.Drawing.Point(100, 256);
            this.uneOriginZ.MaskInput = "{double:-10.4}";
            this.uneOriginZ.MinValue = -2147483647;
            this.uneOriginZ.Name = "uneOriginZ";
            this.uneOriginZ.Nullable = true;
            this.uneOriginZ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneOriginZ.PromptChar = ' ';
            this.uneOriginZ.Size = new System.Drawing.Size(100, 24);
            this.uneOriginZ.TabIndex = 5;
            // 
            // ulCellSizeX
            // 
            this.ulCellSizeX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance18.TextVAlignAsString = "Middle";
            this.ulCellSizeX.Appearance = appearance18;
            this.ulCellSizeX.Location = new System.Drawing.Point(225, 198);
            this.ulCellSizeX.Name = "ulCellSizeX";
            this.ulCellSizeX.Size = new System.Drawing.Size(117, 21);
            this.ulCellSizeX.TabIndex = 8;
            this.ulCellSizeX.Text = "Cell Size X:";
            // 
            // uneCellSizeX
            // 
            this.uneCellSizeX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uneCellSizeX.Location = new System.Drawing.Point(348, 196);
            this.uneCellSizeX.MaskInput = "nnn";
            this.uneCellSizeX.MaxValue = 999;
            this.uneCellSizeX.MinValue = 1;
            this.uneCellSizeX.Name = "uneCellSizeX";
            this.uneCellSizeX.PromptChar = ' ';
            this.uneCellSizeX.Size = new System.Drawing.Size(39, 24);
            this.uneCellSizeX.TabIndex = 6;
            // 
            // ulCellSizeY
            // 
            this.ulCellSizeY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance19.TextVAlignAsString = "Middle";
            this.ulCellSizeY.Appearance = appearance19;
            this.ulCellSizeY.Location = new System.Drawing.Point(225, 228);
            this.ulCellSizeY.Name = "ulCellSizeY";
            this.ulCellSizeY.Size = new System.Drawing.Size(117, 21);
            this.ulCellSizeY.TabIndex = 10;
            this.ulCellSizeY.Text = "Cell Size Y:";
            // 
            // uneCellSizeY
            // 
            this.uneCellSizeY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uneCellSizeY.Location = new System.Drawing.Point(348, 226);
            this.uneCellSizeY.MaskInput = "nnn";
            this.uneCellSizeY.MaxValue = 999;
            this.uneCellSizeY.MinValue = 1;
            this.uneCellSizeY.Name = "uneCellSizeY";
            this.uneCellSizeY.PromptChar = ' ';
            this.uneCellSizeY.Size = new System.Drawing.Size(39, 24);
            this.uneCellSizeY.TabIndex = 7;
            // 
            // ulCellsNumberX
            // 
            this.ulCellsNumberX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance20.TextVAlignAsString = "Middle";
            this.ulCellsNumberX.Appearance = appearance20;
            this.ulCellsNumberX.Location = new System.Drawing.Point(225, 258);
            this.ulCellsNumberX.Name = "ulCellsNumberX";
            this.ulCellsNumberX.Size = new System.Drawing.Size(117, 21);
            this.ulCellsNumberX.TabIndex = 12;
            this.ulCellsNumberX.Text = "Number of cells X:";
            // 
            // uneCellsNumberX
            // 
            this.uneCellsNumberX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uneCellsNumberX.Location = new System.Drawing.Point(348, 256);
            this.uneCellsNumberX.MaskInput = "nnnn";
            this.uneCellsNumberX.MaxValue = 9999;
            this.uneCellsNumberX.MinValue = 1;
            this.uneCellsNumberX.Name = "uneCellsNumberX";
            this.uneCellsNumberX.PromptChar = ' ';
            this.uneCellsNumberX.Size = new System.Drawing.Size(39, 24);
            this.uneCellsNumberX.TabIndex = 9;
            // 
            // ulCellsNumberY
            // 
            this.ulCellsNumberY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance21.TextVAlignAsString = "Middle";
            this.ulCellsNumberY.Appearance = appearance21;
            this.ulCellsNumberY.Location = new System.Drawing.Point(225, 288);
            this.ulCellsNumberY.Name = "ulCellsNumberY";
            this.ulCellsNumberY.Size = new System.Drawing.Size(117, 21);
            this.ulCellsNumberY.TabIndex = 14;
            this.ulCellsNumberY.Text = "Number of cells Y:";
            // 
            // uneCellsNumberY
            // 
            this.uneCellsNumberY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uneCellsNumberY.Location = new System.Drawing.Point(348, 286);
            this.uneCellsNumberY.MaskInput = "nnnn";
            this.uneCellsNumberY.MaxValue = 9999;
            this.uneCellsNumberY.MinValue = 1;
            this.uneCellsNumberY.Name = "uneCellsNumberY";
            this.uneCellsNumberY.PromptChar = ' ';
            this.uneCellsNumberY.Size = new System.Drawing.Size(39, 24);
            this.uneCellsNumberY.TabIndex = 10;
            // 
            // ulName
            // 
            appearance22.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance22;
            this.ulName.Location = new System.Drawing.Point(16, 54);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(78, 21);
            this.ulName.TabIndex = 15;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(100, 54);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(287, 24);
            this.uteName.TabIndex = 1;
            // 
            // ulDescription
            // 
            appearance23.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance23;
            this.ulDescription.Location = new System.Drawing.Point(16, 84);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(78, 21);
            this.ulDescription.TabIndex = 17;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(100, 84);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(287, 95);
            this.uteDescription.TabIndex = 2;
            // 
            // ModelPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(436, 411);
            this.Name = "ModelPropertiesForm";
            this.Text = "Model";
            this.Load += new System.EventHandler(this.ModelPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownRightY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownLeftY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpRightX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpLeftX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownRightX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpRightY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageDownLeftX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBaseImageUpLeftY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneExternalWaterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEquivalentConductance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteModelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meteorologicalModelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneModelID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellSizeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellSizeY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellsNumberX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellsNumberY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// ModelPropertiesForm_Load method
        /// </summary>
        private void ModelPropertiesForm_Load(object sender, EventArgs e)
        {
            // New items get defaults before the bindings below are added, so the editors open
            // showing them. CellSizeX/Y and CellsNumberX/Y are not defaulted here and keep
            // whatever the row already holds.
            if (IsNewItem)
            {
                ModelServices services = new ModelServices();
                MainDataTable.Rows[0]["ModelID"] = services.GetNextModelID();
                MainDataTable.Rows[0]["OriginX"] = 0;
                MainDataTable.Rows[0]["OriginY"] = 0;
                MainDataTable.Rows[0]["OriginZ"] = 0;
                MainDataTable.Rows[0]["EquivalentConductance"] = 0;
                MainDataTable.Rows[0]["ExternalWaterTable"] = 0;
            }
            else
            {
                // BaseImage holds the raw bytes of the loaded file. The MemoryStream is left open
                // because a GDI+ Bitmap needs its source stream for as long as the image is used.
                if (MainDataTable.Rows[0]["BaseImage"] != DBNull.Value)
                {
                    byte[] data = (byte[])MainDataTable.Rows[0]["BaseImage"];
                    MemoryStream memoryStream = new MemoryStream(data);
                    Bitmap bitmap = new Bitmap(memoryStream);
                    this.upbBaseImage.Image = bitmap;
                }

                if (MainDataTable.Rows[0]["FloorColor"] != DBNull.Value)
                {
                    // FloorColor is stored as a 32-bit ARGB integer, the inverse of the ToArgb
                    // call in ultraColorPicker_ColorChanged. If this assignment raises
                    // ColorChanged, the handler writes the same value back.
                    Color color = Color.FromArgb(Convert.ToInt32(MainDataTable.Rows[0]["FloorColor"]));
                    this.ultraColorPicker.Color = color;
                }

                // OriginZ is not required because the corners are purely planar. If any of the six
                // columns is null, all corner editors stay empty.
                if ((MainDataTable.Rows[0]["OriginX"] != DBNull.Value)
                    && (MainDataTable.Rows[0]["OriginY"] != DBNull.Value)
                        && (MainDataTable.Rows[0]["CellSizeX"] != DBNull.Value)
                            && (MainDataTable.Rows[0]["CellSizeY"] != DBNull.Value)
                                && (MainDataTable.Rows[0]["CellsNumberX"] != DBNull.Value)
                                    && (MainDataTable.Rows[0]["CellsNumberY"] != DBNull.Value))
                {
                    // Extent is cell size times cell count. For example, CellSizeX 10 with
                    // CellsNumberX 50 gives 500. The editor limits (999 × 9999 = 9,989,001) keep
                    // this product inside int.
                    int totalSizeX = (Convert.ToInt32(MainDataTable.Rows[0]["CellSizeX"]) * Convert.ToInt32(MainDataTable.Rows[0]["CellsNumberX"]));
                    int totalSizeY = (Convert.ToInt32(MainDataTable.Rows[0]["CellSizeY"]) * Convert.ToInt32(MainDataTable.Rows[0]["CellsNumberY"]));

                    double originX = Convert.ToDouble(MainDataTable.Rows[0]["OriginX"]);
                    double originY = Convert.ToDouble(MainDataTable.Rows[0]["OriginY"]);

                    // For example, origin (1000, 200) with extents 500 × 300 gives down-left
                    // (1000, 200), down-right (1500, 200), up-left (1000, 500) and up-right (1500,
                    // 500). These are computed once here and are not refreshed when origin or grid
                    // fields are edited afterwards.
                    this.uneBaseImageDownLeftX.Value = originX;
                    this.uneBaseImageDownLeftY.Value = originY;

                    this.uneBaseImageDownRightX.Value = originX + totalSizeX;
                    this.uneBaseImageDownRightY.Value = originY;

                    this.uneBaseImageUpLeftX.Value = originX;
                    this.uneBaseImageUpLeftY.Value = originY + totalSizeY;


                    this.uneBaseImageUpRightX.Value = originX + totalSizeX;
                    this.uneBaseImageUpRightY.Value = originY + totalSizeY;
                }
            }

            // The "Model.X" paths bind to the Model table of MainDataSet. uneModelID is not
            // Nullable, unlike the coordinate and terrain editors, so a null ModelID cannot be
            // shown as empty.
            this.uneModelID.DataBindings.Add("Value", MainDataSet, "Model.ModelID");
            this.uteName.DataBindings.Add("Text", MainDataSet, "Model.Name");
            this.uteDescription.DataBindings.Add("Text", MainDataSet, "Model.Description");
            this.uneOriginX.DataBindings.Add("Value", MainDataSet, "Model.OriginX");
            this.uneOriginY.DataBindings.Add("Value", MainDataSet, "Model.OriginY");
            this.uneOriginZ.DataBindings.Add("Value", MainDataSet, "Model.OriginZ");
            this.uneCellSizeX.DataBindings.Add("Value", MainDataSet, "Model.CellSizeX");
            this.uneCellSizeY.DataBindings.Add("Value", MainDataSet, "Model.CellSizeY");
            this.uneCellsNumberX.DataBindings.Add("Value", MainDataSet, "Model.CellsNumberX");
            this.uneCellsNumberY.DataBindings.Add("Value", MainDataSet, "Model.CellsNumberY");
            this.uneEquivalentConductance.DataBindings.Add("Value", MainDataSet, "Model.EquivalentConductance");
            this.uneExternalWaterTable.DataBindings.Add("Value", MainDataSet, "Model.ExternalWaterTable");

        }


        /// <summary>
        /// ubLoadBaseImage_Click method
        /// </summary>
        private void ubLoadBaseImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
            // FilterIndex is 1-based, so the dialog opens on the image-files entry rather than
            // "All files".
            openFileDialog.FilterIndex = 1;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read into memory so the exact original bytes, not a re-encoded
                // image, are what gets stored in BaseImage.
                FileStream fs = new FileStream(openFileDialog.FileName,FileMode.Open, FileAccess.Read);
                byte[] data = new byte[fs.Length];
                fs.Read(data, 0, (int)fs.Length);
                fs.Close();
                MemoryStream memoryStream = new MemoryStream(data);
                // A file that is not a readable image is rejected here, before BaseImage is
                // overwritten.
                Bitmap bitmap;
                try
                {
                    bitmap = new Bitmap(memoryStream);
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The row is written only after the Bitmap was created successfully, so a failed
                // load leaves the previous image and BaseImage untouched.
                MainDataTable.Rows[0]["BaseImage"] = data;
                this.upbBaseImage.Image = bitmap;
            }
        }

        /// <summary>
        /// ubRemoveImage_Click method
        /// </summary>
        private void ubRemoveImage_Click(object sender, EventArgs e)
        {
            // Button2 makes "No" the default. Both No and Cancel leave the image in place, and
            // only Yes clears it.
            DialogResult result = MessageBox.Show("Are you sure about remove the current image ?", "Remove image", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                MainDataTable.Rows[0]["BaseImage"] = DBNull.Value;
                this.upbBaseImage.Image = null;
            }
        }

        /// <summary>
        /// ultraColorPicker_ColorChanged method
        /// </summary>
        private void ultraColorPicker_ColorChanged(object sender, EventArgs e)
        {
            Color color = this.ultraColorPicker.Color;
            // Color.Empty and fully transparent black both have ARGB value 0. Either one is stored
            // as DBNull, which the picker shows as its NullText "None".
            if (color.ToArgb() == 0)
            {
                MainDataTable.Rows[0]["FloorColor"] = DBNull.Value;
            }
            else
            {
                MainDataTable.Rows[0]["FloorColor"] = color.ToArgb();
            }
        }

        /// <summary>
        /// Disables controls on Properties Mode
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            // The code stays visible but cannot be edited in properties mode. The
            // ForeColorDisabled set to ControlText in InitializeComponent keeps the disabled value
            // readable.
            this.uneModelID.Enabled = false;
        }
    }
}

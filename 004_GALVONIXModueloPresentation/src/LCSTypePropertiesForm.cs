/*
 * Edits one LCS type record held in the first row of the inherited MainDataTable, whose columns
 * the editors bind to through the "LCSType" table of MainDataSet. On load, a new item copies its
 * base type from the parent item and gets its ID from LCSTypeServices. An existing item shows its
 * stored image bytes and ARGB colour instead. The form then shows only the Gravel, Pipe or Sump
 * tab that matches the base type and binds every editor. The image buttons and the colour picker
 * write straight into the row, using DBNull for "none", which is the same test Load applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Simulation;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
    public class LCSTypePropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        #region Atributos

        #region Controles

        /// <summary>
        /// Editors on the shared page hold the code, base type, name, description, colour and
        /// image. The numeric editors on the other pages hold the type-specific values.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ulLCSTypeID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLCSTypeID;
        private Infragistics.Win.Misc.UltraLabel ulLCSBaseType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLCSBaseType;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.Misc.UltraLabel ulColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker;
        private Infragistics.Win.Misc.UltraButton ubLoadImage;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbImage;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
        /// <summary>
        /// The tab pages map by key: ultraTabPageControl2 is "Gravel", 3 is "Pipe", 4 is "Sump" and
        /// 5 is "Details", as set up in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ulGravelThickness;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGravelThickness;
        private Infragistics.Win.Misc.UltraLabel ulGravelHydraulicConductivity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGravelHydraulicConductivity;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel ulPipeDiameter;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePipeDiameter;
        private Infragistics.Win.Misc.UltraLabel ulManningCoefficient;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneManningCoefficient;
        private Infragistics.Win.Misc.UltraLabel ulMaximumPumpingFlow;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMaximumPumpingFlow;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraLabel ulDrainageSlope;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDrainageSlope;
        private Infragistics.Win.Misc.UltraLabel ulServedCellsNumber;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneServedCellsNumber;
        private Infragistics.Win.Misc.UltraLabel ulSlopeTowardsDrain;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSlopeTowardsDrain;
        private Infragistics.Win.Misc.UltraLabel ulDrainEquivalentConductance;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDrainEquivalentConductance;
        private Infragistics.Win.Misc.UltraButton ubRemoveImage;

        #endregion

        /// <summary>
        /// Owns the tooltip manager, which is created with this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Constructores

        public LCSTypePropertiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the edited item to the base form, which supplies IsNewItem and the data table
        /// used throughout Load.
        /// </summary>
        public LCSTypePropertiesForm(Item currentItem) : base(currentItem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new item needs this overload, because Load reads the base type from ParentItem when
        /// IsNewItem is true.
        /// </summary>
        public LCSTypePropertiesForm(Item currentItem, Item parentItem) : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos

        #region Sistema

        /// <summary>
        /// Disposes the component container, and with it the tooltip manager, before the base form
        /// releases its own resources.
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

        #region EventHandlers

        /// <summary>
        /// Rows[0] must already exist when Load runs, since every branch reads or writes it.
        /// </summary>
        private void LCSTypePropertiesForm_Load(object sender, System.EventArgs e)
        {
            LCSTypeServices lcsTypeServices = new LCSTypeServices();
            if (this.IsNewItem)
            {
                // Only "gravel", "pipe" and "sump" are copied. Any other parent value leaves the
                // row's base type unchanged, and then none of the three specific tabs is shown.
                switch (this.ParentItem.Columns["LCSBaseType"].Data)
                {
                    case "gravel":
                        this.MainDataTable.Rows[0]["LCSBaseType"] = "gravel";
                        break;
                    case "pipe":
                        this.MainDataTable.Rows[0]["LCSBaseType"] = "pipe";
                        break;
                    case "sump":
                        this.MainDataTable.Rows[0]["LCSBaseType"] = "sump";
                        break;
                }
                // The combo limits the code to 1 through 999, as its mask "nnn" and range show.
                this.MainDataTable.Rows[0]["LCSTypeID"] = lcsTypeServices.GetNextLCSTypeID();
            }
            else
            {
                // Se verifica si existe una imagen y se carga
                if (this.MainDataTable.Rows[0]["Image"] != DBNull.Value)
                {
                    // The memory stream is left open because a Bitmap built from a stream keeps
                    // reading from it for as long as the Bitmap lives.
                    Byte[] imgBytes = (byte[]) this.MainDataTable.Rows[0]["Image"];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(imgBytes);
                    System.Drawing.Bitmap picture = new Bitmap(ms);
                    this.upbImage.Image = picture;
                }

                // Se verifica si se ha definido el color y se muestra
                if (this.MainDataTable.Rows[0]["Color"] != DBNull.Value)
                {
                    // The colour is stored as the signed int from Color.ToArgb. For example,
                    // opaque red 0xFFFF0000 is stored as -65536 and rebuilt here with FromArgb.
                    Color baseColor = Color.FromArgb(Convert.ToInt32(this.MainDataTable.Rows[0]["Color"]));
                    this.ultraColorPicker.Color = baseColor;
                    this.upbImage.BackColor = baseColor;
                }
            }

            // With base type "pipe", only the Pipe tab of these three stays visible. Tabs not
            // named here, such as Details, keep their state.
            ultraTabControl.Tabs["Gravel"].Visible = this.MainDataTable.Rows[0]["LCSBaseType"].ToString() == "gravel";
            ultraTabControl.Tabs["Pipe"].Visible = this.MainDataTable.Rows[0]["LCSBaseType"].ToString() == "pipe";
            ultraTabControl.Tabs["Sump"].Visible = this.MainDataTable.Rows[0]["LCSBaseType"].ToString() == "sump";

            // Bindings are added after the row has its base type and ID, so the disabled editors
            // show the assigned values from the start.
            uneLCSTypeID.DataBindings.Add("Value", this.MainDataSet, "LCSType.LCSTypeID");
            uceLCSBaseType.DataBindings.Add("Value", this.MainDataSet, "LCSType.LCSBaseType");
            uteName.DataBindings.Add("Text", this.MainDataSet, "LCSType.Name");
            uteDescription.DataBindings.Add("Text", this.MainDataSet, "LCSType.Description");
            uneGravelThickness.DataBindings.Add("Value", this.MainDataSet, "LCSType.GravelThickness");
            uneGravelHydraulicConductivity.DataBindings.Add("Value", this.MainDataSet, "LCSType.GravelHydraulicConductivity");
            unePipeDiameter.DataBindings.Add("Value", this.MainDataSet, "LCSType.PipeDiameter");
            uneManningCoefficient.DataBindings.Add("Value", this.MainDataSet, "LCSType.ManningCoefficient");
            uneMaximumPumpingFlow.DataBindings.Add("Value", this.MainDataSet, "LCSType.MaximumPumpingFlow");
            uneDrainageSlope.DataBindings.Add("Value", this.MainDataSet, "LCSType.DrainageSlope");
            uneServedCellsNumber.DataBindings.Add("Value", this.MainDataSet, "LCSType.ServedCellsNumber");
            uneSlopeTowardsDrain.DataBindings.Add("Value", this.MainDataSet, "LCSType.SlopeTowardsDrain");
            uneDrainEquivalentConductance.DataBindings.Add("Value", this.MainDataSet, "LCSType.DrainEquivalentConductance");
            // The name field gets focus because the code and base type editors are not meant for
            // typing on this form.
            this.ActiveControl = uteName;
        }

        // EVENTOS DE BOTONES /////////////////////////////////////////////////
        private void ubLoadImage_Click(object sender, System.EventArgs e)
        {
            // FilterIndex 1 selects the image-file filter first, and "All files" remains available
            // as the second choice.
            OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.Filter = @"Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
            fileDialog.FilterIndex = 1;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Se carga la imagen en el arreglo de bytes
                System.IO.FileStream fs = new System.IO.FileStream(fileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The whole file is read into memory so that the exact original bytes, in their
                // original format, can be stored in the Image column.
                Byte[] imgbyte = new Byte[fs.Length];
                fs.Read(imgbyte, 0, Convert.ToInt32(fs.Length));
                fs.Close();

                // Se verifica que el archivo sea una imagen antes de ubicarlo en el datatable
                System.IO.MemoryStream ms = new System.IO.MemoryStream(imgbyte);
                System.Drawing.Bitmap picture;
                try
                {
                    // The Bitmap constructor throws ArgumentException when the bytes are not a
                    // decodable image. In that case a warning is shown and the row keeps its
                    // previous image.
                    picture = new Bitmap(ms);
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                // Se ubica la imagen en el datatable
                this.MainDataTable.Rows[0]["Image"] = imgbyte;
                
                // Se muestra la imagen
                this.upbImage.Image = picture;
            }
        }

        private void ubRemoveImage_Click(object sender, System.EventArgs e)
        {
            // The default button is the second one, "No", and only "Yes" clears the image, so
            // Cancel and No both leave it in place.
            if (MessageBox.Show("Are you sure about remove the current image ?", "Remove image", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // DBNull marks "no image", which is the value Load checks before decoding.
                this.MainDataTable.Rows[0]["Image"] = DBNull.Value;
                this.upbImage.Image = null;
            }
        }

        /// <summary>
        /// The picture box background follows the chosen colour, so an image with transparent areas
        /// is previewed against the base colour.
        /// </summary>
        private void ultraColorPicker_ColorChanged(object sender, System.EventArgs e)
        {
            Color baseColor = ultraColorPicker.Color;
            this.upbImage.BackColor = baseColor;
            
            // ToArgb returns 0 for Color.Empty, the picker's initial "None" state, and also for
            // fully transparent black. Both are stored as DBNull, so Load skips the colour next
            // time.
            if (baseColor.ToArgb() == 0)
            {
                this.MainDataTable.Rows[0]["Color"] = DBNull.Value;                
            }
            else
            {
                this.MainDataTable.Rows[0]["Color"] = baseColor.ToArgb();                
            }           
        }

        #endregion
        #region Heredados

        /// <summary>
        /// Disables the code editor. Its ForeColorDisabled is set to ControlText, so the number
        /// stays readable while locked.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            uneLCSTypeID.Enabled = false;
        }

        #endregion
        #region Generados

        /// <summary>
        /// The tab keys "Gravel", "Pipe" and "Sump" and the combo data values "gravel", "pipe" and
        /// "sump" must match the strings used in Load. Numeric editors are Nullable so that DBNull
        /// columns can bind, and tooltips show each value's units.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adimensional", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adimensional", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("1/s", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m/s", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adimensional", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m3/s", Infragistics.Win.ToolTipImage.Default, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulDrainageSlope = new Infragistics.Win.Misc.UltraLabel();
            this.uneDrainageSlope = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulServedCellsNumber = new Infragistics.Win.Misc.UltraLabel();
            this.uneServedCellsNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSlopeTowardsDrain = new Infragistics.Win.Misc.UltraLabel();
            this.uneSlopeTowardsDrain = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulDrainEquivalentConductance = new Infragistics.Win.Misc.UltraLabel();
            this.uneDrainEquivalentConductance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulGravelThickness = new Infragistics.Win.Misc.UltraLabel();
            this.uneGravelThickness = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulGravelHydraulicConductivity = new Infragistics.Win.Misc.UltraLabel();
            this.uneGravelHydraulicConductivity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulPipeDiameter = new Infragistics.Win.Misc.UltraLabel();
            this.unePipeDiameter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulManningCoefficient = new Infragistics.Win.Misc.UltraLabel();
            this.uneManningCoefficient = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulMaximumPumpingFlow = new Infragistics.Win.Misc.UltraLabel();
            this.uneMaximumPumpingFlow = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulLCSTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.uneLCSTypeID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulLCSBaseType = new Infragistics.Win.Misc.UltraLabel();
            this.uceLCSBaseType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulColor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ubLoadImage = new Infragistics.Win.Misc.UltraButton();
            this.upbImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ubRemoveImage = new Infragistics.Win.Misc.UltraButton();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDrainageSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneServedCellsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlopeTowardsDrain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDrainEquivalentConductance)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneGravelThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGravelHydraulicConductivity)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePipeDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneManningCoefficient)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumPumpingFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLCSTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLCSBaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 289);
            this.panelButtons.Size = new System.Drawing.Size(519, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(206, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(311, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(417, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl.Size = new System.Drawing.Size(495, 277);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Details";
            ultraTab1.TabPage = this.ultraTabPageControl5;
            ultraTab1.Text = "Details";
            ultraTab2.Key = "Gravel";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Gravel";
            ultraTab3.Key = "Pipe";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Pipe";
            ultraTab4.Key = "Sump";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Sump";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(491, 250);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(491, 250);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(519, 289);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ubRemoveImage);
            this.smartPanel.Controls.Add(this.ulColor);
            this.smartPanel.Controls.Add(this.ultraColorPicker);
            this.smartPanel.Controls.Add(this.ubLoadImage);
            this.smartPanel.Controls.Add(this.upbImage);
            this.smartPanel.Controls.Add(this.ulLCSTypeID);
            this.smartPanel.Controls.Add(this.uneLCSTypeID);
            this.smartPanel.Controls.Add(this.ulLCSBaseType);
            this.smartPanel.Controls.Add(this.uceLCSBaseType);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Size = new System.Drawing.Size(491, 250);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ulDrainageSlope);
            this.ultraTabPageControl5.Controls.Add(this.uneDrainageSlope);
            this.ultraTabPageControl5.Controls.Add(this.ulServedCellsNumber);
            this.ultraTabPageControl5.Controls.Add(this.uneServedCellsNumber);
            this.ultraTabPageControl5.Controls.Add(this.ulSlopeTowardsDrain);
            this.ultraTabPageControl5.Controls.Add(this.uneSlopeTowardsDrain);
            this.ultraTabPageControl5.Controls.Add(this.ulDrainEquivalentConductance);
            this.ultraTabPageControl5.Controls.Add(this.uneDrainEquivalentConductance);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(491, 250);
            // 
            // ulDrainageSlope
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.ulDrainageSlope.Appearance = appearance1;
            this.ulDrainageSlope.Location = new System.Drawing.Point(22, 23);
            this.ulDrainageSlope.Name = "ulDrainageSlope";
            this.ulDrainageSlope.Size = new System.Drawing.Size(333, 21);
            this.ulDrainageSlope.TabIndex = 23;
            this.ulDrainageSlope.Text = "Drainage slope:";
            // 
            // uneDrainageSlope
            // 
            this.uneDrainageSlope.Location = new System.Drawing.Point(361, 23);
            this.uneDrainageSlope.MaskInput = "n.nn";
            this.uneDrainageSlope.MinValue = 0;
            this.uneDrainageSlope.Name = "uneDrainageSlope";
            this.uneDrainageSlope.Nullable = true;
            this.uneDrainageSlope.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneDrainageSlope.PromptChar = ' ';
            this.uneDrainageSlope.Size = new System.Drawing.Size(100, 24);
            this.uneDrainageSlope.TabIndex = 0;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo1.ToolTipText = "Adimensional";
            ultraToolTipInfo1.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneDrainageSlope, ultraToolTipInfo1);
            // 
            // ulServedCellsNumber
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.ulServedCellsNumber.Appearance = appearance2;
            this.ulServedCellsNumber.Location = new System.Drawing.Point(22, 53);
            this.ulServedCellsNumber.Name = "ulServedCellsNumber";
            this.ulServedCellsNumber.Size = new System.Drawing.Size(333, 21);
            this.ulServedCellsNumber.TabIndex = 24;
            this.ulServedCellsNumber.Text = "Number of cells served by the drain:";
            // 
            // uneServedCellsNumber
            // 
            this.uneServedCellsNumber.Location = new System.Drawing.Point(361, 53);
            this.uneServedCellsNumber.MaskInput = "nnnn";
            this.uneServedCellsNumber.MaxValue = 9999;
            this.uneServedCellsNumber.MinValue = 0;
            this.uneServedCellsNumber.Name = "uneServedCellsNumber";
            this.uneServedCellsNumber.Nullable = true;
            this.uneServedCellsNumber.PromptChar = ' ';
            this.uneServedCellsNumber.Size = new System.Drawing.Size(100, 24);
            this.uneServedCellsNumber.TabIndex = 1;
            // 
            // ulSlopeTowardsDrain
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.ulSlopeTowardsDrain.Appearance = appearance3;
            this.ulSlopeTowardsDrain.Location = new System.Drawing.Point(22, 83);
            this.ulSlopeTowardsDrain.Name = "ulSlopeTowardsDrain";
            this.ulSlopeTowardsDrain.Size = new System.Drawing.Size(333, 21);
            this.ulSlopeTowardsDrain.TabIndex = 25;
            this.ulSlopeTowardsDrain.Text = "Layer\'s Slope towards the drain:";
            // 
            // uneSlopeTowardsDrain
            // 
            this.uneSlopeTowardsDrain.Location = new System.Drawing.Point(361, 83);
            this.uneSlopeTowardsDrain.MaskInput = "n.nn";
            this.uneSlopeTowardsDrain.MinValue = 0;
            this.uneSlopeTowardsDrain.Name = "uneSlopeTowardsDrain";
            this.uneSlopeTowardsDrain.Nullable = true;
            this.uneSlopeTowardsDrain.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSlopeTowardsDrain.PromptChar = ' ';
            this.uneSlopeTowardsDrain.Size = new System.Drawing.Size(100, 24);
            this.uneSlopeTowardsDrain.TabIndex = 2;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo2.ToolTipText = "Adimensional";
            ultraToolTipInfo2.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneSlopeTowardsDrain, ultraToolTipInfo2);
            // 
            // ulDrainEquivalentConductance
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.ulDrainEquivalentConductance.Appearance = appearance4;
            this.ulDrainEquivalentConductance.Location = new System.Drawing.Point(22, 113);
            this.ulDrainEquivalentConductance.Name = "ulDrainEquivalentConductance";
            this.ulDrainEquivalentConductance.Size = new System.Drawing.Size(333, 21);
            this.ulDrainEquivalentConductance.TabIndex = 26;
            this.ulDrainEquivalentConductance.Text = "Equivalent hydraulic conductance under the drain (1/s):";
            // 
            // uneDrainEquivalentConductance
            // 
            this.uneDrainEquivalentConductance.FormatString = "#E-00";
            this.uneDrainEquivalentConductance.Location = new System.Drawing.Point(361, 113);
            this.uneDrainEquivalentConductance.MaskInput = "n.nnnnnnnn";
            this.uneDrainEquivalentConductance.MaxValue = 9;
            this.uneDrainEquivalentConductance.MinValue = 0;
            this.uneDrainEquivalentConductance.Name = "uneDrainEquivalentConductance";
            this.uneDrainEquivalentConductance.Nullable = true;
            this.uneDrainEquivalentConductance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneDrainEquivalentConductance.PromptChar = ' ';
            this.uneDrainEquivalentConductance.Size = new System.Drawing.Size(100, 24);
            this.uneDrainEquivalentConductance.TabIndex = 3;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo3.ToolTipText = "1/s";
            ultraToolTipInfo3.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneDrainEquivalentConductance, ultraToolTipInfo3);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ulGravelThickness);
            this.ultraTabPageControl2.Controls.Add(this.uneGravelThickness);
            this.ultraTabPageControl2.Controls.Add(this.ulGravelHydraulicConductivity);
            this.ultraTabPageControl2.Controls.Add(this.uneGravelHydraulicConductivity);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(491, 250);
            // 
            // ulGravelThickness
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.ulGravelThickness.Appearance = appearance5;
            this.ulGravelThickness.Location = new System.Drawing.Point(27, 31);
            this.ulGravelThickness.Name = "ulGravelThickness";
            this.ulGravelThickness.Size = new System.Drawing.Size(288, 21);
            this.ulGravelThickness.TabIndex = 12;
            this.ulGravelThickness.Text = "Gravel thickness (m):";
            // 
            // uneGravelThickness
            // 
            this.uneGravelThickness.Location = new System.Drawing.Point(321, 29);
            this.uneGravelThickness.MaskInput = "n.nn";
            this.uneGravelThickness.MaxValue = 9;
            this.uneGravelThickness.MinValue = 0;
            this.uneGravelThickness.Name = "uneGravelThickness";
            this.uneGravelThickness.Nullable = true;
            this.uneGravelThickness.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGravelThickness.PromptChar = ' ';
            this.uneGravelThickness.Size = new System.Drawing.Size(100, 24);
            this.uneGravelThickness.TabIndex = 0;
            ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo4.ToolTipText = "m";
            ultraToolTipInfo4.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneGravelThickness, ultraToolTipInfo4);
            // 
            // ulGravelHydraulicConductivity
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.ulGravelHydraulicConductivity.Appearance = appearance6;
            this.ulGravelHydraulicConductivity.Location = new System.Drawing.Point(27, 62);
            this.ulGravelHydraulicConductivity.Name = "ulGravelHydraulicConductivity";
            this.ulGravelHydraulicConductivity.Size = new System.Drawing.Size(288, 21);
            this.ulGravelHydraulicConductivity.TabIndex = 14;
            this.ulGravelHydraulicConductivity.Text = "Hydraulic conductivity of drainage gravel (m/s):";
            // 
            // uneGravelHydraulicConductivity
            // 
            this.uneGravelHydraulicConductivity.FormatString = "#E-00";
            this.uneGravelHydraulicConductivity.Location = new System.Drawing.Point(321, 59);
            this.uneGravelHydraulicConductivity.MaskInput = "n.nnnnnnnn";
            this.uneGravelHydraulicConductivity.MaxValue = 9;
            this.uneGravelHydraulicConductivity.MinValue = 0;
            this.uneGravelHydraulicConductivity.Name = "uneGravelHydraulicConductivity";
            this.uneGravelHydraulicConductivity.Nullable = true;
            this.uneGravelHydraulicConductivity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGravelHydraulicConductivity.PromptChar = ' ';
            this.uneGravelHydraulicConductivity.Size = new System.Drawing.Size(100, 24);
            this.uneGravelHydraulicConductivity.TabIndex = 1;
            ultraToolTipInfo5.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo5.ToolTipText = "m/s";
            ultraToolTipInfo5.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneGravelHydraulicConductivity, ultraToolTipInfo5);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ulPipeDiameter);
            this.ultraTabPageControl3.Controls.Add(this.unePipeDiameter);
            this.ultraTabPageControl3.Controls.Add(this.ulManningCoefficient);
            this.ultraTabPageControl3.Controls.Add(this.uneManningCoefficient);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(491, 250);
            // 
            // ulPipeDiameter
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.ulPipeDiameter.Appearance = appearance7;
            this.ulPipeDiameter.Location = new System.Drawing.Point(27, 34);
            this.ulPipeDiameter.Name = "ulPipeDiameter";
            this.ulPipeDiameter.Size = new System.Drawing.Size(125, 21);
            this.ulPipeDiameter.TabIndex = 83;
            this.ulPipeDiameter.Text = "Pipe diameter (m):";
            // 
            // unePipeDiameter
            // 
            this.unePipeDiameter.Location = new System.Drawing.Point(156, 34);
            this.unePipeDiameter.MaskInput = "n.nnn";
            this.unePipeDiameter.MinValue = 0;
            this.unePipeDiameter.Name = "unePipeDiameter";
            this.unePipeDiameter.Nullable = true;
            this.unePipeDiameter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePipeDiameter.PromptChar = ' ';
            this.unePipeDiameter.Size = new System.Drawing.Size(100, 24);
            this.unePipeDiameter.TabIndex = 0;
            ultraToolTipInfo6.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo6.ToolTipText = "m";
            ultraToolTipInfo6.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.unePipeDiameter, ultraToolTipInfo6);
            // 
            // ulManningCoefficient
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.ulManningCoefficient.Appearance = appearance8;
            this.ulManningCoefficient.Location = new System.Drawing.Point(27, 64);
            this.ulManningCoefficient.Name = "ulManningCoefficient";
            this.ulManningCoefficient.Size = new System.Drawing.Size(125, 21);
            this.ulManningCoefficient.TabIndex = 85;
            this.ulManningCoefficient.Text = "Manning coefficient:";
            // 
            // uneManningCoefficient
            // 
            this.uneManningCoefficient.Location = new System.Drawing.Point(156, 64);
            this.uneManningCoefficient.MaskInput = "n.nnn";
            this.uneManningCoefficient.MinValue = 0;
            this.uneManningCoefficient.Name = "uneManningCoefficient";
            this.uneManningCoefficient.Nullable = true;
            this.uneManningCoefficient.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneManningCoefficient.PromptChar = ' ';
            this.uneManningCoefficient.Size = new System.Drawing.Size(100, 24);
            this.uneManningCoefficient.TabIndex = 1;
            ultraToolTipInfo7.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo7.ToolTipText = "Adimensional";
            ultraToolTipInfo7.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneManningCoefficient, ultraToolTipInfo7);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ulMaximumPumpingFlow);
            this.ultraTabPageControl4.Controls.Add(this.uneMaximumPumpingFlow);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(491, 250);
            // 
            // ulMaximumPumpingFlow
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.ulMaximumPumpingFlow.Appearance = appearance9;
            this.ulMaximumPumpingFlow.Location = new System.Drawing.Point(25, 37);
            this.ulMaximumPumpingFlow.Name = "ulMaximumPumpingFlow";
            this.ulMaximumPumpingFlow.Size = new System.Drawing.Size(192, 21);
            this.ulMaximumPumpingFlow.TabIndex = 85;
            this.ulMaximumPumpingFlow.Text = "Maximum pumping flow (m3/s):";
            // 
            // uneMaximumPumpingFlow
            // 
            this.uneMaximumPumpingFlow.Location = new System.Drawing.Point(223, 37);
            this.uneMaximumPumpingFlow.MaskInput = "n.nnn";
            this.uneMaximumPumpingFlow.MinValue = 0;
            this.uneMaximumPumpingFlow.Name = "uneMaximumPumpingFlow";
            this.uneMaximumPumpingFlow.Nullable = true;
            this.uneMaximumPumpingFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMaximumPumpingFlow.PromptChar = ' ';
            this.uneMaximumPumpingFlow.Size = new System.Drawing.Size(100, 24);
            this.uneMaximumPumpingFlow.TabIndex = 0;
            ultraToolTipInfo8.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo8.ToolTipText = "m3/s";
            ultraToolTipInfo8.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMaximumPumpingFlow, ultraToolTipInfo8);
            // 
            // ulLCSTypeID
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.ulLCSTypeID.Appearance = appearance10;
            this.ulLCSTypeID.Location = new System.Drawing.Point(158, 20);
            this.ulLCSTypeID.Name = "ulLCSTypeID";
            this.ulLCSTypeID.Size = new System.Drawing.Size(81, 21);
            this.ulLCSTypeID.TabIndex = 0;
            this.ulLCSTypeID.Text = "Code:";
            // 
            // uneLCSTypeID
            // 
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneLCSTypeID.Appearance = appearance11;
            this.uneLCSTypeID.Location = new System.Drawing.Point(245, 20);
            this.uneLCSTypeID.MaskInput = "nnn";
            this.uneLCSTypeID.MaxValue = 999;
            this.uneLCSTypeID.MinValue = 1;
            this.uneLCSTypeID.Name = "uneLCSTypeID";
            this.uneLCSTypeID.PromptChar = ' ';
            this.uneLCSTypeID.Size = new System.Drawing.Size(35, 24);
            this.uneLCSTypeID.TabIndex = 0;
            // 
            // ulLCSBaseType
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ulLCSBaseType.Appearance = appearance12;
            this.ulLCSBaseType.Location = new System.Drawing.Point(158, 50);
            this.ulLCSBaseType.Name = "ulLCSBaseType";
            this.ulLCSBaseType.Size = new System.Drawing.Size(81, 21);
            this.ulLCSBaseType.TabIndex = 2;
            this.ulLCSBaseType.Text = "Base type:";
            // 
            // uceLCSBaseType
            // 
            appearance13.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uceLCSBaseType.Appearance = appearance13;
            this.uceLCSBaseType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.uceLCSBaseType.Enabled = false;
            valueListItem1.DataValue = "gravel";
            valueListItem1.DisplayText = "Gravel";
            valueListItem2.DataValue = "pipe";
            valueListItem2.DisplayText = "Pipe";
            valueListItem3.DataValue = "sump";
            valueListItem3.DisplayText = "Sump";
            this.uceLCSBaseType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uceLCSBaseType.Location = new System.Drawing.Point(245, 49);
            this.uceLCSBaseType.Name = "uceLCSBaseType";
            this.uceLCSBaseType.Size = new System.Drawing.Size(143, 24);
            this.uceLCSBaseType.TabIndex = 1;
            // 
            // ulName
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance14;
            this.ulName.Location = new System.Drawing.Point(158, 80);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(81, 21);
            this.ulName.TabIndex = 4;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(245, 79);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(228, 24);
            this.uteName.TabIndex = 2;
            // 
            // ulDescription
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance15;
            this.ulDescription.Location = new System.Drawing.Point(158, 110);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(81, 21);
            this.ulDescription.TabIndex = 6;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(245, 109);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(228, 78);
            this.uteDescription.TabIndex = 3;
            // 
            // ulColor
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ulColor.Appearance = appearance16;
            this.ulColor.Location = new System.Drawing.Point(158, 196);
            this.ulColor.Name = "ulColor";
            this.ulColor.Size = new System.Drawing.Size(81, 21);
            this.ulColor.TabIndex = 78;
            this.ulColor.Text = "Base color:";
            // 
            // ultraColorPicker
            // 
            this.ultraColorPicker.Color = System.Drawing.Color.Empty;
            this.ultraColorPicker.Location = new System.Drawing.Point(245, 196);
            this.ultraColorPicker.Name = "ultraColorPicker";
            this.ultraColorPicker.NullText = "None";
            this.ultraColorPicker.Size = new System.Drawing.Size(143, 24);
            this.ultraColorPicker.TabIndex = 4;
            this.ultraColorPicker.ColorChanged += new System.EventHandler(this.ultraColorPicker_ColorChanged);
            // 
            // ubLoadImage
            // 
            this.ubLoadImage.Location = new System.Drawing.Point(14, 160);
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
            this.upbImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.upbImage.Location = new System.Drawing.Point(14, 20);
            this.upbImage.Name = "upbImage";
            this.upbImage.Size = new System.Drawing.Size(128, 128);
            this.upbImage.TabIndex = 77;
            // 
            // ultraToolTipManager
            // 
            appearance17.BackColor = System.Drawing.Color.Silver;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraToolTipManager.Appearance = appearance17;
            this.ultraToolTipManager.ContainingControl = this;
            this.ultraToolTipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            this.ultraToolTipManager.InitialDelay = 1000;
            // 
            // ubRemoveImage
            // 
            this.ubRemoveImage.Location = new System.Drawing.Point(14, 193);
            this.ubRemoveImage.Name = "ubRemoveImage";
            this.ubRemoveImage.Size = new System.Drawing.Size(128, 27);
            this.ubRemoveImage.TabIndex = 6;
            this.ubRemoveImage.Text = "Remove image";
            this.ubRemoveImage.Click += new System.EventHandler(this.ubRemoveImage_Click);
            // 
            // LCSTypePropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(519, 335);
            this.Name = "LCSTypePropertiesForm";
            this.Text = "LCS Type";
            this.Load += new System.EventHandler(this.LCSTypePropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDrainageSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneServedCellsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlopeTowardsDrain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDrainEquivalentConductance)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneGravelThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGravelHydraulicConductivity)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePipeDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneManningCoefficient)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumPumpingFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLCSTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLCSBaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}

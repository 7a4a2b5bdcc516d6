/*
 * Edits one meteorological day held in the first row of the inherited main data table, and works
 * out its potential evaporation and evapotranspiration on request. On load, a new item takes its
 * model ID from the parent item and its date defaults to January 1 of the parent's year, with the
 * date picker limited to that year. Every editor is then bound to a column of the
 * MeteorologicalDay table in the main data set. The calculate button reads that row, looks up
 * monthly latitude parameters for the model's latitude, calls Calculator and writes the results
 * back into the row, where two disabled editors are bound to show them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Depends on the base form's MainDataTable, MainDataSet, ParentItem and IsNewItem, and always
    /// reads and writes row 0 of MainDataTable.
    /// </summary>
    public class MeteorologicalDayPropertiesForm : PropertiesForm
    {
        #region UltraControls

        private UltraLabel ulMeteorologicalDayID;
        private UltraDateTimeEditor udteMeteorologicalDayID;
        private UltraLabel ulRelativeHumidity;
        private UltraNumericEditor uneRelativeHumidity;
        private UltraLabel ulPrecipitation;
        private UltraNumericEditor unePrecipitation;
        private UltraLabel ulMaximumTemperature;
        private UltraNumericEditor uneMaximumTemperature;
        private UltraLabel ulMinimumTemperature;
        private UltraNumericEditor uneMinimumTemperature;
        private UltraLabel ulAverageTemperature;
        private UltraNumericEditor uneAverageTemperature;
        private UltraLabel ulAverageWindSpeed;
        private UltraNumericEditor uneAverageWindSpeed;
        private UltraLabel ulInsolation;
        private UltraNumericEditor uneInsolation;
        /// <summary>
        /// This label is the caption beside unePotentialEvapotranspiration; its text reads
        /// "Potential evapotranspiration (mm):".
        /// </summary>
        private UltraLabel ulIncidentRadiationIntensity;
        private UltraLabel ulPotentialEvaporation;
        private UltraNumericEditor unePotentialEvapotranspiration;
        private UltraNumericEditor unePotentialEvaporation;
        private UltraButton ubCalculatePotentialEvaporation;

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless set elsewhere;
        /// Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Contructors

        public MeteorologicalDayPropertiesForm()
        {
            InitializeComponent();
        }


        public MeteorologicalDayPropertiesForm(Item currentItem) : base(currentItem)
        {
            InitializeComponent();
        }


        /// <summary>
        /// Each constructor builds the controls; the two that take items hand the current and
        /// parent item to PropertiesForm first.
        /// </summary>
        public MeteorologicalDayPropertiesForm(Item currentItem, Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Disposes the container only when disposing is true, then always lets the base release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        ///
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ulMeteorologicalDayID = new Infragistics.Win.Misc.UltraLabel();
            this.udteMeteorologicalDayID = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulRelativeHumidity = new Infragistics.Win.Misc.UltraLabel();
            this.uneRelativeHumidity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulPrecipitation = new Infragistics.Win.Misc.UltraLabel();
            this.unePrecipitation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulMaximumTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.uneMaximumTemperature = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulMinimumTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.uneMinimumTemperature = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAverageTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.uneAverageTemperature = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAverageWindSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.uneAverageWindSpeed = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInsolation = new Infragistics.Win.Misc.UltraLabel();
            this.uneInsolation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePotentialEvaporation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePotentialEvapotranspiration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulPotentialEvaporation = new Infragistics.Win.Misc.UltraLabel();
            this.ulIncidentRadiationIntensity = new Infragistics.Win.Misc.UltraLabel();
            this.ubCalculatePotentialEvaporation = new Infragistics.Win.Misc.UltraButton();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udteMeteorologicalDayID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneRelativeHumidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrecipitation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAverageTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAverageWindSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInsolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePotentialEvaporation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePotentialEvapotranspiration)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 406);
            this.panelButtons.Size = new System.Drawing.Size(426, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(83, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(179, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(275, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(402, 394);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(398, 368);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(398, 368);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(426, 406);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ubCalculatePotentialEvaporation);
            this.smartPanel.Controls.Add(this.ulIncidentRadiationIntensity);
            this.smartPanel.Controls.Add(this.ulPotentialEvaporation);
            this.smartPanel.Controls.Add(this.unePotentialEvapotranspiration);
            this.smartPanel.Controls.Add(this.unePotentialEvaporation);
            this.smartPanel.Controls.Add(this.ulMeteorologicalDayID);
            this.smartPanel.Controls.Add(this.udteMeteorologicalDayID);
            this.smartPanel.Controls.Add(this.ulRelativeHumidity);
            this.smartPanel.Controls.Add(this.uneRelativeHumidity);
            this.smartPanel.Controls.Add(this.ulPrecipitation);
            this.smartPanel.Controls.Add(this.unePrecipitation);
            this.smartPanel.Controls.Add(this.ulMaximumTemperature);
            this.smartPanel.Controls.Add(this.uneMaximumTemperature);
            this.smartPanel.Controls.Add(this.ulMinimumTemperature);
            this.smartPanel.Controls.Add(this.uneMinimumTemperature);
            this.smartPanel.Controls.Add(this.ulAverageTemperature);
            this.smartPanel.Controls.Add(this.uneAverageTemperature);
            this.smartPanel.Controls.Add(this.ulAverageWindSpeed);
            this.smartPanel.Controls.Add(this.uneAverageWindSpeed);
            this.smartPanel.Controls.Add(this.ulInsolation);
            this.smartPanel.Controls.Add(this.uneInsolation);
            this.smartPanel.Size = new System.Drawing.Size(398, 368);
            // 
            // ulMeteorologicalDayID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulMeteorologicalDayID.Appearance = appearance1;
            this.ulMeteorologicalDayID.Location = new System.Drawing.Point(24, 24);
            this.ulMeteorologicalDayID.Name = "ulMeteorologicalDayID";
            this.ulMeteorologicalDayID.Size = new System.Drawing.Size(217, 21);
            this.ulMeteorologicalDayID.TabIndex = 0;
            this.ulMeteorologicalDayID.Text = "Date:";
            // 
            // udteMeteorologicalDayID
            // 
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.udteMeteorologicalDayID.Appearance = appearance2;
            this.udteMeteorologicalDayID.Location = new System.Drawing.Point(247, 24);
            this.udteMeteorologicalDayID.MaskInput = "dd/mm/yyyy";
            this.udteMeteorologicalDayID.Name = "udteMeteorologicalDayID";
            this.udteMeteorologicalDayID.Size = new System.Drawing.Size(100, 21);
            this.udteMeteorologicalDayID.TabIndex = 0;
            this.udteMeteorologicalDayID.Value = null;
            // 
            // ulRelativeHumidity
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulRelativeHumidity.Appearance = appearance3;
            this.ulRelativeHumidity.Location = new System.Drawing.Point(24, 196);
            this.ulRelativeHumidity.Name = "ulRelativeHumidity";
            this.ulRelativeHumidity.Size = new System.Drawing.Size(217, 21);
            this.ulRelativeHumidity.TabIndex = 2;
            this.ulRelativeHumidity.Text = "Relative humidity (%) :";
            // 
            // uneRelativeHumidity
            // 
            this.uneRelativeHumidity.Location = new System.Drawing.Point(247, 196);
            this.uneRelativeHumidity.MaskInput = "nnn";
            this.uneRelativeHumidity.MaxValue = 100;
            this.uneRelativeHumidity.MinValue = 0;
            this.uneRelativeHumidity.Name = "uneRelativeHumidity";
            this.uneRelativeHumidity.Nullable = true;
            this.uneRelativeHumidity.PromptChar = ' ';
            this.uneRelativeHumidity.Size = new System.Drawing.Size(100, 21);
            this.uneRelativeHumidity.TabIndex = 5;
            // 
            // ulPrecipitation
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulPrecipitation.Appearance = appearance4;
            this.ulPrecipitation.Location = new System.Drawing.Point(24, 54);
            this.ulPrecipitation.Name = "ulPrecipitation";
            this.ulPrecipitation.Size = new System.Drawing.Size(217, 21);
            this.ulPrecipitation.TabIndex = 4;
            this.ulPrecipitation.Text = "Daily precipitation (mm) :";
            // 
            // unePrecipitation
            // 
            this.unePrecipitation.Location = new System.Drawing.Point(247, 54);
            this.unePrecipitation.MaskInput = "nnn.n";
            this.unePrecipitation.MaxValue = 999;
            this.unePrecipitation.MinValue = 0;
            this.unePrecipitation.Name = "unePrecipitation";
            this.unePrecipitation.Nullable = true;
            this.unePrecipitation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePrecipitation.PromptChar = ' ';
            this.unePrecipitation.Size = new System.Drawing.Size(100, 21);
            this.unePrecipitation.TabIndex = 1;
            // 
            // ulMaximumTemperature
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulMaximumTemperature.Appearance = appearance5;
            this.ulMaximumTemperature.Location = new System.Drawing.Point(24, 94);
            this.ulMaximumTemperature.Name = "ulMaximumTemperature";
            this.ulMaximumTemperature.Size = new System.Drawing.Size(217, 21);
            this.ulMaximumTemperature.TabIndex = 6;
            this.ulMaximumTemperature.Text = "Maximum temperature (ºC) :";
            // 
            // uneMaximumTemperature
            // 
            this.uneMaximumTemperature.Location = new System.Drawing.Point(247, 94);
            this.uneMaximumTemperature.MaskInput = "-nn.n";
            this.uneMaximumTemperature.MaxValue = 99;
            this.uneMaximumTemperature.MinValue = -99;
            this.uneMaximumTemperature.Name = "uneMaximumTemperature";
            this.uneMaximumTemperature.Nullable = true;
            this.uneMaximumTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMaximumTemperature.PromptChar = ' ';
            this.uneMaximumTemperature.Size = new System.Drawing.Size(100, 21);
            this.uneMaximumTemperature.TabIndex = 2;
            // 
            // ulMinimumTemperature
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ulMinimumTemperature.Appearance = appearance6;
            this.ulMinimumTemperature.Location = new System.Drawing.Point(24, 124);
            this.ulMinimumTemperature.Name = "ulMinimumTemperature";
            this.ulMinimumTemperature.Size = new System.Drawing.Size(217, 21);
            this.ulMinimumTemperature.TabIndex = 8;
            this.ulMinimumTemperature.Text = "Minimum temperature (ºC) :";
            // 
            // uneMinimumTemperature
            // 
            this.uneMinimumTemperature.Location = new System.Drawing.Point(247, 124);
            this.uneMinimumTemperature.MaskInput = "-nn.n";
            this.uneMinimumTemperature.MaxValue = 99;
            this.uneMinimumTemperature.MinValue = -99;
            this.uneMinimumTemperature.Name = "uneMinimumTemperature";
            this.uneMinimumTemperature.Nullable = true;
            this.uneMinimumTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMinimumTemperature.PromptChar = ' ';
            this.uneMinimumTemperature.Size = new System.Drawing.Size(100, 21);
            this.uneMinimumTemperature.TabIndex = 3;
            // 
            // ulAverageTemperature
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ulAverageTemperature.Appearance = appearance7;
            this.ulAverageTemperature.Location = new System.Drawing.Point(24, 154);
            this.ulAverageTemperature.Name = "ulAverageTemperature";
            this.ulAverageTemperature.Size = new System.Drawing.Size(217, 21);
            this.ulAverageTemperature.TabIndex = 10;
            this.ulAverageTemperature.Text = "Average temperature (ºC) :";
            // 
            // uneAverageTemperature
            // 
            this.uneAverageTemperature.Location = new System.Drawing.Point(247, 154);
            this.uneAverageTemperature.MaskInput = "-nn.n";
            this.uneAverageTemperature.MaxValue = 99;
            this.uneAverageTemperature.MinValue = -99;
            this.uneAverageTemperature.Name = "uneAverageTemperature";
            this.uneAverageTemperature.Nullable = true;
            this.uneAverageTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAverageTemperature.PromptChar = ' ';
            this.uneAverageTemperature.Size = new System.Drawing.Size(100, 21);
            this.uneAverageTemperature.TabIndex = 4;
            // 
            // ulAverageWindSpeed
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ulAverageWindSpeed.Appearance = appearance8;
            this.ulAverageWindSpeed.Location = new System.Drawing.Point(24, 226);
            this.ulAverageWindSpeed.Name = "ulAverageWindSpeed";
            this.ulAverageWindSpeed.Size = new System.Drawing.Size(217, 21);
            this.ulAverageWindSpeed.TabIndex = 12;
            this.ulAverageWindSpeed.Text = "Average wind speed (Km/h) :";
            // 
            // uneAverageWindSpeed
            // 
            this.uneAverageWindSpeed.Location = new System.Drawing.Point(247, 226);
            this.uneAverageWindSpeed.MaskInput = "nn.nnn";
            this.uneAverageWindSpeed.MaxValue = 99;
            this.uneAverageWindSpeed.MinValue = 0;
            this.uneAverageWindSpeed.Name = "uneAverageWindSpeed";
            this.uneAverageWindSpeed.Nullable = true;
            this.uneAverageWindSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAverageWindSpeed.PromptChar = ' ';
            this.uneAverageWindSpeed.Size = new System.Drawing.Size(100, 21);
            this.uneAverageWindSpeed.TabIndex = 6;
            // 
            // ulInsolation
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ulInsolation.Appearance = appearance9;
            this.ulInsolation.Location = new System.Drawing.Point(24, 256);
            this.ulInsolation.Name = "ulInsolation";
            this.ulInsolation.Size = new System.Drawing.Size(217, 21);
            this.ulInsolation.TabIndex = 14;
            this.ulInsolation.Text = "Insolation (hours):";
            // 
            // uneInsolation
            // 
            this.uneInsolation.Location = new System.Drawing.Point(247, 256);
            this.uneInsolation.MaskInput = "nn.n";
            this.uneInsolation.MaxValue = 24;
            this.uneInsolation.MinValue = 0;
            this.uneInsolation.Name = "uneInsolation";
            this.uneInsolation.Nullable = true;
            this.uneInsolation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInsolation.PromptChar = ' ';
            this.uneInsolation.Size = new System.Drawing.Size(100, 21);
            this.uneInsolation.TabIndex = 7;
            // 
            // unePotentialEvaporation
            // 
            appearance10.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.unePotentialEvaporation.Appearance = appearance10;
            this.unePotentialEvaporation.Enabled = false;
            this.unePotentialEvaporation.Location = new System.Drawing.Point(247, 298);
            this.unePotentialEvaporation.MaskInput = "nnn.nnnnnn";
            this.unePotentialEvaporation.MaxValue = 999;
            this.unePotentialEvaporation.MinValue = 0;
            this.unePotentialEvaporation.Name = "unePotentialEvaporation";
            this.unePotentialEvaporation.Nullable = true;
            this.unePotentialEvaporation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePotentialEvaporation.PromptChar = ' ';
            this.unePotentialEvaporation.Size = new System.Drawing.Size(100, 21);
            this.unePotentialEvaporation.TabIndex = 8;
            // 
            // unePotentialEvapotranspiration
            // 
            appearance11.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.unePotentialEvapotranspiration.Appearance = appearance11;
            this.unePotentialEvapotranspiration.Enabled = false;
            this.unePotentialEvapotranspiration.Location = new System.Drawing.Point(247, 328);
            this.unePotentialEvapotranspiration.MaskInput = "nnn.nnnnnn";
            this.unePotentialEvapotranspiration.MaxValue = 999;
            this.unePotentialEvapotranspiration.MinValue = 0;
            this.unePotentialEvapotranspiration.Name = "unePotentialEvapotranspiration";
            this.unePotentialEvapotranspiration.Nullable = true;
            this.unePotentialEvapotranspiration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePotentialEvapotranspiration.PromptChar = ' ';
            this.unePotentialEvapotranspiration.Size = new System.Drawing.Size(100, 21);
            this.unePotentialEvapotranspiration.TabIndex = 10;
            // 
            // ulPotentialEvaporation
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ulPotentialEvaporation.Appearance = appearance12;
            this.ulPotentialEvaporation.Location = new System.Drawing.Point(24, 299);
            this.ulPotentialEvaporation.Name = "ulPotentialEvaporation";
            this.ulPotentialEvaporation.Size = new System.Drawing.Size(217, 21);
            this.ulPotentialEvaporation.TabIndex = 17;
            this.ulPotentialEvaporation.Text = "Potential evaporation (mm):";
            // 
            // ulIncidentRadiationIntensity
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ulIncidentRadiationIntensity.Appearance = appearance13;
            this.ulIncidentRadiationIntensity.Location = new System.Drawing.Point(24, 329);
            this.ulIncidentRadiationIntensity.Name = "ulIncidentRadiationIntensity";
            this.ulIncidentRadiationIntensity.Size = new System.Drawing.Size(217, 21);
            this.ulIncidentRadiationIntensity.TabIndex = 18;
            this.ulIncidentRadiationIntensity.Text = "Potential evapotranspiration (mm):";
            // 
            // ubCalculatePotentialEvaporation
            // 
            this.ubCalculatePotentialEvaporation.Location = new System.Drawing.Point(353, 298);
            this.ubCalculatePotentialEvaporation.Name = "ubCalculatePotentialEvaporation";
            this.ubCalculatePotentialEvaporation.Size = new System.Drawing.Size(27, 27);
            this.ubCalculatePotentialEvaporation.TabIndex = 9;
            this.ubCalculatePotentialEvaporation.Text = "...";
            this.ubCalculatePotentialEvaporation.Click += new System.EventHandler(this.ubCalculatePotentialEvaporation_Click);
            // 
            // MeteorologicalDayPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(426, 452);
            this.Name = "MeteorologicalDayPropertiesForm";
            this.Text = "MeteorologicalDay";
            this.Load += new System.EventHandler(this.MeteorologicalDayPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udteMeteorologicalDayID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneRelativeHumidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrecipitation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAverageTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAverageWindSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInsolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePotentialEvaporation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePotentialEvapotranspiration)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Events

        /// <summary>
        /// For a new item, ParentItem must carry MeteorologicalYearID and MeteorologicalModelID
        /// columns and MainDataTable must already have a row 0. The defaults are written before the
        /// bindings are added, so the editors pick them up when bound.
        /// </summary>
        private void MeteorologicalDayPropertiesForm_Load(object sender, EventArgs e)
        {
            if (IsNewItem)
            {
                // Example: a year of 2001 gives a default date of 1 Jan 2001 and a picker range of
                // 1 Jan to 31 Dec 2001. A null Data converts to 0, and new DateTime(0, 1, 1) then
                // throws ArgumentOutOfRangeException.
                int year = Convert.ToInt32(ParentItem.Columns["MeteorologicalYearID"].Data);

                MainDataTable.Rows[0]["MeteorologicalModelID"] =
                    ParentItem.Columns["MeteorologicalModelID"].Data;

                MainDataTable.Rows[0]["MeteorologicalDayID"] = new DateTime(year,
                   1, 1);

                udteMeteorologicalDayID.MinDate = new DateTime(year, 1, 1);
                udteMeteorologicalDayID.MaxDate = new DateTime(year, 12, 31);
                
                // Focusing the date editor and selecting its text lets typing replace the January
                // 1 default.
                ActiveControl = udteMeteorologicalDayID;
                udteMeteorologicalDayID.SelectAll();
            }

            // cargar los data bindings
            udteMeteorologicalDayID.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.MeteorologicalDayID");
            // Each binding uses the "MeteorologicalDay.Column" path, so MainDataSet needs a table
            // named MeteorologicalDay with these exact column names.
            uneRelativeHumidity.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.RelativeHumidity");
            unePrecipitation.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.Precipitation");
            uneMaximumTemperature.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.MaximumTemperature");
            uneMinimumTemperature.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.MinimumTemperature");
            uneAverageTemperature.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.AverageTemperature");
            uneAverageWindSpeed.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.AverageWindSpeed");
            uneInsolation.DataBindings.Add("Value", MainDataSet, 
                "MeteorologicalDay.Insolation");
            // Both computed editors are disabled, so these two bindings only display stored values
            // or those written by CalculatePotentialEvaporation.
            unePotentialEvaporation.DataBindings.Add("Value", MainDataSet,
                "MeteorologicalDay.PotentialEvaporation");
            unePotentialEvapotranspiration.DataBindings.Add("Value", MainDataSet,
                "MeteorologicalDay.PotentialEvapotranspiration");
        }

        #endregion

        #region Protected Methods

        private void ubCalculatePotentialEvaporation_Click(object sender, EventArgs e)
        {
            CalculatePotentialEvaporation();
        }


        /// <summary>
        /// When the form edits an existing day, the date cannot be changed; the bound value stays
        /// as it was loaded.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            udteMeteorologicalDayID.Enabled = false;
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Needs MeteorologicalModelID in row 0 to find the latitude. The calculation is refused
        /// with a message if the date, humidity, average temperature, wind speed or insolation is
        /// DBNull.
        /// </summary>
        private void CalculatePotentialEvaporation()
        {
            DataRow meteorologicalDayRow = MainDataTable.Rows[0];

            MeteorologicalModelServices meteorologicalModelService = 
                new MeteorologicalModelServices();

            int meteorologicalModelLatitude =
                meteorologicalModelService.GetMeteorologicalModelLatitude(
                    Convert.ToInt32(meteorologicalDayRow["MeteorologicalModelID"]));

            EvaporationLatitudeParameterServices evaporationLatitudeParameterService =
                new EvaporationLatitudeParameterServices();

            // The arrays have 13 slots so that indices 1 to 12 match DateTime.Month; index 0 is
            // never filled or read.
            double[] monthlyIlluminatedHours = new double[13];
            int[] monthlyLatitudeParameters = new int[13];

            // All twelve lookups run before the null check, so they also run when the calculation
            // is then refused.
            for (int i = 1; i <= 12; i++)
            {
                evaporationLatitudeParameterService.GetEvaporationParameters(
                    meteorologicalModelLatitude, i, out monthlyIlluminatedHours[i],
                    out monthlyLatitudeParameters[i]);
            }
            // Precipitation and the maximum and minimum temperatures are not checked, because they
            // are never passed to the calculator.
            if (meteorologicalDayRow["MeteorologicalDayID"] == DBNull.Value ||
                meteorologicalDayRow["RelativeHumidity"] == DBNull.Value ||
                meteorologicalDayRow["AverageTemperature"] == DBNull.Value ||
                meteorologicalDayRow["AverageWindSpeed"] == DBNull.Value ||
                meteorologicalDayRow["Insolation"] == DBNull.Value)
            {
                MessageBox.Show("In order to calculate potential evaporation,\r\n" +
                   "humidity, average temperature, average wind speed\r\n" +
                   "and insolation can't be null.");
            }
            else
            {
                DateTime meteorologicalDayDate =
                    Convert.ToDateTime(meteorologicalDayRow["MeteorologicalDayID"]);

                int relativeHumidity =
                    Convert.ToInt32(meteorologicalDayRow["RelativeHumidity"]);

                double averageTemperature = Convert.ToDouble(
                    meteorologicalDayRow["AverageTemperature"]);

                double averageWindSpeed = Convert.ToDouble(
                    meteorologicalDayRow["AverageWindSpeed"]);

                double insolation = Convert.ToDouble(
                    meteorologicalDayRow["Insolation"]);

                double potentialEvaporation, potentialEvapotranspiration;

                // Only the day's month picks the parameters. Example: 15 Mar gives Month 3, so
                // monthlyIlluminatedHours[3] and monthlyLatitudeParameters[3] are used.
                Calculator.GetPotencialEvaporation(monthlyIlluminatedHours[meteorologicalDayDate.Month],
                     monthlyLatitudeParameters[meteorologicalDayDate.Month], averageTemperature,
                     insolation, relativeHumidity, averageWindSpeed, out potentialEvaporation,
                     out potentialEvapotranspiration);

                // Each result is clamped to zero separately, so a single calculation can show two
                // warnings.
                if (potentialEvaporation < 0)
                {
                    potentialEvaporation = 0;

                    MessageBox.Show("Potential Evaporation is lower than zero.\r\n" +
                       "It has been converted to zero.", "Warning", MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
                }

                if (potentialEvapotranspiration < 0)
                {
                    potentialEvapotranspiration = 0;

                    MessageBox.Show("Potential Evapotranspiration is lower than zero.\r\n" +
                       "It has been converted to zero.", "Warning", MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
                }

                // Results go into the data row only. If the row has no usable date or the inputs
                // are null, the previous values are left untouched.
                meteorologicalDayRow["PotentialEvaporation"] = potentialEvaporation;
                meteorologicalDayRow["PotentialEvapotranspiration"] =
                    potentialEvapotranspiration;
            }
        }

        #endregion
    }
}

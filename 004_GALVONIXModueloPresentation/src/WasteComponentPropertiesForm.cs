/*
 * Edits one waste-component record in a properties dialog built on PropertiesForm.
 * InitializeComponent lays out a general panel with code, name and description, and a Composition
 * tab with composition, biodegradability and other-characteristics groups. On Load, a new record
 * gets its model ID, its next component ID and, under a parent component, copies of the parent's
 * values. For an existing record, the service may disable ubAceptar and ubAplicar. Load then binds
 * each editor to a WasteComponent column of MainDataSet. Each of the six composition editors
 * recomputes the read-only total when its value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Common;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// The class is not partial, so panelButtons, ultraTabControl, ultraTabPageControl1, smartPanel
    /// and the three buttons used in InitializeComponent must be inherited from PropertiesForm.
    /// </summary>
    public class WasteComponentPropertiesForm : PropertiesForm
    {
        private Infragistics.Win.Misc.UltraLabel ulComponentID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneComponentID;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ugbComposition;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTotalComposition;
        private Infragistics.Win.Misc.UltraLabel ulTotalComposition;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCarbonContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAshesContent;
        private Infragistics.Win.Misc.UltraLabel ulAshesContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSulphurContent;
        private Infragistics.Win.Misc.UltraLabel ulSulphurContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNitrogenContent;
        private Infragistics.Win.Misc.UltraLabel ulNitrogenContent;
        private Infragistics.Win.Misc.UltraLabel ulCarbonContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneOxygenContent;
        private Infragistics.Win.Misc.UltraLabel ulOxygenContent;
        private Infragistics.Win.Misc.UltraLabel ulHydrogenContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHydrogenContent;
        private Infragistics.Win.Misc.UltraLabel ulBiodegradableFraction;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneBiodegradableFraction;
        private Infragistics.Win.Misc.UltraLabel ulBiodegradability;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceBiodegradability;
        private Infragistics.Win.Misc.UltraLabel ulGlobalMoistureContent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGlobalMoistureContent;
        private Infragistics.Win.Misc.UltraLabel ulGlobalDensity;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGlobalDensity;
        private Infragistics.Win.Misc.UltraLabel ulCalorificPower;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCalorificPower;
        private Infragistics.Win.Misc.UltraGroupBox ugbBiodegradability;
        private Infragistics.Win.Misc.UltraGroupBox ugbOtherCharacteristics;
        /// <summary>
        /// Starts null and is never assigned in this class, so Dispose only releases it if
        /// something else fills it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WasteComponentPropertiesForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The Item arguments go only to the base constructor; Load later reads IsNewItem,
        /// ParentItem and MainDataTable from the base.
        /// </summary>
        public WasteComponentPropertiesForm(Item currentItem) : base(currentItem)
        {
            this.InitializeComponent();
        }

        public WasteComponentPropertiesForm(Item currentItem, Item parentItem) : base(currentItem, parentItem)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base
        /// release the inherited controls.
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
        /// Builds every control with layout suspended and resumes it at the end. It also wires the
        /// six composition ValueChanged handlers and the Load handler, so those run only after this
        /// has been called.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbBiodegradability = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulBiodegradableFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uceBiodegradability = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulBiodegradability = new Infragistics.Win.Misc.UltraLabel();
            this.uneBiodegradableFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbOtherCharacteristics = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulGlobalMoistureContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneCalorificPower = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCalorificPower = new Infragistics.Win.Misc.UltraLabel();
            this.uneGlobalDensity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulGlobalDensity = new Infragistics.Win.Misc.UltraLabel();
            this.uneGlobalMoistureContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbComposition = new Infragistics.Win.Misc.UltraGroupBox();
            this.uneTotalComposition = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulTotalComposition = new Infragistics.Win.Misc.UltraLabel();
            this.uneCarbonContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneAshesContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAshesContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneSulphurContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSulphurContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneNitrogenContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulNitrogenContent = new Infragistics.Win.Misc.UltraLabel();
            this.ulCarbonContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneOxygenContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOxygenContent = new Infragistics.Win.Misc.UltraLabel();
            this.ulHydrogenContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneHydrogenContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulComponentID = new Infragistics.Win.Misc.UltraLabel();
            this.uneComponentID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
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
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBiodegradability)).BeginInit();
            this.ugbBiodegradability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiodegradability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBiodegradableFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbOtherCharacteristics)).BeginInit();
            this.ugbOtherCharacteristics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCalorificPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalMoistureContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbComposition)).BeginInit();
            this.ugbComposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotalComposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCarbonContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAshesContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSulphurContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNitrogenContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOxygenContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydrogenContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneComponentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 311);
            this.panelButtons.Size = new System.Drawing.Size(579, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(282, 12);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(378, 12);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(474, 12);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Size = new System.Drawing.Size(555, 299);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Composition";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Composition";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(551, 272);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(551, 272);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(579, 311);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulComponentID);
            this.smartPanel.Controls.Add(this.uneComponentID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Size = new System.Drawing.Size(551, 272);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugbBiodegradability);
            this.ultraTabPageControl2.Controls.Add(this.ugbOtherCharacteristics);
            this.ultraTabPageControl2.Controls.Add(this.ugbComposition);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(551, 272);
            // 
            // ugbBiodegradability
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ugbBiodegradability.Appearance = appearance9;
            this.ugbBiodegradability.Controls.Add(this.ulBiodegradableFraction);
            this.ugbBiodegradability.Controls.Add(this.uceBiodegradability);
            this.ugbBiodegradability.Controls.Add(this.ulBiodegradability);
            this.ugbBiodegradability.Controls.Add(this.uneBiodegradableFraction);
            this.ugbBiodegradability.Location = new System.Drawing.Point(183, 15);
            this.ugbBiodegradability.Name = "ugbBiodegradability";
            this.ugbBiodegradability.Size = new System.Drawing.Size(351, 107);
            this.ugbBiodegradability.TabIndex = 1;
            this.ugbBiodegradability.Text = "Biodegradability";
            // 
            // ulBiodegradableFraction
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextVAlignAsString = "Middle";
            this.ulBiodegradableFraction.Appearance = appearance10;
            this.ulBiodegradableFraction.Location = new System.Drawing.Point(10, 65);
            this.ulBiodegradableFraction.Name = "ulBiodegradableFraction";
            this.ulBiodegradableFraction.Size = new System.Drawing.Size(208, 21);
            this.ulBiodegradableFraction.TabIndex = 29;
            this.ulBiodegradableFraction.Text = "Biodegradable Fraction (%):";
            // 
            // uceBiodegradability
            // 
            valueListItem4.DisplayText = "<none>";
            valueListItem5.DataValue = "R";
            valueListItem5.DisplayText = "Readily";
            valueListItem6.DataValue = "S";
            valueListItem6.DisplayText = "Slowly";
            valueListItem7.DataValue = "I";
            valueListItem7.DisplayText = "Inert ";
            this.uceBiodegradability.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.uceBiodegradability.Location = new System.Drawing.Point(261, 33);
            this.uceBiodegradability.Name = "uceBiodegradability";
            this.uceBiodegradability.Size = new System.Drawing.Size(75, 24);
            this.uceBiodegradability.TabIndex = 0;
            // 
            // ulBiodegradability
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.ulBiodegradability.Appearance = appearance2;
            this.ulBiodegradability.Location = new System.Drawing.Point(10, 35);
            this.ulBiodegradability.Name = "ulBiodegradability";
            this.ulBiodegradability.Size = new System.Drawing.Size(208, 21);
            this.ulBiodegradability.TabIndex = 31;
            this.ulBiodegradability.Text = "Biodegradability:";
            // 
            // uneBiodegradableFraction
            // 
            this.uneBiodegradableFraction.Location = new System.Drawing.Point(261, 63);
            this.uneBiodegradableFraction.MaskInput = "nnn";
            this.uneBiodegradableFraction.MaxValue = 100;
            this.uneBiodegradableFraction.MinValue = 0;
            this.uneBiodegradableFraction.Name = "uneBiodegradableFraction";
            this.uneBiodegradableFraction.Nullable = true;
            this.uneBiodegradableFraction.PromptChar = ' ';
            this.uneBiodegradableFraction.Size = new System.Drawing.Size(75, 24);
            this.uneBiodegradableFraction.TabIndex = 1;
            // 
            // ugbOtherCharacteristics
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ugbOtherCharacteristics.Appearance = appearance3;
            this.ugbOtherCharacteristics.Controls.Add(this.ulGlobalMoistureContent);
            this.ugbOtherCharacteristics.Controls.Add(this.uneCalorificPower);
            this.ugbOtherCharacteristics.Controls.Add(this.ulCalorificPower);
            this.ugbOtherCharacteristics.Controls.Add(this.uneGlobalDensity);
            this.ugbOtherCharacteristics.Controls.Add(this.ulGlobalDensity);
            this.ugbOtherCharacteristics.Controls.Add(this.uneGlobalMoistureContent);
            this.ugbOtherCharacteristics.Location = new System.Drawing.Point(183, 127);
            this.ugbOtherCharacteristics.Name = "ugbOtherCharacteristics";
            this.ugbOtherCharacteristics.Size = new System.Drawing.Size(351, 129);
            this.ugbOtherCharacteristics.TabIndex = 2;
            this.ugbOtherCharacteristics.Text = "Other characteristics";
            // 
            // ulGlobalMoistureContent
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.ulGlobalMoistureContent.Appearance = appearance4;
            this.ulGlobalMoistureContent.Location = new System.Drawing.Point(10, 32);
            this.ulGlobalMoistureContent.Name = "ulGlobalMoistureContent";
            this.ulGlobalMoistureContent.Size = new System.Drawing.Size(245, 21);
            this.ulGlobalMoistureContent.TabIndex = 33;
            this.ulGlobalMoistureContent.Text = "Global Moisture Content (% wet weigth):";
            // 
            // uneCalorificPower
            // 
            this.uneCalorificPower.Location = new System.Drawing.Point(261, 90);
            this.uneCalorificPower.MaskInput = "nnnnn.nn";
            this.uneCalorificPower.MaxValue = 99999;
            this.uneCalorificPower.MinValue = 0;
            this.uneCalorificPower.Name = "uneCalorificPower";
            this.uneCalorificPower.Nullable = true;
            this.uneCalorificPower.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCalorificPower.PromptChar = ' ';
            this.uneCalorificPower.Size = new System.Drawing.Size(75, 24);
            this.uneCalorificPower.TabIndex = 2;
            // 
            // ulCalorificPower
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.ulCalorificPower.Appearance = appearance6;
            this.ulCalorificPower.Location = new System.Drawing.Point(10, 92);
            this.ulCalorificPower.Name = "ulCalorificPower";
            this.ulCalorificPower.Size = new System.Drawing.Size(245, 21);
            this.ulCalorificPower.TabIndex = 37;
            this.ulCalorificPower.Text = "Calorific Power (kcal/kg dry weight):";
            // 
            // uneGlobalDensity
            // 
            this.uneGlobalDensity.Location = new System.Drawing.Point(261, 60);
            this.uneGlobalDensity.MaskInput = "n.nn";
            this.uneGlobalDensity.MaxValue = 9;
            this.uneGlobalDensity.MinValue = 0;
            this.uneGlobalDensity.Name = "uneGlobalDensity";
            this.uneGlobalDensity.Nullable = true;
            this.uneGlobalDensity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGlobalDensity.PromptChar = ' ';
            this.uneGlobalDensity.Size = new System.Drawing.Size(75, 24);
            this.uneGlobalDensity.TabIndex = 1;
            // 
            // ulGlobalDensity
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.ulGlobalDensity.Appearance = appearance7;
            this.ulGlobalDensity.Location = new System.Drawing.Point(10, 62);
            this.ulGlobalDensity.Name = "ulGlobalDensity";
            this.ulGlobalDensity.Size = new System.Drawing.Size(245, 21);
            this.ulGlobalDensity.TabIndex = 35;
            this.ulGlobalDensity.Text = "Global Density (wet weigth T/m3):";
            // 
            // uneGlobalMoistureContent
            // 
            this.uneGlobalMoistureContent.Location = new System.Drawing.Point(261, 30);
            this.uneGlobalMoistureContent.MaskInput = "nnn.nn";
            this.uneGlobalMoistureContent.MaxValue = 999;
            this.uneGlobalMoistureContent.MinValue = 0;
            this.uneGlobalMoistureContent.Name = "uneGlobalMoistureContent";
            this.uneGlobalMoistureContent.Nullable = true;
            this.uneGlobalMoistureContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGlobalMoistureContent.PromptChar = ' ';
            this.uneGlobalMoistureContent.Size = new System.Drawing.Size(75, 24);
            this.uneGlobalMoistureContent.TabIndex = 0;
            // 
            // ugbComposition
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ugbComposition.Appearance = appearance8;
            this.ugbComposition.Controls.Add(this.uneTotalComposition);
            this.ugbComposition.Controls.Add(this.ulTotalComposition);
            this.ugbComposition.Controls.Add(this.uneCarbonContent);
            this.ugbComposition.Controls.Add(this.uneAshesContent);
            this.ugbComposition.Controls.Add(this.ulAshesContent);
            this.ugbComposition.Controls.Add(this.uneSulphurContent);
            this.ugbComposition.Controls.Add(this.ulSulphurContent);
            this.ugbComposition.Controls.Add(this.uneNitrogenContent);
            this.ugbComposition.Controls.Add(this.ulNitrogenContent);
            this.ugbComposition.Controls.Add(this.ulCarbonContent);
            this.ugbComposition.Controls.Add(this.uneOxygenContent);
            this.ugbComposition.Controls.Add(this.ulOxygenContent);
            this.ugbComposition.Controls.Add(this.ulHydrogenContent);
            this.ugbComposition.Controls.Add(this.uneHydrogenContent);
            this.ugbComposition.Location = new System.Drawing.Point(13, 14);
            this.ugbComposition.Name = "ugbComposition";
            this.ugbComposition.Size = new System.Drawing.Size(164, 242);
            this.ugbComposition.TabIndex = 0;
            this.ugbComposition.Text = "Composition (%)";
            // 
            // uneTotalComposition
            // 
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneTotalComposition.Appearance = appearance11;
            this.uneTotalComposition.Enabled = false;
            this.uneTotalComposition.Location = new System.Drawing.Point(97, 204);
            this.uneTotalComposition.MaskInput = "nnn.nn";
            this.uneTotalComposition.MaxValue = 999;
            this.uneTotalComposition.MinValue = 0;
            this.uneTotalComposition.Name = "uneTotalComposition";
            this.uneTotalComposition.Nullable = true;
            this.uneTotalComposition.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTotalComposition.PromptChar = ' ';
            this.uneTotalComposition.Size = new System.Drawing.Size(45, 24);
            this.uneTotalComposition.TabIndex = 6;
            // 
            // ulTotalComposition
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ulTotalComposition.Appearance = appearance12;
            this.ulTotalComposition.Location = new System.Drawing.Point(16, 206);
            this.ulTotalComposition.Name = "ulTotalComposition";
            this.ulTotalComposition.Size = new System.Drawing.Size(75, 21);
            this.ulTotalComposition.TabIndex = 18;
            this.ulTotalComposition.Text = "Total:";
            // 
            // uneCarbonContent
            // 
            this.uneCarbonContent.Location = new System.Drawing.Point(97, 24);
            this.uneCarbonContent.MaskInput = "nnn.nn";
            this.uneCarbonContent.MaxValue = 100;
            this.uneCarbonContent.MinValue = 0;
            this.uneCarbonContent.Name = "uneCarbonContent";
            this.uneCarbonContent.Nullable = true;
            this.uneCarbonContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCarbonContent.PromptChar = ' ';
            this.uneCarbonContent.Size = new System.Drawing.Size(45, 24);
            this.uneCarbonContent.TabIndex = 0;
            this.uneCarbonContent.ValueChanged += new System.EventHandler(this.uneCarbonContent_ValueChanged);
            // 
            // uneAshesContent
            // 
            this.uneAshesContent.Location = new System.Drawing.Point(97, 174);
            this.uneAshesContent.MaskInput = "nnn.nn";
            this.uneAshesContent.MaxValue = 100;
            this.uneAshesContent.MinValue = 0;
            this.uneAshesContent.Name = "uneAshesContent";
            this.uneAshesContent.Nullable = true;
            this.uneAshesContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAshesContent.PromptChar = ' ';
            this.uneAshesContent.Size = new System.Drawing.Size(45, 24);
            this.uneAshesContent.TabIndex = 5;
            this.uneAshesContent.ValueChanged += new System.EventHandler(this.uneAshesContent_ValueChanged);
            // 
            // ulAshesContent
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ulAshesContent.Appearance = appearance13;
            this.ulAshesContent.Location = new System.Drawing.Point(16, 176);
            this.ulAshesContent.Name = "ulAshesContent";
            this.ulAshesContent.Size = new System.Drawing.Size(75, 21);
            this.ulAshesContent.TabIndex = 16;
            this.ulAshesContent.Text = "Ashes:";
            // 
            // uneSulphurContent
            // 
            this.uneSulphurContent.Location = new System.Drawing.Point(97, 144);
            this.uneSulphurContent.MaskInput = "nnn.nn";
            this.uneSulphurContent.MaxValue = 100;
            this.uneSulphurContent.MinValue = 0;
            this.uneSulphurContent.Name = "uneSulphurContent";
            this.uneSulphurContent.Nullable = true;
            this.uneSulphurContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSulphurContent.PromptChar = ' ';
            this.uneSulphurContent.Size = new System.Drawing.Size(45, 24);
            this.uneSulphurContent.TabIndex = 4;
            this.uneSulphurContent.ValueChanged += new System.EventHandler(this.uneSulphurContent_ValueChanged);
            // 
            // ulSulphurContent
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ulSulphurContent.Appearance = appearance14;
            this.ulSulphurContent.Location = new System.Drawing.Point(16, 146);
            this.ulSulphurContent.Name = "ulSulphurContent";
            this.ulSulphurContent.Size = new System.Drawing.Size(75, 21);
            this.ulSulphurContent.TabIndex = 14;
            this.ulSulphurContent.Text = "Sulphur:";
            // 
            // uneNitrogenContent
            // 
            this.uneNitrogenContent.Location = new System.Drawing.Point(97, 114);
            this.uneNitrogenContent.MaskInput = "nnn.nn";
            this.uneNitrogenContent.MaxValue = 100;
            this.uneNitrogenContent.MinValue = 0;
            this.uneNitrogenContent.Name = "uneNitrogenContent";
            this.uneNitrogenContent.Nullable = true;
            this.uneNitrogenContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneNitrogenContent.PromptChar = ' ';
            this.uneNitrogenContent.Size = new System.Drawing.Size(45, 24);
            this.uneNitrogenContent.TabIndex = 3;
            this.uneNitrogenContent.ValueChanged += new System.EventHandler(this.uneNitrogenContent_ValueChanged);
            // 
            // ulNitrogenContent
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ulNitrogenContent.Appearance = appearance15;
            this.ulNitrogenContent.Location = new System.Drawing.Point(16, 116);
            this.ulNitrogenContent.Name = "ulNitrogenContent";
            this.ulNitrogenContent.Size = new System.Drawing.Size(75, 21);
            this.ulNitrogenContent.TabIndex = 12;
            this.ulNitrogenContent.Text = "Nitrogen:";
            // 
            // ulCarbonContent
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ulCarbonContent.Appearance = appearance16;
            this.ulCarbonContent.Location = new System.Drawing.Point(16, 26);
            this.ulCarbonContent.Name = "ulCarbonContent";
            this.ulCarbonContent.Size = new System.Drawing.Size(75, 21);
            this.ulCarbonContent.TabIndex = 6;
            this.ulCarbonContent.Text = "Carbon:";
            // 
            // uneOxygenContent
            // 
            this.uneOxygenContent.Location = new System.Drawing.Point(97, 84);
            this.uneOxygenContent.MaskInput = "nnn.nn";
            this.uneOxygenContent.MaxValue = 100;
            this.uneOxygenContent.MinValue = 0;
            this.uneOxygenContent.Name = "uneOxygenContent";
            this.uneOxygenContent.Nullable = true;
            this.uneOxygenContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneOxygenContent.PromptChar = ' ';
            this.uneOxygenContent.Size = new System.Drawing.Size(45, 24);
            this.uneOxygenContent.TabIndex = 2;
            this.uneOxygenContent.ValueChanged += new System.EventHandler(this.uneOxygenContent_ValueChanged);
            // 
            // ulOxygenContent
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.ulOxygenContent.Appearance = appearance17;
            this.ulOxygenContent.Location = new System.Drawing.Point(16, 86);
            this.ulOxygenContent.Name = "ulOxygenContent";
            this.ulOxygenContent.Size = new System.Drawing.Size(75, 21);
            this.ulOxygenContent.TabIndex = 10;
            this.ulOxygenContent.Text = "Oxygen:";
            // 
            // ulHydrogenContent
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulHydrogenContent.Appearance = appearance1;
            this.ulHydrogenContent.Location = new System.Drawing.Point(16, 56);
            this.ulHydrogenContent.Name = "ulHydrogenContent";
            this.ulHydrogenContent.Size = new System.Drawing.Size(75, 21);
            this.ulHydrogenContent.TabIndex = 8;
            this.ulHydrogenContent.Text = "Hydrogen:";
            // 
            // uneHydrogenContent
            // 
            this.uneHydrogenContent.Location = new System.Drawing.Point(97, 54);
            this.uneHydrogenContent.MaskInput = "nnn.nn";
            this.uneHydrogenContent.MaxValue = 100;
            this.uneHydrogenContent.MinValue = 0;
            this.uneHydrogenContent.Name = "uneHydrogenContent";
            this.uneHydrogenContent.Nullable = true;
            this.uneHydrogenContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHydrogenContent.PromptChar = ' ';
            this.uneHydrogenContent.Size = new System.Drawing.Size(45, 24);
            this.uneHydrogenContent.TabIndex = 1;
            this.uneHydrogenContent.ValueChanged += new System.EventHandler(this.uneHydrogenContent_ValueChanged);
            // 
            // ulComponentID
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulComponentID.Appearance = appearance5;
            this.ulComponentID.Location = new System.Drawing.Point(24, 26);
            this.ulComponentID.Name = "ulComponentID";
            this.ulComponentID.Size = new System.Drawing.Size(95, 21);
            this.ulComponentID.TabIndex = 0;
            this.ulComponentID.Text = "Code:";
            // 
            // uneComponentID
            // 
            appearance18.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneComponentID.Appearance = appearance18;
            this.uneComponentID.Location = new System.Drawing.Point(125, 24);
            this.uneComponentID.MaskInput = "nnnn";
            this.uneComponentID.MaxValue = 9999;
            this.uneComponentID.MinValue = 1;
            this.uneComponentID.Name = "uneComponentID";
            this.uneComponentID.PromptChar = ' ';
            this.uneComponentID.Size = new System.Drawing.Size(45, 24);
            this.uneComponentID.TabIndex = 0;
            // 
            // ulName
            // 
            appearance19.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance19;
            this.ulName.Location = new System.Drawing.Point(24, 56);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(95, 21);
            this.ulName.TabIndex = 2;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(125, 54);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(397, 24);
            this.uteName.TabIndex = 1;
            // 
            // ulDescription
            // 
            appearance20.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance20;
            this.ulDescription.Location = new System.Drawing.Point(24, 85);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(95, 21);
            this.ulDescription.TabIndex = 4;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(125, 84);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(397, 165);
            this.uteDescription.TabIndex = 2;
            // 
            // WasteComponentPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(579, 357);
            this.Name = "WasteComponentPropertiesForm";
            this.Text = "WasteComponent";
            this.Load += new System.EventHandler(this.WasteComponentPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBiodegradability)).EndInit();
            this.ugbBiodegradability.ResumeLayout(false);
            this.ugbBiodegradability.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiodegradability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneBiodegradableFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbOtherCharacteristics)).EndInit();
            this.ugbOtherCharacteristics.ResumeLayout(false);
            this.ugbOtherCharacteristics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCalorificPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGlobalMoistureContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbComposition)).EndInit();
            this.ugbComposition.ResumeLayout(false);
            this.ugbComposition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotalComposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCarbonContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAshesContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSulphurContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNitrogenContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOxygenContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydrogenContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneComponentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills defaults before adding the data bindings, so the editors show the adjusted row 0
        /// values from the first paint.
        /// </summary>
        private void WasteComponentPropertiesForm_Load(object sender, EventArgs e)
        {

             // A new record gets its owning model from the parent item and a fresh component code
             // from the service.
             if(this.IsNewItem)
             {
                 // Outside any try block, so a missing or non-numeric WasteModelID on the parent
                 // makes Convert.ToInt32 throw out of Load.
                 int wasteModelID = Convert.ToInt32( this.ParentItem.Columns["WasteModelID"].Data);

                 this.MainDataTable.Rows[0]["WasteModelID"] = wasteModelID;

                 WasteModelServices targetService = new WasteModelServices();

                 this.MainDataTable.Rows[0]["ComponentID"] = targetService.GetNextComponentID(wasteModelID);

                 // A component created under another component inherits the parent's code as
                 // ParentComponentID and copies of its characteristics.
                 if (this.ParentItem is ItemWasteComponent)
                 {
                     // Assignments run in order, so if one conversion throws (for example on
                     // DBNull), the later fields stay unset while the earlier copies remain, and
                     // no error is shown.
                     try
                     {
                         this.MainDataTable.Rows[0]["ParentComponentID"] = this.ParentItem.Columns["ComponentID"].Data;
                         this.MainDataTable.Rows[0]["CarbonContent"] = Convert.ToDouble(this.ParentItem.Columns["CarbonContent"].Data);
                         this.MainDataTable.Rows[0]["HydrogenContent"] = Convert.ToDouble(this.ParentItem.Columns["HydrogenContent"].Data);
                         this.MainDataTable.Rows[0]["OxygenContent"] = Convert.ToDouble(this.ParentItem.Columns["OxygenContent"].Data);
                         this.MainDataTable.Rows[0]["NitrogenContent"] = Convert.ToDouble(this.ParentItem.Columns["NitrogenContent"].Data);
                         this.MainDataTable.Rows[0]["SulphurContent"] = Convert.ToDouble(this.ParentItem.Columns["SulphurContent"].Data);
                         this.MainDataTable.Rows[0]["AshesContent"] = Convert.ToDouble(this.ParentItem.Columns["AshesContent"].Data);
                         // Converted to an integer to match the integer-only "nnn" editor bound to
                         // this column.
                         this.MainDataTable.Rows[0]["BiodegradableFraction"] = Convert.ToInt32(this.ParentItem.Columns["BiodegradableFraction"].Data);
                         // Copied without conversion, because the combo binds to its raw data
                         // values "R", "S" and "I".
                         this.MainDataTable.Rows[0]["Biodegradability"] = this.ParentItem.Columns["Biodegradability"].Data;
                         this.MainDataTable.Rows[0]["GlobalMoistureContent"] = Convert.ToDouble(this.ParentItem.Columns["GlobalMoistureContent"].Data);
                         this.MainDataTable.Rows[0]["GlobalDensity"] = Convert.ToDouble(this.ParentItem.Columns["GlobalDensity"].Data);
                         this.MainDataTable.Rows[0]["CalorificPower"] = Convert.ToDouble(this.ParentItem.Columns["CalorificPower"].Data);
                     }
                     catch (Exception) { }
                 }

             }
             else
             {
                 // For an existing record, the model and component IDs come from the row already
                 // loaded into MainDataTable.
                 int wasteModelID = Convert.ToInt32(this.MainDataTable.Rows[0]["WasteModelID"]);
                 int wasteComponentID = Convert.ToInt32(this.MainDataTable.Rows[0]["ComponentID"]);

                 WasteModelServices targetService = new WasteModelServices();

                 // Only the two commit buttons are disabled; the editors stay enabled, so changes
                 // can be typed but not saved through them.
                 if (!targetService.GetWasteComponentAllowEditByID(wasteModelID, wasteComponentID))
                 {
                     this.ubAceptar.Enabled = false;
                     this.ubAplicar.Enabled = false;
                 }
             }

            // Each path names the WasteComponent table in MainDataSet. Binding the composition
            // editors raises their ValueChanged handlers, so the total reflects the loaded values.
            uneComponentID.DataBindings.Add("Value", MainDataSet, "WasteComponent.ComponentID");
            uteName.DataBindings.Add("Text", MainDataSet, "WasteComponent.Name");
            uteDescription.DataBindings.Add("Text", MainDataSet, "WasteComponent.Description");

            uneCarbonContent.DataBindings.Add("Value", MainDataSet, "WasteComponent.CarbonContent");
            uneHydrogenContent.DataBindings.Add("Value", MainDataSet, "WasteComponent.HydrogenContent");
            uneOxygenContent.DataBindings.Add("Value", MainDataSet, "WasteComponent.OxygenContent");
            uneNitrogenContent.DataBindings.Add("Value", MainDataSet, "WasteComponent.NitrogenContent");
            uneSulphurContent.DataBindings.Add("Value", MainDataSet, "WasteComponent.SulphurContent");
            uneAshesContent.DataBindings.Add("Value", MainDataSet, "WasteComponent.AshesContent");

            uneBiodegradableFraction.DataBindings.Add("Value", MainDataSet, "WasteComponent.BiodegradableFraction");
            uceBiodegradability.DataBindings.Add("Value", MainDataSet, "WasteComponent.Biodegradability");

            uneGlobalMoistureContent.DataBindings.Add("Value", MainDataSet, "WasteComponent.GlobalMoistureContent");
            uneGlobalDensity.DataBindings.Add("Value", MainDataSet, "WasteComponent.GlobalDensity");
            uneCalorificPower.DataBindings.Add("Value", MainDataSet, "WasteComponent.CalorificPower");

            // Puts focus on the name field rather than on the code, which may be disabled.
            this.ActiveControl = this.uteName;
        }

        /// <summary>
        /// Each of the six composition handlers only recomputes the total, so the result does not
        /// depend on which editor changed.
        /// </summary>
        private void uneCarbonContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneHydrogenContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneOxygenContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneNitrogenContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneSulphurContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneAshesContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        /// <summary>
        /// Locks the component code in properties mode. Its ForeColorDisabled setting keeps the
        /// number readable while it is disabled.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            this.uneComponentID.Enabled = false;
        }

        /// <summary>
        /// Sums carbon, hydrogen, oxygen, nitrogen, sulphur and ashes, treating an empty editor
        /// (null or DBNull) as 0. For example, 50 + 6 + 38 + 1 + empty + 5 gives 100. The six
        /// editors cap each value at 100, but the total editor accepts up to 999, so an over-100
        /// sum is shown rather than blocked.
        /// </summary>
        private void UpdateTotalCompositionPercentage()
        {
            double totalCompPercentage = 0;

            if (uneCarbonContent.Value != null && uneCarbonContent.Value != DBNull.Value)
            {
                totalCompPercentage += Convert.ToDouble(this.uneCarbonContent.Value);
            }
            if (uneHydrogenContent.Value != null && uneHydrogenContent.Value != DBNull.Value)
            {
                totalCompPercentage += Convert.ToDouble(this.uneHydrogenContent.Value);
            }
            if (uneOxygenContent.Value != null && uneOxygenContent.Value != DBNull.Value)
            {
                totalCompPercentage += Convert.ToDouble(this.uneOxygenContent.Value);
            }
            if (uneNitrogenContent.Value != null && uneNitrogenContent.Value != DBNull.Value)
            {
                totalCompPercentage += Convert.ToDouble(this.uneNitrogenContent.Value);
            }
            if (uneSulphurContent.Value != null && uneSulphurContent.Value != DBNull.Value)
            {
                totalCompPercentage += Convert.ToDouble(this.uneSulphurContent.Value);
            }
            if (uneAshesContent.Value != null && uneAshesContent.Value != DBNull.Value)
            {
                totalCompPercentage += Convert.ToDouble(this.uneAshesContent.Value);
            }
            // The total editor is disabled and has no ValueChanged handler, so writing to it does
            // not call this method again.
            uneTotalComposition.Value = totalCompPercentage;
        }
    }
}

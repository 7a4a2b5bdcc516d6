/*
 * Shows and edits leachate storage models in a five-band hierarchical grid bound to a
 * LeachateStorageModelData dataset. InitializeComponent lays out the bands in order: models, LCS
 * types, treated flow, periods, and components per period. It also sets masks and units, adds
 * value lists for byte Yes/No flags and the storage type, and sets the service type and the load
 * and update method names on the base form. On Load, each band is colored and then the data is
 * loaded. On layout initialization, the saved layout is applied before two columns get their
 * dropdowns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

using GALVONIX.Core.Presentation;
using Infragistics.Win.UltraWinToolbars;

using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Represents the form used to display the leachate storage models.
    /// </summary>
    public class LeachateStorageModelGridForm : GridForm
    {
        /// <summary>
        /// Required field for the Windows Form Designer.
        /// </summary>
        private LeachateStorageModelData leachateStorageModelData;
        /// <summary>
        /// Stays null unless designer components are added, so Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="LeachateStorageModelGridForm"/> class.
        /// </summary>
        public LeachateStorageModelGridForm()
        {
            //
            // Required designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for the Windows Form Designer support -
        /// do not use the code editor to modify the contents of
        /// this method.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeachateStorageModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageType", -1, ((object)(352180572)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StorageCapacity");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HorizontalSurface");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RainwaterConsidered", -1, ((object)(30920141)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporationByModel", -1, ((object)(30920141)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageEvaporationRate");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SedimentationRate");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SedimentableFraction");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DegradationRate");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArrheniusCoefficient");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConnectedRunoff", -1, ((object)(30920141)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonConnectedRunoff", -1, ((object)(30920141)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LeachateStorageModel_LeachateStorageLCSType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LeachateStorageModel_LeachateStorageTreatment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LeachateStorageModel_LeachateStoragePeriod");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LeachateStorageModel_LeachateStorageLCSType", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LeachateStorageModel_LeachateStorageTreatment", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TreatedLeachateFlow");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LeachateStorageModel_LeachateStoragePeriod", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Temperature");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LeachateStoragePeriod_LeachateStoragePeriodComponent");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LeachateStoragePeriod_LeachateStoragePeriodComponent", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(30920141);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(352180572);
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.leachateStorageModelData = new GALVONIX.Moduelo.Common.DataSets.LeachateStorageModelData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateStorageModelData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFormToolbarsManager
            // 
            this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(583, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(583, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(583, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(583, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
            this.gridFormStatusBar.Size = new System.Drawing.Size(583, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "LeachateStorageModel";
            this.gridPrincipal.DataSource = this.leachateStorageModelData;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Code";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 227;
            ultraGridColumn3.Header.VisiblePosition = 16;
            ultraGridColumn4.Header.Caption = "Initial Date";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.Caption = "Final Date";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.Header.Caption = "Storage Capacity";
            ultraGridColumn7.Header.ToolTipText = "m3";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn7.MaskInput = "nn,nnn,nnn";
            ultraGridColumn7.PromptChar = ' ';
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Header.Caption = "Horizontal Surface";
            ultraGridColumn8.Header.ToolTipText = "m2";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn8.MaskInput = "nn,nnn,nnn";
            ultraGridColumn8.PromptChar = ' ';
            ultraGridColumn9.Header.Caption = "Rainwater considered";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn10.Header.Caption = "Evaporation By Model";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.PromptChar = ' ';
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance4;
            ultraGridColumn11.Header.Caption = "Average Evaporation Rate";
            ultraGridColumn11.Header.ToolTipText = "m3/d";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn11.MaskInput = "nnn,nnn";
            ultraGridColumn11.PromptChar = ' ';
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance5;
            ultraGridColumn12.Header.Caption = "Sedimentation Rate";
            ultraGridColumn12.Header.ToolTipText = "1/d";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn12.MaskInput = "n.nn";
            ultraGridColumn12.PromptChar = ' ';
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance6;
            ultraGridColumn13.Header.Caption = "Sedimentable Fraction";
            ultraGridColumn13.Header.ToolTipText = "%";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn13.MaskInput = "nnn";
            ultraGridColumn13.PromptChar = ' ';
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance7;
            ultraGridColumn14.Header.Caption = "Degradation Rate";
            ultraGridColumn14.Header.ToolTipText = "at 10ºC (1/d)";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskInput = "n.nn";
            ultraGridColumn14.PromptChar = ' ';
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance8;
            ultraGridColumn15.Header.Caption = "Arrhenius Coefficient";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn15.MaskInput = "n.nn";
            ultraGridColumn15.PromptChar = ' ';
            ultraGridColumn16.Header.Caption = "Connected Runoff";
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn17.Header.Caption = "Non Connected Runoff";
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance9.ForeColor = System.Drawing.Color.SteelBlue;
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand1.Header.Appearance = appearance9;
            ultraGridColumn21.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.Yes;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "LCS Type";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Width = 266;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22});
            appearance10.BackColor = System.Drawing.Color.Thistle;
            appearance10.ForeColor = System.Drawing.Color.Purple;
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand2.Header.Appearance = appearance10;
            ultraGridBand2.Header.Caption = "Leachate Source LCS Types";
            ultraGridBand2.HeaderVisible = true;
            appearance11.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.LavenderBlush;
            appearance13.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance14;
            ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.Yes;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Year";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn25.Header.Caption = "Month";
            ultraGridColumn25.Header.VisiblePosition = 2;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance15;
            ultraGridColumn26.Header.Caption = "Daily Treated Leachate";
            ultraGridColumn26.Header.ToolTipText = "m3/d";
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn26.MaskInput = "nn,nnn,nnn.nn";
            ultraGridColumn26.PromptChar = ' ';
            ultraGridColumn26.Width = 147;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            appearance16.BackColor = System.Drawing.Color.Khaki;
            appearance16.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand3.Header.Appearance = appearance16;
            ultraGridBand3.Header.Caption = "Treated Leachate Flow";
            ultraGridBand3.HeaderVisible = true;
            appearance17.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.CellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.HeaderAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.LightYellow;
            appearance19.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowSelectorAppearance = appearance20;
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "Period";
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn29.Header.Caption = "Initial Date";
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn30.Header.Caption = "Final Date";
            ultraGridColumn30.Header.VisiblePosition = 3;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance21;
            ultraGridColumn31.Header.Caption = "Daily Volume";
            ultraGridColumn31.Header.ToolTipText = "Daily Available Leachate (m3/d)";
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn31.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn31.MaskInput = "nn,nnn,nnn.nn";
            ultraGridColumn31.PromptChar = ' ';
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance22;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn32.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn32.MaskInput = "nnn.nn";
            ultraGridColumn32.PromptChar = ' ';
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridBand4.Header.Caption = "Periods";
            ultraGridBand4.HeaderVisible = true;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.Caption = "Component";
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn36.Width = 263;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance23;
            ultraGridColumn37.Header.ToolTipText = "Daily component presence (kg/d)";
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn37.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn37.MaskInput = "nn,nnn,nnn.nn";
            ultraGridColumn37.PromptChar = ' ';
            ultraGridColumn37.Width = 96;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridBand5.Header.Caption = "Leachate Components";
            ultraGridBand5.HeaderVisible = true;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance24.BackColor = System.Drawing.Color.SteelBlue;
            appearance24.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.AliceBlue;
            appearance25.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance27.BackColor = System.Drawing.Color.AliceBlue;
            appearance27.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance28.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance30.BackColor = System.Drawing.Color.AliceBlue;
            appearance30.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueListItem1.DataValue = ((byte)(0));
            valueListItem1.DisplayText = "No";
            valueListItem2.DataValue = ((byte)(1));
            valueListItem2.DisplayText = "Yes";
            valueList1.Key = "YesNo";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            valueListItem3.DataValue = "pond";
            valueListItem3.DisplayText = "Pond";
            valueListItem4.DataValue = "custom";
            valueListItem4.DisplayText = "Custom";
            valueList2.Key = "LeachateStorageType";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2});
            this.gridPrincipal.Size = new System.Drawing.Size(583, 189);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            // 
            // leachateStorageModelData
            // 
            this.leachateStorageModelData.DataSetName = "LeachateStorageModelData";
            this.leachateStorageModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LeachateStorageModelGridForm
            // 
            this.ClientSize = new System.Drawing.Size(583, 266);
            this.DataProvider = "GALVONIX.Moduelo.Services.LeachateStorageModelServices, GALVONIX.Moduelo.Services, Version=1" +
                ".0.0.0, Culture=neutral, PublicKeyToken=null";
            this.FormIcon = "LeachateStorageModel";
            this.LoadMethod = "GetLeachateStorageModelData";
            this.MainDataSet = this.leachateStorageModelData;
            this.MainDataTable = this.leachateStorageModelData.LeachateStorageModel;
            this.Name = "LeachateStorageModelGridForm";
            this.Text = "Leachate storage models";
            this.UpdateMethod = "UpdateLeachateStorageModelData";
            this.Load += new System.EventHandler(this.LeachateStorageModelGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateStorageModelData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void LeachateStorageModelGridForm_Load(object sender, EventArgs e)
        {
            // Band indexes follow the order the bands were added to BandsSerializer: 0 models, 1
            // LCS types, 2 treated flow, 3 periods, 4 period components.
            GridPainter.BandMakeUp(gridPrincipal, 0, BandColor.Azure);
            GridPainter.BandMakeUp(gridPrincipal, 1, BandColor.Purple);
            GridPainter.BandMakeUp(gridPrincipal, 2, BandColor.Yellow);
            GridPainter.BandMakeUp(gridPrincipal, 3, BandColor.Cyan);
            GridPainter.BandMakeUp(gridPrincipal, 4, BandColor.Cyan);

            // Data is loaded only after every band has been colored.
            LoadAllData();
        }

        private void gridPrincipal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //
            // Here we call LayoutManager to put the user customized layout on the Grid
            //
            LayoutManager.ManageLayout(this.gridPrincipal, "LeachateStorageModelGridForm");
            // These are set after ManageLayout, so a restored layout cannot override the dropdown
            // style or value list. Band 1 is the LCS type band and band 4 is the period component
            // band.
            gridPrincipal.DisplayLayout.Bands[1].Columns["LCSTypeID"].Style = ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[1].Columns["LCSTypeID"].ValueList = DropDowns.LCSTypeDD;
            gridPrincipal.DisplayLayout.Bands[4].Columns["LeachateComponentID"].Style = ColumnStyle.DropDownValidate;
            gridPrincipal.DisplayLayout.Bands[4].Columns["LeachateComponentID"].ValueList = DropDowns.LeachateComponentDD;
        }
    }
}

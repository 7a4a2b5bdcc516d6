/*
 * Edits one model simulation record. The general fields, the run options and the traced-cell grid
 * are data-bound on Load to the inherited main data set, and always read and write the first row
 * of the main table. Source models, a base simulation and trace cells are attached by dragging
 * explorer items onto the form: DragEnter decides which items are accepted, and DragDrop routes
 * each one to an Add method. Each Add method stores the IDs in the row, looks up a display name
 * through a service object and switches to the matching tab. Load sets modelID, which these steps
 * depend on. CheckedChanged handlers keep the daily-trace checkboxes consistent with each other.
 */
using System;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Properties form for a model simulation; builds the source-model, trace-cell and option tabs
    /// on top of the inherited tab control, button panel and general panel.
    /// </summary>
    public class ModelSimulationPropertiesForm 
        : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        #region Private fields

        /// <summary>
        /// Service objects used only to turn stored IDs into the names shown in the disabled text
        /// boxes, both on Load and after a drop.
        /// </summary>
        GALVONIX.Moduelo.Services.MeteorologicalModelServices srvMeteorological = new GALVONIX.Moduelo.Services.MeteorologicalModelServices();
        GALVONIX.Moduelo.Services.WasteModelServices srvWasteModel = new GALVONIX.Moduelo.Services.WasteModelServices();
        GALVONIX.Moduelo.Services.WasteSimulationServices srvWasteSimulation = new GALVONIX.Moduelo.Services.WasteSimulationServices();
        GALVONIX.Moduelo.Services.LeachateStorageModelServices srvLeachateStorageModel = new GALVONIX.Moduelo.Services.LeachateStorageModelServices();
        /// <summary>
        /// Resolves base simulation names, always looked up within this form's modelID.
        /// </summary>
        GALVONIX.Moduelo.Services.ModelSimulationServices srvSimulation = new GALVONIX.Moduelo.Services.ModelSimulationServices();

        /// <summary>
        /// Model that owns this simulation. Set in Load from the parent item for a new record or
        /// from the current item otherwise. DragEnter compares against it and AddCell copies it
        /// into new trace rows, so Load must run before either.
        /// </summary>
        int modelID;
        /// <summary>
        /// Copy of the row's IsSimulated flag; InitializePropertiesMode sets it and uses it to
        /// disable OK and Apply.
        /// </summary>
        bool isSimulated = false;

        private Infragistics.Win.Misc.UltraLabel ulSimulationID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSimulationID;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
        private Infragistics.Win.Misc.UltraLabel ulDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescription;
        private Infragistics.Win.Misc.UltraLabel ulInitialDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteInitialDate;
        private Infragistics.Win.Misc.UltraLabel ulFinalDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFinalDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheIsSimulated;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraGroupBox ugbWasteGenerationModel;
        private Infragistics.Win.Misc.UltraGroupBox ugbMeteorologicalModel;
        private Infragistics.Win.Misc.UltraGroupBox ugbBaseSimulationID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteBaseSimulationID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteWasteModelID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteMeteorologicalModelID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteWasteSimulationID;
        private Infragistics.Win.Misc.UltraLabel ulSourceModelsInfo;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugModelSimulationCellTrace;
        private Infragistics.Win.Misc.UltraLabel ulWastePeriodInfo;
        /// <summary>
        /// Designer-created data set bound to the trace grid; Load replaces it with the inherited
        /// MainDataSet cast to this type.
        /// </summary>
        private GALVONIX.Moduelo.Common.DataSets.ModelSimulationData modelSimulationData;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneAddCell;
        private Infragistics.Win.Misc.UltraButton ubAddCell;
        private Infragistics.Win.Misc.UltraLabel ulAddCell;
        private Infragistics.Win.Misc.UltraButton ubClearBaseSimulationID;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheTraceDay;
        private Infragistics.Win.Misc.UltraLabel ulDaysSaveInterval;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDaysSaveInterval;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheTraceDayCellStream;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheTraceDayCell;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheTraceDayStream;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheTraceDayLCS;
        private Infragistics.Win.Misc.UltraLabel ulDaysTraceInterval;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDaysTraceInterval;
        private Infragistics.Win.Misc.UltraLabel ulDaysSaveIntervalInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaluateBiodegradation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaluateHorizontalFlow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaluateVerticalFlow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaluateSurfaceWater;
        private Infragistics.Win.Misc.UltraGroupBox ugbLeachateStorageModel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteLeachateStorageModelID;
        private Infragistics.Win.Misc.UltraButton ubClearLeachateStorageModelID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaluateRecirculation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaluateLeachateStorage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheEvaluateSettlement;

        /// <summary>
        /// Container disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls only; no item is attached, so the data-dependent handlers have no
        /// record to work on.
        /// </summary>
        public ModelSimulationPropertiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// sets the current item that will be displayed in the form
        /// </summary>
        /// <param name="currentItem">current item to be displayed</param>
        public ModelSimulationPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// sets the current item that will be displayed in the form,
        /// as well as the parent item
        /// </summary>
        /// <param name="currentItem">current item to be displayed</param>
        public ModelSimulationPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, but only when called with disposing true, and then lets
        /// the base form release its own resources.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Create the form containment and other child controls.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ModelSimulationCellTrace", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellID");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ugbLeachateStorageModel = new Infragistics.Win.Misc.UltraGroupBox();
            ubClearLeachateStorageModelID = new Infragistics.Win.Misc.UltraButton();
            uteLeachateStorageModelID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ulSourceModelsInfo = new Infragistics.Win.Misc.UltraLabel();
            ugbBaseSimulationID = new Infragistics.Win.Misc.UltraGroupBox();
            ubClearBaseSimulationID = new Infragistics.Win.Misc.UltraButton();
            uteBaseSimulationID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ugbWasteGenerationModel = new Infragistics.Win.Misc.UltraGroupBox();
            uteWasteSimulationID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            uteWasteModelID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ugbMeteorologicalModel = new Infragistics.Win.Misc.UltraGroupBox();
            uteMeteorologicalModelID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ubAddCell = new Infragistics.Win.Misc.UltraButton();
            ulAddCell = new Infragistics.Win.Misc.UltraLabel();
            uneAddCell = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulWastePeriodInfo = new Infragistics.Win.Misc.UltraLabel();
            ugModelSimulationCellTrace = new Infragistics.Win.UltraWinGrid.UltraGrid();
            modelSimulationData = new GALVONIX.Moduelo.Common.DataSets.ModelSimulationData();
            ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ucheEvaluateSettlement = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheEvaluateRecirculation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheEvaluateLeachateStorage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheEvaluateBiodegradation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheEvaluateHorizontalFlow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheEvaluateVerticalFlow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheEvaluateSurfaceWater = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ulDaysSaveIntervalInfo = new Infragistics.Win.Misc.UltraLabel();
            ulDaysTraceInterval = new Infragistics.Win.Misc.UltraLabel();
            uneDaysTraceInterval = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulDaysSaveInterval = new Infragistics.Win.Misc.UltraLabel();
            uneDaysSaveInterval = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ucheTraceDayCellStream = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheTraceDayCell = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheTraceDayStream = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheTraceDayLCS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucheTraceDay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ulSimulationID = new Infragistics.Win.Misc.UltraLabel();
            uneSimulationID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulName = new Infragistics.Win.Misc.UltraLabel();
            uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ulDescription = new Infragistics.Win.Misc.UltraLabel();
            uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ulInitialDate = new Infragistics.Win.Misc.UltraLabel();
            udteInitialDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ulFinalDate = new Infragistics.Win.Misc.UltraLabel();
            udteFinalDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ucheIsSimulated = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ugbLeachateStorageModel)).BeginInit();
            ugbLeachateStorageModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteLeachateStorageModelID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ugbBaseSimulationID)).BeginInit();
            ugbBaseSimulationID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteBaseSimulationID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ugbWasteGenerationModel)).BeginInit();
            ugbWasteGenerationModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteWasteSimulationID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteWasteModelID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ugbMeteorologicalModel)).BeginInit();
            ugbMeteorologicalModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteMeteorologicalModelID)).BeginInit();
            ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAddCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugModelSimulationCellTrace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelSimulationData)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateSettlement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateRecirculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateLeachateStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateBiodegradation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateHorizontalFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateVerticalFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateSurfaceWater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDaysTraceInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDaysSaveInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayCellStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayLCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSimulationID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheIsSimulated)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 363);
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
            this.ultraTabControl.Controls.Add(ultraTabPageControl2);
            this.ultraTabControl.Controls.Add(ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl.Size = new System.Drawing.Size(436, 351);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab2.Key = "SourceModels";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "Source Models";
            ultraTab3.Key = "TraceCells";
            ultraTab3.TabPage = ultraTabPageControl3;
            ultraTab3.Text = "Trace Cells";
            ultraTab4.Key = "Options";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Options";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl_SelectedTabChanging);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.ultraTabControl.Controls.SetChildIndex(ultraTabPageControl3, 0);
            this.ultraTabControl.Controls.SetChildIndex(ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(432, 325);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(432, 325);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(460, 363);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulSimulationID);
            this.smartPanel.Controls.Add(this.uneSimulationID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Controls.Add(this.ulInitialDate);
            this.smartPanel.Controls.Add(this.udteInitialDate);
            this.smartPanel.Controls.Add(this.ulFinalDate);
            this.smartPanel.Controls.Add(this.udteFinalDate);
            this.smartPanel.Controls.Add(this.ucheIsSimulated);
            this.smartPanel.Size = new System.Drawing.Size(432, 325);
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(ugbLeachateStorageModel);
            ultraTabPageControl2.Controls.Add(this.ulSourceModelsInfo);
            ultraTabPageControl2.Controls.Add(ugbBaseSimulationID);
            ultraTabPageControl2.Controls.Add(ugbWasteGenerationModel);
            ultraTabPageControl2.Controls.Add(ugbMeteorologicalModel);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(432, 325);
            // 
            // ugbLeachateStorageModel
            // 
            this.ugbLeachateStorageModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            ugbLeachateStorageModel.Appearance = appearance3;
            ugbLeachateStorageModel.Controls.Add(this.ubClearLeachateStorageModelID);
            ugbLeachateStorageModel.Controls.Add(this.uteLeachateStorageModelID);
            ugbLeachateStorageModel.Location = new System.Drawing.Point(16, 193);
            ugbLeachateStorageModel.Name = "ugbLeachateStorageModel";
            ugbLeachateStorageModel.Size = new System.Drawing.Size(398, 57);
            this.ugbLeachateStorageModel.TabIndex = 3;
            this.ugbLeachateStorageModel.Text = "Leachate storage model";
            // 
            // ubClearLeachateStorageModelID
            // 
            this.ubClearLeachateStorageModelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClearLeachateStorageModelID.Location = new System.Drawing.Point(301, 21);
            this.ubClearLeachateStorageModelID.Name = "ubClearLeachateStorageModelID";
            this.ubClearLeachateStorageModelID.Size = new System.Drawing.Size(75, 27);
            this.ubClearLeachateStorageModelID.TabIndex = 1;
            this.ubClearLeachateStorageModelID.Text = "Clear";
            this.ubClearLeachateStorageModelID.Click += new System.EventHandler(this.ubClearLeachateStorageModelID_Click);
            // 
            // uteLeachateStorageModelID
            // 
            this.uteLeachateStorageModelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uteLeachateStorageModelID.Appearance = appearance5;
            this.uteLeachateStorageModelID.Enabled = false;
            this.uteLeachateStorageModelID.Location = new System.Drawing.Point(21, 22);
            this.uteLeachateStorageModelID.Name = "uteLeachateStorageModelID";
            this.uteLeachateStorageModelID.Size = new System.Drawing.Size(274, 21);
            this.uteLeachateStorageModelID.TabIndex = 0;
            // 
            // ulSourceModelsInfo
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.ForeColor = System.Drawing.Color.Blue;
            appearance11.TextVAlignAsString = "Middle";
            this.ulSourceModelsInfo.Appearance = appearance11;
            this.ulSourceModelsInfo.Location = new System.Drawing.Point(16, 11);
            this.ulSourceModelsInfo.Name = "ulSourceModelsInfo";
            this.ulSourceModelsInfo.Size = new System.Drawing.Size(360, 21);
            this.ulSourceModelsInfo.TabIndex = 0;
            this.ulSourceModelsInfo.Text = "Drag source models / simulations here.";
            // 
            // ugbBaseSimulationID
            // 
            this.ugbBaseSimulationID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.Transparent;
            ugbBaseSimulationID.Appearance = appearance13;
            ugbBaseSimulationID.Controls.Add(this.ubClearBaseSimulationID);
            ugbBaseSimulationID.Controls.Add(this.uteBaseSimulationID);
            ugbBaseSimulationID.Location = new System.Drawing.Point(16, 256);
            ugbBaseSimulationID.Name = "ugbBaseSimulationID";
            ugbBaseSimulationID.Size = new System.Drawing.Size(398, 57);
            this.ugbBaseSimulationID.TabIndex = 4;
            this.ugbBaseSimulationID.Text = "Base model simulation";
            // 
            // ubClearBaseSimulationID
            // 
            this.ubClearBaseSimulationID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClearBaseSimulationID.Location = new System.Drawing.Point(301, 21);
            this.ubClearBaseSimulationID.Name = "ubClearBaseSimulationID";
            this.ubClearBaseSimulationID.Size = new System.Drawing.Size(75, 27);
            this.ubClearBaseSimulationID.TabIndex = 1;
            this.ubClearBaseSimulationID.Text = "Clear";
            this.ubClearBaseSimulationID.Click += new System.EventHandler(this.ubClearBaseSimulationID_Click);
            // 
            // uteBaseSimulationID
            // 
            this.uteBaseSimulationID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uteBaseSimulationID.Appearance = appearance10;
            this.uteBaseSimulationID.Enabled = false;
            this.uteBaseSimulationID.Location = new System.Drawing.Point(21, 22);
            this.uteBaseSimulationID.Name = "uteBaseSimulationID";
            this.uteBaseSimulationID.Size = new System.Drawing.Size(274, 21);
            this.uteBaseSimulationID.TabIndex = 0;
            // 
            // ugbWasteGenerationModel
            // 
            this.ugbWasteGenerationModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackColor = System.Drawing.Color.Transparent;
            ugbWasteGenerationModel.Appearance = appearance22;
            ugbWasteGenerationModel.Controls.Add(this.uteWasteSimulationID);
            ugbWasteGenerationModel.Controls.Add(this.uteWasteModelID);
            ugbWasteGenerationModel.Location = new System.Drawing.Point(16, 101);
            ugbWasteGenerationModel.Name = "ugbWasteGenerationModel";
            ugbWasteGenerationModel.Size = new System.Drawing.Size(398, 86);
            this.ugbWasteGenerationModel.TabIndex = 2;
            this.ugbWasteGenerationModel.Text = "Waste generation model and simulation";
            // 
            // uteWasteSimulationID
            // 
            this.uteWasteSimulationID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance31.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uteWasteSimulationID.Appearance = appearance31;
            this.uteWasteSimulationID.Enabled = false;
            this.uteWasteSimulationID.Location = new System.Drawing.Point(21, 52);
            this.uteWasteSimulationID.Name = "uteWasteSimulationID";
            this.uteWasteSimulationID.Size = new System.Drawing.Size(356, 21);
            this.uteWasteSimulationID.TabIndex = 1;
            // 
            // uteWasteModelID
            // 
            this.uteWasteModelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance25.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uteWasteModelID.Appearance = appearance25;
            this.uteWasteModelID.Enabled = false;
            this.uteWasteModelID.Location = new System.Drawing.Point(21, 22);
            this.uteWasteModelID.Name = "uteWasteModelID";
            this.uteWasteModelID.Size = new System.Drawing.Size(356, 21);
            this.uteWasteModelID.TabIndex = 0;
            // 
            // ugbMeteorologicalModel
            // 
            this.ugbMeteorologicalModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.BackColor = System.Drawing.Color.Transparent;
            ugbMeteorologicalModel.Appearance = appearance28;
            ugbMeteorologicalModel.Controls.Add(this.uteMeteorologicalModelID);
            ugbMeteorologicalModel.Location = new System.Drawing.Point(16, 38);
            ugbMeteorologicalModel.Name = "ugbMeteorologicalModel";
            ugbMeteorologicalModel.Size = new System.Drawing.Size(398, 57);
            this.ugbMeteorologicalModel.TabIndex = 1;
            this.ugbMeteorologicalModel.Text = "Meteorological model";
            // 
            // uteMeteorologicalModelID
            // 
            this.uteMeteorologicalModelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance27.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uteMeteorologicalModelID.Appearance = appearance27;
            this.uteMeteorologicalModelID.Enabled = false;
            this.uteMeteorologicalModelID.Location = new System.Drawing.Point(21, 22);
            this.uteMeteorologicalModelID.Name = "uteMeteorologicalModelID";
            this.uteMeteorologicalModelID.Size = new System.Drawing.Size(356, 21);
            this.uteMeteorologicalModelID.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(this.ubAddCell);
            ultraTabPageControl3.Controls.Add(this.ulAddCell);
            ultraTabPageControl3.Controls.Add(this.uneAddCell);
            ultraTabPageControl3.Controls.Add(this.ulWastePeriodInfo);
            ultraTabPageControl3.Controls.Add(this.ugModelSimulationCellTrace);
            ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(432, 325);
            // 
            // ubAddCell
            // 
            this.ubAddCell.Location = new System.Drawing.Point(343, 12);
            this.ubAddCell.Name = "ubAddCell";
            this.ubAddCell.Size = new System.Drawing.Size(58, 27);
            this.ubAddCell.TabIndex = 17;
            this.ubAddCell.Text = "Add";
            this.ubAddCell.Click += new System.EventHandler(this.ubAddCell_Click);
            // 
            // ulAddCell
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.ulAddCell.Appearance = appearance1;
            this.ulAddCell.Location = new System.Drawing.Point(222, 15);
            this.ulAddCell.Name = "ulAddCell";
            this.ulAddCell.Size = new System.Drawing.Size(53, 21);
            this.ulAddCell.TabIndex = 16;
            this.ulAddCell.Text = "Cell ID:";
            // 
            // uneAddCell
            // 
            appearance12.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.uneAddCell.Appearance = appearance12;
            this.uneAddCell.Location = new System.Drawing.Point(281, 13);
            this.uneAddCell.MaskInput = "nnnnnnn";
            this.uneAddCell.MaxValue = 9999999;
            this.uneAddCell.MinValue = 1;
            this.uneAddCell.Name = "uneAddCell";
            this.uneAddCell.Nullable = true;
            this.uneAddCell.PromptChar = ' ';
            this.uneAddCell.Size = new System.Drawing.Size(56, 21);
            this.uneAddCell.TabIndex = 15;
            this.uneAddCell.Value = null;
            // 
            // ulWastePeriodInfo
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            appearance2.TextVAlignAsString = "Middle";
            this.ulWastePeriodInfo.Appearance = appearance2;
            this.ulWastePeriodInfo.Location = new System.Drawing.Point(16, 15);
            this.ulWastePeriodInfo.Name = "ulWastePeriodInfo";
            this.ulWastePeriodInfo.Size = new System.Drawing.Size(187, 21);
            this.ulWastePeriodInfo.TabIndex = 14;
            this.ulWastePeriodInfo.Text = "Drag cells here to trace them.";
            // 
            // ugModelSimulationCellTrace
            // 
            this.ugModelSimulationCellTrace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ugModelSimulationCellTrace.DataMember = "ModelSimulationCellTrace";
            this.ugModelSimulationCellTrace.DataSource = this.modelSimulationData;
            appearance30.BackColor = System.Drawing.Color.AliceBlue;
            appearance30.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ugModelSimulationCellTrace.DisplayLayout.Appearance = appearance30;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "Cell ID";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 110;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ugModelSimulationCellTrace.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance32.BackColor = System.Drawing.Color.SteelBlue;
            appearance32.ForeColor = System.Drawing.Color.AliceBlue;
            this.ugModelSimulationCellTrace.DisplayLayout.CaptionAppearance = appearance32;
            appearance29.BackColor = System.Drawing.Color.AliceBlue;
            appearance29.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugModelSimulationCellTrace.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.ForeColor = System.Drawing.Color.SteelBlue;
            this.ugModelSimulationCellTrace.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance42.BackColor = System.Drawing.Color.AliceBlue;
            appearance42.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance51.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance51.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.CellAppearance = appearance51;
            appearance45.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.HeaderAppearance = appearance45;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance35.BackColor = System.Drawing.Color.AliceBlue;
            appearance35.BorderColor = System.Drawing.Color.SteelBlue;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.RowAppearance = appearance35;
            appearance37.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.RowSelectorAppearance = appearance37;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugModelSimulationCellTrace.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ugModelSimulationCellTrace.Location = new System.Drawing.Point(16, 45);
            this.ugModelSimulationCellTrace.Name = "ugModelSimulationCellTrace";
            this.ugModelSimulationCellTrace.Size = new System.Drawing.Size(399, 265);
            this.ugModelSimulationCellTrace.TabIndex = 2;
            // 
            // modelSimulationData
            // 
            this.modelSimulationData.DataSetName = "ModelSimulationData";
            this.modelSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ucheEvaluateSettlement);
            this.ultraTabPageControl4.Controls.Add(this.ucheEvaluateRecirculation);
            this.ultraTabPageControl4.Controls.Add(this.ucheEvaluateLeachateStorage);
            this.ultraTabPageControl4.Controls.Add(this.ucheEvaluateBiodegradation);
            this.ultraTabPageControl4.Controls.Add(this.ucheEvaluateHorizontalFlow);
            this.ultraTabPageControl4.Controls.Add(this.ucheEvaluateVerticalFlow);
            this.ultraTabPageControl4.Controls.Add(this.ucheEvaluateSurfaceWater);
            this.ultraTabPageControl4.Controls.Add(this.ulDaysSaveIntervalInfo);
            this.ultraTabPageControl4.Controls.Add(this.ulDaysTraceInterval);
            this.ultraTabPageControl4.Controls.Add(this.uneDaysTraceInterval);
            this.ultraTabPageControl4.Controls.Add(this.ulDaysSaveInterval);
            this.ultraTabPageControl4.Controls.Add(this.uneDaysSaveInterval);
            this.ultraTabPageControl4.Controls.Add(this.ucheTraceDayCellStream);
            this.ultraTabPageControl4.Controls.Add(this.ucheTraceDayCell);
            this.ultraTabPageControl4.Controls.Add(this.ucheTraceDayStream);
            this.ultraTabPageControl4.Controls.Add(this.ucheTraceDayLCS);
            this.ultraTabPageControl4.Controls.Add(this.ucheTraceDay);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(432, 325);
            // 
            // ucheEvaluateSettlement
            // 
            appearance36.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheEvaluateSettlement.Appearance = appearance36;
            this.ucheEvaluateSettlement.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaluateSettlement.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaluateSettlement.Location = new System.Drawing.Point(17, 188);
            this.ucheEvaluateSettlement.Name = "ucheEvaluateSettlement";
            this.ucheEvaluateSettlement.Size = new System.Drawing.Size(182, 20);
            this.ucheEvaluateSettlement.TabIndex = 6;
            this.ucheEvaluateSettlement.Text = "Evaluate settlements";
            // 
            // ucheEvaluateRecirculation
            // 
            appearance20.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheEvaluateRecirculation.Appearance = appearance20;
            this.ucheEvaluateRecirculation.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaluateRecirculation.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaluateRecirculation.Location = new System.Drawing.Point(17, 240);
            this.ucheEvaluateRecirculation.Name = "ucheEvaluateRecirculation";
            this.ucheEvaluateRecirculation.Size = new System.Drawing.Size(182, 20);
            this.ucheEvaluateRecirculation.TabIndex = 8;
            this.ucheEvaluateRecirculation.Text = "Evaluate recirculation";
            // 
            // ucheEvaluateLeachateStorage
            // 
            appearance14.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheEvaluateLeachateStorage.Appearance = appearance14;
            this.ucheEvaluateLeachateStorage.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaluateLeachateStorage.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaluateLeachateStorage.Location = new System.Drawing.Point(17, 214);
            this.ucheEvaluateLeachateStorage.Name = "ucheEvaluateLeachateStorage";
            this.ucheEvaluateLeachateStorage.Size = new System.Drawing.Size(182, 20);
            this.ucheEvaluateLeachateStorage.TabIndex = 7;
            this.ucheEvaluateLeachateStorage.Text = "Evaluate leachate storage";
            // 
            // ucheEvaluateBiodegradation
            // 
            appearance33.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheEvaluateBiodegradation.Appearance = appearance33;
            this.ucheEvaluateBiodegradation.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaluateBiodegradation.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaluateBiodegradation.Location = new System.Drawing.Point(17, 162);
            this.ucheEvaluateBiodegradation.Name = "ucheEvaluateBiodegradation";
            this.ucheEvaluateBiodegradation.Size = new System.Drawing.Size(182, 20);
            this.ucheEvaluateBiodegradation.TabIndex = 5;
            this.ucheEvaluateBiodegradation.Text = "Evaluate biodegradation";
            // 
            // ucheEvaluateHorizontalFlow
            // 
            appearance17.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheEvaluateHorizontalFlow.Appearance = appearance17;
            this.ucheEvaluateHorizontalFlow.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaluateHorizontalFlow.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaluateHorizontalFlow.Location = new System.Drawing.Point(17, 136);
            this.ucheEvaluateHorizontalFlow.Name = "ucheEvaluateHorizontalFlow";
            this.ucheEvaluateHorizontalFlow.Size = new System.Drawing.Size(182, 20);
            this.ucheEvaluateHorizontalFlow.TabIndex = 4;
            this.ucheEvaluateHorizontalFlow.Text = "Evaluate horizontal flow";
            // 
            // ucheEvaluateVerticalFlow
            // 
            appearance16.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheEvaluateVerticalFlow.Appearance = appearance16;
            this.ucheEvaluateVerticalFlow.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaluateVerticalFlow.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaluateVerticalFlow.Location = new System.Drawing.Point(17, 110);
            this.ucheEvaluateVerticalFlow.Name = "ucheEvaluateVerticalFlow";
            this.ucheEvaluateVerticalFlow.Size = new System.Drawing.Size(182, 20);
            this.ucheEvaluateVerticalFlow.TabIndex = 3;
            this.ucheEvaluateVerticalFlow.Text = "Evaluate vertical flow";
            // 
            // ucheEvaluateSurfaceWater
            // 
            appearance18.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheEvaluateSurfaceWater.Appearance = appearance18;
            this.ucheEvaluateSurfaceWater.BackColor = System.Drawing.Color.Transparent;
            this.ucheEvaluateSurfaceWater.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheEvaluateSurfaceWater.Location = new System.Drawing.Point(17, 84);
            this.ucheEvaluateSurfaceWater.Name = "ucheEvaluateSurfaceWater";
            this.ucheEvaluateSurfaceWater.Size = new System.Drawing.Size(182, 20);
            this.ucheEvaluateSurfaceWater.TabIndex = 2;
            this.ucheEvaluateSurfaceWater.Text = "Evaluate surface water";
            // 
            // ulDaysSaveIntervalInfo
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.ulDaysSaveIntervalInfo.Appearance = appearance6;
            this.ulDaysSaveIntervalInfo.Location = new System.Drawing.Point(328, 49);
            this.ulDaysSaveIntervalInfo.Name = "ulDaysSaveIntervalInfo";
            this.ulDaysSaveIntervalInfo.Size = new System.Drawing.Size(73, 21);
            this.ulDaysSaveIntervalInfo.TabIndex = 26;
            this.ulDaysSaveIntervalInfo.Text = "(0 - Never)";
            // 
            // ulDaysTraceInterval
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextVAlignAsString = "Middle";
            this.ulDaysTraceInterval.Appearance = appearance34;
            this.ulDaysTraceInterval.Location = new System.Drawing.Point(17, 19);
            this.ulDaysTraceInterval.Name = "ulDaysTraceInterval";
            this.ulDaysTraceInterval.Size = new System.Drawing.Size(243, 21);
            this.ulDaysTraceInterval.TabIndex = 25;
            this.ulDaysTraceInterval.Text = "Trace daily data interval (days):";
            // 
            // uneDaysTraceInterval
            // 
            appearance43.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.uneDaysTraceInterval.Appearance = appearance43;
            this.uneDaysTraceInterval.Location = new System.Drawing.Point(266, 17);
            this.uneDaysTraceInterval.MaskInput = "nnnnn";
            this.uneDaysTraceInterval.MaxValue = 99999;
            this.uneDaysTraceInterval.MinValue = 1;
            this.uneDaysTraceInterval.Name = "uneDaysTraceInterval";
            this.uneDaysTraceInterval.PromptChar = ' ';
            this.uneDaysTraceInterval.Size = new System.Drawing.Size(56, 21);
            this.uneDaysTraceInterval.TabIndex = 0;
            this.uneDaysTraceInterval.Value = 1;
            // 
            // ulDaysSaveInterval
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextVAlignAsString = "Middle";
            this.ulDaysSaveInterval.Appearance = appearance21;
            this.ulDaysSaveInterval.Location = new System.Drawing.Point(17, 49);
            this.ulDaysSaveInterval.Name = "ulDaysSaveInterval";
            this.ulDaysSaveInterval.Size = new System.Drawing.Size(243, 21);
            this.ulDaysSaveInterval.TabIndex = 23;
            this.ulDaysSaveInterval.Text = "Save existing daily data interval (days):";
            // 
            // uneDaysSaveInterval
            // 
            appearance15.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.uneDaysSaveInterval.Appearance = appearance15;
            this.uneDaysSaveInterval.Location = new System.Drawing.Point(266, 47);
            this.uneDaysSaveInterval.MaskInput = "nnnnn";
            this.uneDaysSaveInterval.MaxValue = 99999;
            this.uneDaysSaveInterval.MinValue = 0;
            this.uneDaysSaveInterval.Name = "uneDaysSaveInterval";
            this.uneDaysSaveInterval.PromptChar = ' ';
            this.uneDaysSaveInterval.Size = new System.Drawing.Size(56, 21);
            this.uneDaysSaveInterval.TabIndex = 1;
            this.uneDaysSaveInterval.Value = 1;
            // 
            // ucheTraceDayCellStream
            // 
            this.ucheTraceDayCellStream.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance47.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheTraceDayCellStream.Appearance = appearance47;
            this.ucheTraceDayCellStream.BackColor = System.Drawing.Color.Transparent;
            this.ucheTraceDayCellStream.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheTraceDayCellStream.Location = new System.Drawing.Point(234, 188);
            this.ucheTraceDayCellStream.Name = "ucheTraceDayCellStream";
            this.ucheTraceDayCellStream.Size = new System.Drawing.Size(195, 20);
            this.ucheTraceDayCellStream.TabIndex = 13;
            this.ucheTraceDayCellStream.Text = "Trace daily cell stream data";
            this.ucheTraceDayCellStream.CheckedChanged += new System.EventHandler(this.ucheTraceDayCellStream_CheckedChanged);
            // 
            // ucheTraceDayCell
            // 
            this.ucheTraceDayCell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance50.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheTraceDayCell.Appearance = appearance50;
            this.ucheTraceDayCell.BackColor = System.Drawing.Color.Transparent;
            this.ucheTraceDayCell.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheTraceDayCell.Location = new System.Drawing.Point(234, 162);
            this.ucheTraceDayCell.Name = "ucheTraceDayCell";
            this.ucheTraceDayCell.Size = new System.Drawing.Size(195, 20);
            this.ucheTraceDayCell.TabIndex = 12;
            this.ucheTraceDayCell.Text = "Trace daily cell data";
            this.ucheTraceDayCell.CheckedChanged += new System.EventHandler(this.ucheTraceDayCell_CheckedChanged);
            // 
            // ucheTraceDayStream
            // 
            this.ucheTraceDayStream.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance54.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheTraceDayStream.Appearance = appearance54;
            this.ucheTraceDayStream.BackColor = System.Drawing.Color.Transparent;
            this.ucheTraceDayStream.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheTraceDayStream.Location = new System.Drawing.Point(234, 136);
            this.ucheTraceDayStream.Name = "ucheTraceDayStream";
            this.ucheTraceDayStream.Size = new System.Drawing.Size(195, 20);
            this.ucheTraceDayStream.TabIndex = 11;
            this.ucheTraceDayStream.Text = "Trace daily stream data";
            this.ucheTraceDayStream.CheckedChanged += new System.EventHandler(this.ucheTraceDayStream_CheckedChanged);
            // 
            // ucheTraceDayLCS
            // 
            this.ucheTraceDayLCS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance48.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheTraceDayLCS.Appearance = appearance48;
            this.ucheTraceDayLCS.BackColor = System.Drawing.Color.Transparent;
            this.ucheTraceDayLCS.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheTraceDayLCS.Location = new System.Drawing.Point(234, 110);
            this.ucheTraceDayLCS.Name = "ucheTraceDayLCS";
            this.ucheTraceDayLCS.Size = new System.Drawing.Size(195, 20);
            this.ucheTraceDayLCS.TabIndex = 10;
            this.ucheTraceDayLCS.Text = "Trace daily LCS data";
            this.ucheTraceDayLCS.CheckedChanged += new System.EventHandler(this.ucheTraceDayLCS_CheckedChanged);
            // 
            // ucheTraceDay
            // 
            this.ucheTraceDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance44.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheTraceDay.Appearance = appearance44;
            this.ucheTraceDay.BackColor = System.Drawing.Color.Transparent;
            this.ucheTraceDay.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucheTraceDay.Location = new System.Drawing.Point(234, 84);
            this.ucheTraceDay.Name = "ucheTraceDay";
            this.ucheTraceDay.Size = new System.Drawing.Size(195, 20);
            this.ucheTraceDay.TabIndex = 9;
            this.ucheTraceDay.Text = "Trace daily data";
            this.ucheTraceDay.CheckedChanged += new System.EventHandler(this.ucheTraceDay_CheckedChanged);
            // 
            // ulSimulationID
            // 
            appearance46.TextVAlignAsString = "Middle";
            this.ulSimulationID.Appearance = appearance46;
            this.ulSimulationID.Location = new System.Drawing.Point(24, 26);
            this.ulSimulationID.Name = "ulSimulationID";
            this.ulSimulationID.Size = new System.Drawing.Size(79, 21);
            this.ulSimulationID.TabIndex = 0;
            this.ulSimulationID.Text = "Code:";
            // 
            // uneSimulationID
            // 
            appearance49.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance49.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneSimulationID.Appearance = appearance49;
            this.uneSimulationID.Location = new System.Drawing.Point(109, 24);
            this.uneSimulationID.MaskInput = "nnnn";
            this.uneSimulationID.MaxValue = 9999;
            this.uneSimulationID.MinValue = 1;
            this.uneSimulationID.Name = "uneSimulationID";
            this.uneSimulationID.PromptChar = ' ';
            this.uneSimulationID.Size = new System.Drawing.Size(41, 21);
            this.uneSimulationID.TabIndex = 0;
            // 
            // ulName
            // 
            appearance52.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance52;
            this.ulName.Location = new System.Drawing.Point(24, 56);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(79, 21);
            this.ulName.TabIndex = 2;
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
            // ulDescription
            // 
            appearance53.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance53;
            this.ulDescription.Location = new System.Drawing.Point(24, 116);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(79, 21);
            this.ulDescription.TabIndex = 4;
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
            this.uteDescription.Size = new System.Drawing.Size(296, 188);
            this.uteDescription.TabIndex = 4;
            // 
            // ulInitialDate
            // 
            appearance38.TextVAlignAsString = "Middle";
            this.ulInitialDate.Appearance = appearance38;
            this.ulInitialDate.Location = new System.Drawing.Point(24, 87);
            this.ulInitialDate.Name = "ulInitialDate";
            this.ulInitialDate.Size = new System.Drawing.Size(79, 21);
            this.ulInitialDate.TabIndex = 12;
            this.ulInitialDate.Text = "Initial Date:";
            // 
            // udteInitialDate
            // 
            appearance40.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance40.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.udteInitialDate.Appearance = appearance40;
            this.udteInitialDate.Location = new System.Drawing.Point(109, 84);
            this.udteInitialDate.Name = "udteInitialDate";
            this.udteInitialDate.Size = new System.Drawing.Size(106, 21);
            this.udteInitialDate.TabIndex = 2;
            // 
            // ulFinalDate
            // 
            this.ulFinalDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.TextVAlignAsString = "Middle";
            this.ulFinalDate.Appearance = appearance41;
            this.ulFinalDate.Location = new System.Drawing.Point(221, 88);
            this.ulFinalDate.Name = "ulFinalDate";
            this.ulFinalDate.Size = new System.Drawing.Size(73, 21);
            this.ulFinalDate.TabIndex = 14;
            this.ulFinalDate.Text = "Final Date:";
            // 
            // udteFinalDate
            // 
            this.udteFinalDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            appearance39.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.udteFinalDate.Appearance = appearance39;
            this.udteFinalDate.Location = new System.Drawing.Point(300, 85);
            this.udteFinalDate.Name = "udteFinalDate";
            this.udteFinalDate.Size = new System.Drawing.Size(105, 21);
            this.udteFinalDate.TabIndex = 3;
            // 
            // ucheIsSimulated
            // 
            this.ucheIsSimulated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ucheIsSimulated.Appearance = appearance26;
            this.ucheIsSimulated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucheIsSimulated.Enabled = false;
            this.ucheIsSimulated.Location = new System.Drawing.Point(314, 27);
            this.ucheIsSimulated.Name = "ucheIsSimulated";
            this.ucheIsSimulated.Size = new System.Drawing.Size(91, 20);
            this.ucheIsSimulated.TabIndex = 16;
            this.ucheIsSimulated.Text = "Simulated";
            // 
            // ModelSimulationPropertiesForm
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(460, 409);
            this.Name = "ModelSimulationPropertiesForm";
            this.Text = "ModelSimulation";
            this.Load += new System.EventHandler(this.ModelSimulationPropertiesForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ModelSimulationPropertiesForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ModelSimulationPropertiesForm_DragEnter);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ugbLeachateStorageModel)).EndInit();
            ugbLeachateStorageModel.ResumeLayout(false);
            ugbLeachateStorageModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteLeachateStorageModelID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ugbBaseSimulationID)).EndInit();
            ugbBaseSimulationID.ResumeLayout(false);
            ugbBaseSimulationID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteBaseSimulationID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ugbWasteGenerationModel)).EndInit();
            ugbWasteGenerationModel.ResumeLayout(false);
            ugbWasteGenerationModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteWasteSimulationID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteWasteModelID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ugbMeteorologicalModel)).EndInit();
            ugbMeteorologicalModel.ResumeLayout(false);
            ugbMeteorologicalModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteMeteorologicalModelID)).EndInit();
            ultraTabPageControl3.ResumeLayout(false);
            ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAddCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugModelSimulationCellTrace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelSimulationData)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateSettlement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateRecirculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateLeachateStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateBiodegradation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateHorizontalFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateVerticalFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheEvaluateSurfaceWater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDaysTraceInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDaysSaveInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayCellStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDayLCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTraceDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSimulationID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteInitialDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheIsSimulated)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region UI event handlers

        /// <summary>
        /// Runs on load. First it prepares the row: new records get their key fields, and existing
        /// records get the names of any linked models. Only then does it add the bindings, so bound
        /// controls show the prepared values.
        /// </summary>
        private void ModelSimulationPropertiesForm_Load(object sender, System.EventArgs e)
        {
            // New record: there is no stored simulation yet, so the model comes from the parent
            // item and the row receives a fresh key.
            if (IsNewItem)
            {
                this.isSimulated = false;

                GALVONIX.Moduelo.Services.ModelSimulationServices srv = new GALVONIX.Moduelo.Services.ModelSimulationServices();

                // The parent item's ModelID column names the model this simulation is created
                // under.
                this.modelID = Convert.ToInt32(ParentItem.Columns["ModelID"].Data);

                MainDataTable.Rows[0]["ModelID"] = this.modelID;
                // The service supplies the simulation ID for the new record under this model; the
                // ID editor shows it once bound.
                MainDataTable.Rows[0]["SimulationID"] = srv.GetNextModelSimulationID(this.modelID);
            }
            else
            {
                // Existing record: the model comes from the item being edited.
                this.modelID = Convert.ToInt32(CurrentItem.Columns["ModelID"].Data);

                // Each optional link is looked up only when its column is not DBNull; an empty
                // link leaves the text box blank.
                if (!(MainDataTable.Rows[0]["MeteorologicalModelID"] == System.DBNull.Value))
                {
                    int modelID = Convert.ToInt32(MainDataTable.Rows[0]["MeteorologicalModelID"]);
                    this.uteMeteorologicalModelID.Text = this.srvMeteorological.GetMeteorologicalModelName(modelID);
                }
                // The waste link is tested on WasteSimulationID alone, but WasteModelID is also
                // read. AddWasteSimulation always writes the two together.
                if (!(MainDataTable.Rows[0]["WasteSimulationID"] == System.DBNull.Value))
                {
                    int modelID = Convert.ToInt32(MainDataTable.Rows[0]["WasteModelID"]);
                    int simulationID = Convert.ToInt32(MainDataTable.Rows[0]["WasteSimulationID"]);
                    this.uteWasteModelID.Text = this.srvWasteModel.GetWasteModelName(modelID);
                    this.uteWasteSimulationID.Text = this.srvWasteSimulation.GetWasteSimulationName(modelID, simulationID);
                }
                if (!(MainDataTable.Rows[0]["LeachateStorageModelID"] == System.DBNull.Value))
                {
                    int modelID = Convert.ToInt32(MainDataTable.Rows[0]["LeachateStorageModelID"]);
                    this.uteLeachateStorageModelID.Text = this.srvLeachateStorageModel.GetLeachateStorageModelName(modelID);
                }
                // A base simulation is resolved under this form's own modelID, matching DragEnter,
                // which only accepts simulations of the same model.
                if (!(MainDataTable.Rows[0]["BaseSimulationID"] == System.DBNull.Value))
                {
                    int simulationID = Convert.ToInt32(MainDataTable.Rows[0]["BaseSimulationID"]);
                    this.uteBaseSimulationID.Text = this.srvSimulation.GetModelSimulationName(this.modelID, simulationID);
                }
            }

            //*** add bindings
            this.uneSimulationID.DataBindings.Add("Value", MainDataSet, "ModelSimulation.SimulationID");
            // Binding paths are "ModelSimulation.<column>"; a column missing from the inherited
            // data set would fail when the binding is added.
            this.uteName.DataBindings.Add("Text", MainDataSet, "ModelSimulation.Name");
            this.uteDescription.DataBindings.Add("Text", MainDataSet, "ModelSimulation.Description");
            this.udteInitialDate.DataBindings.Add("Value", MainDataSet, "ModelSimulation.InitialDate");
            this.udteFinalDate.DataBindings.Add("Value", MainDataSet, "ModelSimulation.FinalDate");
            this.ucheIsSimulated.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.IsSimulated");

            // The option-tab editors bind to the same row. Trace interval allows 1–99999 days;
            // save interval allows 0–99999, and its label marks 0 as "Never".
            this.uneDaysTraceInterval.DataBindings.Add("Value", MainDataSet, "ModelSimulation.DaysTraceInterval");
            this.uneDaysSaveInterval.DataBindings.Add("Value", MainDataSet, "ModelSimulation.DaysSaveInterval");
            this.ucheTraceDay.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.TraceDay");
            this.ucheTraceDayLCS.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.TraceDayLCS");
            this.ucheTraceDayStream.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.TraceDayStream");
            this.ucheTraceDayCell.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.TraceDayCell");
            this.ucheTraceDayCellStream.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.TraceDayCellStream");

            this.ucheEvaluateSurfaceWater.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.EvaluateSurfaceWater");
            this.ucheEvaluateVerticalFlow.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.EvaluateVerticalFlow");
            this.ucheEvaluateHorizontalFlow.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.EvaluateHorizontalFlow");
            this.ucheEvaluateBiodegradation.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.EvaluateBiodegradation");
            this.ucheEvaluateLeachateStorage.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.EvaluateLeachateStorage");
            this.ucheEvaluateRecirculation.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.EvaluateRecirculation");
            this.ucheEvaluateSettlement.DataBindings.Add("Checked", MainDataSet, "ModelSimulation.EvaluateSettlement");

            // Points the field at the inherited data set so the grid and AddCell work on the same
            // tables. The cast throws if MainDataSet is of another type.
            this.modelSimulationData = (GALVONIX.Moduelo.Common.DataSets.ModelSimulationData)MainDataSet;
            // Rebinds the grid so it shows the trace rows loaded with the record rather than the
            // designer's empty data set.
            this.ugModelSimulationCellTrace.DataBind();

            // set current control
            this.ActiveControl = this.uteName;
        }

        /// <summary>
        /// Runs before the tab selection changes and prepares the target tab.
        /// </summary>
        private void ultraTabControl_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Moving to any tab whose key is not "General" disables the simulation ID editor.
            // Nothing here enables it again, so the key can no longer be changed afterwards.
            if (e.Tab.Key != "General")
            {
                this.uneSimulationID.Enabled = false;
            }

            if (e.Tab.Key == "TraceCells")
            {
                // UpdateData commits any pending grid edit before the data source is reset.
                // Rebinding to MainDataSet then makes rows added by AddCell visible.
                this.ugModelSimulationCellTrace.UpdateData();
                this.ugModelSimulationCellTrace.DataSource = MainDataSet;
                this.ugModelSimulationCellTrace.DataMember = "ModelSimulationCellTrace";
                this.ugModelSimulationCellTrace.DataBind();

                // Replaces any user sort with a single ascending sort on CellID; the false
                // argument means not descending.
                this.ugModelSimulationCellTrace.DisplayLayout.Bands[0].SortedColumns.Clear();
                this.ugModelSimulationCellTrace.DisplayLayout.Bands[0].SortedColumns.Add("CellID", false);
            }
        }

        /// <summary>
        /// Unlinks the leachate storage model by setting DBNull, so the next Load skips its name
        /// lookup.
        /// </summary>
        private void ubClearLeachateStorageModelID_Click(object sender, System.EventArgs e)
        {
            MainDataTable.Rows[0]["LeachateStorageModelID"] = System.DBNull.Value;
            this.uteLeachateStorageModelID.Text = "";
        }

        /// <summary>
        /// Unlinks the base simulation by setting DBNull and blanks its text box.
        /// </summary>
        private void ubClearBaseSimulationID_Click(object sender, System.EventArgs e)
        {
            MainDataTable.Rows[0]["BaseSimulationID"] = System.DBNull.Value;
            this.uteBaseSimulationID.Text = "";
        }

        /// <summary>
        /// Adds the cell typed into the Cell ID box. The editor is nullable, so an empty box yields
        /// null or DBNull and nothing happens. Only a positive ID reaches AddCell; the editor
        /// itself limits input to 1–9999999.
        /// </summary>
        private void ubAddCell_Click(object sender, System.EventArgs e)
        {
            if (this.uneAddCell.Value != null && this.uneAddCell.Value != System.DBNull.Value)
            {
                int cellID = Convert.ToInt32(this.uneAddCell.Value);
                if (cellID > 0)
                {
                    AddCell(cellID);
                }
            }
        }

        #endregion

        /// <summary>
        /// Override that sets up the form for an existing record. The ID editor is disabled because
        /// the ID is the row's key.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            this.uneSimulationID.Enabled = false;

            // Convert.ToBoolean turns the stored flag into a bool.
            this.isSimulated = Convert.ToBoolean(MainDataTable.Rows[0]["IsSimulated"]);

            // When the record is already simulated, OK and Apply are disabled, so this form cannot
            // save changes to it.
            if (this.isSimulated)
            {
                this.ubAceptar.Enabled = false;
                this.ubAplicar.Enabled = false;
            }
        }

        /// <summary>
        /// Links a meteorological model: writes its ID to the row, shows its name, then selects the
        /// SourceModels tab so the user sees the result. Any earlier link is overwritten.
        /// </summary>
        private void AddMeteorologicalModel(int meteorologicalModelID)
        {
            MainDataTable.Rows[0]["MeteorologicalModelID"] = meteorologicalModelID;

            this.uteMeteorologicalModelID.Text = 
                this.srvMeteorological.GetMeteorologicalModelName(meteorologicalModelID);

            this.ultraTabControl.Tabs["SourceModels"].Selected = true;
        }

        /// <summary>
        /// Links a waste simulation. The model ID and simulation ID are written together, because
        /// Load reads both whenever WasteSimulationID is set.
        /// </summary>
        private void AddWasteSimulation(int wasteModelID, int wasteSimulationID)
        {
            MainDataTable.Rows[0]["WasteModelID"] = wasteModelID;
            MainDataTable.Rows[0]["WasteSimulationID"] = wasteSimulationID;

            this.uteWasteModelID.Text =
                this.srvWasteModel.GetWasteModelName(wasteModelID);

            // The simulation name is looked up by the pair, since a waste simulation ID is
            // resolved within its waste model.
            this.uteWasteSimulationID.Text =
                this.srvWasteSimulation.GetWasteSimulationName(wasteModelID, wasteSimulationID);

            this.ultraTabControl.Tabs["SourceModels"].Selected = true;
        }

        /// <summary>
        /// Links a leachate storage model, replacing any earlier one; the Clear button undoes it.
        /// </summary>
        private void AddLeachateStorageModel(int leachateStorageModelID)
        {
            MainDataTable.Rows[0]["LeachateStorageModelID"] = leachateStorageModelID;

            this.uteLeachateStorageModelID.Text =
                this.srvLeachateStorageModel.GetLeachateStorageModelName(leachateStorageModelID);

            this.ultraTabControl.Tabs["SourceModels"].Selected = true;
        }

        /// <summary>
        /// Links another simulation of the same model as the base one. DragEnter has already
        /// rejected the record's own simulation ID and other models.
        /// </summary>
        private void AddBaseSimulation(int simulationID)
        {
            MainDataTable.Rows[0]["BaseSimulationID"] = simulationID;

            this.uteBaseSimulationID.Text =
                this.srvSimulation.GetModelSimulationName(this.modelID, simulationID);

            this.ultraTabControl.Tabs["SourceModels"].Selected = true;
        }

        /// <summary>
        /// Adds a trace row for cellID in one of three ways. First, if a row for this cell was
        /// deleted in the grid since the data was last accepted, that row is restored. Otherwise,
        /// if a current row already exists, nothing is added. Otherwise a new row is created. For
        /// example: cell 12 was loaded, then removed in the grid, then dropped again. The deleted
        /// row is found and restored instead of a second row with CellID 12 being added.
        /// </summary>
        private void AddCell(int cellID)
        {
            System.Data.DataRow[] deletedrows = MainDataSet.Tables["ModelSimulationCellTrace"].Select(
                "CellID = " + cellID.ToString(), null, System.Data.DataViewRowState.Deleted);
            if (deletedrows.Length > 0)
            {
                // RejectChanges returns the deleted row to its original values and row state.
                deletedrows[0].RejectChanges();
            }
            else
            {
                // The default Select searches current rows only; finding one means the cell is
                // already traced, so duplicates are ignored.
                System.Data.DataRow[] drs = MainDataSet.Tables["ModelSimulationCellTrace"].Select(
                    "CellID = " + cellID.ToString());
                if (drs.Length < 1)
                {
                    System.Data.DataRow dr = MainDataSet.Tables["ModelSimulationCellTrace"].NewRow();
                    dr["ModelID"] = this.modelID;
                    // The new row copies the simulation ID that is in the main row at the moment
                    // the cell is added.
                    dr["SimulationID"] = Convert.ToInt32(MainDataSet.Tables["ModelSimulation"].Rows[0]["SimulationID"]);
                    dr["CellID"] = cellID;
                    MainDataSet.Tables["ModelSimulationCellTrace"].Rows.Add(dr);
                }
            }

            // Shows the trace tab. RefreshSort then places the added or restored row in CellID
            // order before the loop searches for it.
            this.ultraTabControl.Tabs["TraceCells"].Selected = true;
            this.ugModelSimulationCellTrace.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            // Activates the grid row for this cell so the user sees which one was added or
            // restored; the loop stops at the first match.
            foreach (UltraGridRow row in this.ugModelSimulationCellTrace.Rows)
            {
                if (Convert.ToInt32(row.Cells["CellID"].Value) == cellID)
                {
                    this.ugModelSimulationCellTrace.ActiveRow = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Chooses the drop effect from the type of the dragged item, testing the types in a fixed
        /// order where the first match wins. Meteorological models, waste simulations and leachate
        /// storage models are always accepted. Anything not matched gets None.
        /// </summary>
        private void ModelSimulationPropertiesForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemMeteorologicalModel)))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemWasteSimulation)))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemLeachateStorageModel)))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemModelSimulation)))
            {
                GALVONIX.Moduelo.Common.ItemModelSimulation item = (GALVONIX.Moduelo.Common.ItemModelSimulation)e.Data.GetData(typeof(GALVONIX.Moduelo.Common.ItemModelSimulation));
                // A simulation is accepted only from the same model and only with a different
                // SimulationID. For example, with modelID 3 editing simulation 5: (3,2) gives
                // Copy, (3,5) gives None, and (4,2) gives None.
                if (Convert.ToInt32(item.Columns["ModelID"].Data) == this.modelID
                    && Convert.ToInt32(item.Columns["SimulationID"].Data) != Convert.ToInt32(this.MainDataTable.Rows[0]["SimulationID"]))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemModelCell)))
            {
                GALVONIX.Moduelo.Common.ItemModelCell item = (GALVONIX.Moduelo.Common.ItemModelCell)e.Data.GetData(typeof(GALVONIX.Moduelo.Common.ItemModelCell));
                // Cells are accepted only from this form's model, since trace rows are stored
                // under this.modelID.
                if (Convert.ToInt32(item.Columns["ModelID"].Data) == this.modelID)
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        /// <summary>
        /// Reads the IDs from the dropped item's columns and hands them to the matching Add method.
        /// It tests types in the same order as DragEnter. The model checks are not repeated here:
        /// WinForms does not raise DragDrop when DragEnter left the effect at None.
        /// </summary>
        private void ModelSimulationPropertiesForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemMeteorologicalModel)))
            {
                GALVONIX.Moduelo.Common.ItemMeteorologicalModel item = (GALVONIX.Moduelo.Common.ItemMeteorologicalModel)e.Data.GetData(typeof(GALVONIX.Moduelo.Common.ItemMeteorologicalModel));
                int meteorologicalModelID = Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data);

                AddMeteorologicalModel(meteorologicalModelID);
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemWasteSimulation)))
            {
                GALVONIX.Moduelo.Common.ItemWasteSimulation item = (GALVONIX.Moduelo.Common.ItemWasteSimulation)e.Data.GetData(typeof(GALVONIX.Moduelo.Common.ItemWasteSimulation));
                int wasteModelID = Convert.ToInt32(item.Columns["WasteModelID"].Data);
                int wasteSimulationID = Convert.ToInt32(item.Columns["WasteSimulationID"].Data);

                AddWasteSimulation(wasteModelID, wasteSimulationID);
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemLeachateStorageModel)))
            {
                GALVONIX.Moduelo.Common.ItemLeachateStorageModel item = (GALVONIX.Moduelo.Common.ItemLeachateStorageModel)e.Data.GetData(typeof(GALVONIX.Moduelo.Common.ItemLeachateStorageModel));
                int leachateStorageModelID = Convert.ToInt32(item.Columns["LeachateStorageModelID"].Data);

                AddLeachateStorageModel(leachateStorageModelID);
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemModelSimulation)))
            {
                GALVONIX.Moduelo.Common.ItemModelSimulation item = (GALVONIX.Moduelo.Common.ItemModelSimulation)e.Data.GetData(typeof(GALVONIX.Moduelo.Common.ItemModelSimulation));
                // Only SimulationID is taken; the model is implied, because DragEnter accepted the
                // item only when its ModelID matches.
                int simulationID = Convert.ToInt32(item.Columns["SimulationID"].Data);

                AddBaseSimulation(simulationID);
            }
            else if (e.Data.GetDataPresent(typeof(GALVONIX.Moduelo.Common.ItemModelCell)))
            {
                GALVONIX.Moduelo.Common.ItemModelCell item = (GALVONIX.Moduelo.Common.ItemModelCell)e.Data.GetData(typeof(GALVONIX.Moduelo.Common.ItemModelCell));
                // The cell goes through AddCell, the same path as the Add button, so drops also
                // restore deleted rows and skip duplicates.
                int cellID = Convert.ToInt32(item.Columns["CellID"].Data);

                AddCell(cellID);
            }
        }
        
        /// <summary>
        /// Master switch for daily tracing. Unchecking it clears the LCS, stream and cell options.
        /// Clearing cell then clears cell stream through its own handler. Checking it changes
        /// nothing else.
        /// </summary>
        private void ucheTraceDay_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.ucheTraceDay.Checked)
            {
                this.ucheTraceDayLCS.Checked = false;
                this.ucheTraceDayStream.Checked = false;
                this.ucheTraceDayCell.Checked = false;
            }
        }

        /// <summary>
        /// Checking the LCS option also checks the master daily option. Unchecking LCS changes
        /// nothing else.
        /// </summary>
        private void ucheTraceDayLCS_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.ucheTraceDayLCS.Checked)
            {
                this.ucheTraceDay.Checked = true;
            }
        }

        /// <summary>
        /// Checking the stream option also checks the master daily option, in the same way as LCS.
        /// </summary>
        private void ucheTraceDayStream_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.ucheTraceDayStream.Checked)      
            {
                this.ucheTraceDay.Checked = true;
            }
        }

        /// <summary>
        /// Cell data sits between the master and cell stream. Checking it checks the master, and
        /// unchecking it clears cell stream. For example, unchecking the master clears cell, which
        /// in turn clears cell stream.
        /// </summary>
        private void ucheTraceDayCell_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.ucheTraceDayCell.Checked)
            {
                this.ucheTraceDay.Checked = true;
            }
            else
            {
                this.ucheTraceDayCellStream.Checked = false;
            }
        }

        /// <summary>
        /// Checking cell stream checks cell, whose handler then checks the master, so a single
        /// click switches on the whole chain.
        /// </summary>
        private void ucheTraceDayCellStream_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.ucheTraceDayCellStream.Checked)
            {
                this.ucheTraceDayCell.Checked = true;
            }
        }
    }
}

/*
 * Builds the same kind of drop-down as the closure-type list, over the LRSType table of a private
 * LRSTypeData, but with Name 265 px wide and an overall size of 286×296. Rows are tied to the base
 * DropDown by giving it LRSTypeServices and GetLRSOperationTypeDataDomain as strings, together
 * with the dataset and table. The hidden columns and the child FK_LRSType_LRSPeriod band mirror
 * the dataset's schema. Only Name shows, and LRSTypeID is the selected value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Moduelo.Presentation.DropDown
{
    /// <summary>
    /// This class represents instances of the LRSOperationType DropDown, 
    /// it extends from DropDown
    /// </summary>
    /// <version>1.0</version>
    public class LRSOperationTypeDropDown : GALVONIX.Core.Presentation.DropDown
    {
        #region Fields

        /// <summary>
        /// The grid's DataSource, MainDataSet and MainDataTable all point at this one dataset, so
        /// they must stay the same instance.
        /// </summary>
        private LRSTypeData lrsTypeData;
        /// <summary>
        /// Left null by the shown code, which is why Dispose tests it before use.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes the instance of the LRSOperationTypeDropDown class.
        /// </summary>
        public LRSOperationTypeDropDown()
        {
            // The base constructor has already run, so ultraDropDown is available to be
            // configured.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged
        /// resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), other managed objects may already be
            // gone, so they are not touched.
            if (disposing && (components != null))
            {
                // Releases whatever components the container holds.
                components.Dispose();
            }
            // Always forwarded so base cleanup happens whether or not a container existed.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LRSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSBaseTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunFlowPerCell");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RunOffCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PerforatedLateralSurface");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellRadius");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellDepth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LRSType_LRSPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LRSType_LRSPeriod", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunGlobalRecirculationFlow");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lrsTypeData = new GALVONIX.Moduelo.Common.DataSets.LRSTypeData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsTypeData)).BeginInit();
            this.SuspendLayout();
            this.ultraDropDown.DataMember = "LRSType";
            this.ultraDropDown.DataSource = this.lrsTypeData;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 265;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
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
            ultraGridColumn13});
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance1.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.HeaderAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.LightYellow;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.RowAppearance = appearance3;
            this.ultraDropDown.DisplayMember = "Name";
            this.ultraDropDown.Size = new System.Drawing.Size(286, 296);
            this.ultraDropDown.ValueMember = "LRSTypeID";
            // 
            // lrsTypeData
            // 
            this.lrsTypeData.DataSetName = "LRSTypeData";
            this.lrsTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LRSOperationTypeDropDown
            // 
            this.ColumnDisplay = "Name";
            this.ColumnOrder = "Name";
            this.ColumnValue = "LRSTypeID";
            this.DataProvider = "GALVONIX.Moduelo.Services.LRSTypeServices, GALVONIX.Moduelo.Services, Version=1.0.0.0, Cul" +
                "ture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetLRSOperationTypeDataDomain";
            this.MainDataSet = this.lrsTypeData;
            this.MainDataTable = this.lrsTypeData.LRSType;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Khaki;
            this.Name = "LRSOperationTypeDropDown";
            this.Size = new System.Drawing.Size(286, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsTypeData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}

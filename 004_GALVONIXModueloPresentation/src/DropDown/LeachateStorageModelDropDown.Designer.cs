using GALVONIX.Core.Presentation;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Moduelo.Presentation.DropDown
{
    partial class LeachateStorageModelDropDown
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
            Infragistics.Win.UltraWinGrid.UltraGridBand luGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeachateStorageModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn luLeachateStorageModelID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luInitialDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luFinalDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luStorageCapacity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StorageCapacity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luHorizontalSurface = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HorizontalSurface");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luRainwaterConsidered = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RainwaterConsidered");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luEvaporationByModel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporationByModel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luAverageEvaporationRate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageEvaporationRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luSedimentationRate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SedimentationRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luSedimentableFraction = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SedimentableFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luDegradationRate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DegradationRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luArrheniusCoefficient = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArrheniusCoefficient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luConnectedRunoff = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConnectedRunoff");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luNonConnectedRunoff = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonConnectedRunoff");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luFK_LeachateStorageModel_LeachateStorageLCSType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LeachateStorageModel_LeachateStorageLCSType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luFK_LeachateStorageModel_LeachateStorageTreatment = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LeachateStorageModel_LeachateStorageTreatment");
            Infragistics.Win.UltraWinGrid.UltraGridBand luGridBand0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LeachateStorageModel_LeachateStorageLCSType", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn luGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luLCSTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridBand luGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LeachateStorageModel_LeachateStorageTreatment", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn luGridColumn0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStorageModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luYearID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luMonthID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luTreatedLeachateFlow = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TreatedLeachateFlow");
            Infragistics.Win.Appearance luCellApp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance luHeaderApp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance luRowApp = new Infragistics.Win.Appearance();
            leachateStorageModelData = new GALVONIX.Moduelo.Common.DataSets.LeachateStorageModelData();
            ((System.ComponentModel.ISupportInitialize)(ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(leachateStorageModelData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "LeachateStorageModel";
            this.ultraDropDown.DataSource = this.leachateStorageModelData;
            luLeachateStorageModelID.Header.VisiblePosition = 0;
            luLeachateStorageModelID.Hidden = true;
            luName.Header.VisiblePosition = 1;
            luName.Width = 300;
            luDescription.Header.VisiblePosition = 2;
            luDescription.Hidden = true;
            luInitialDate.Header.VisiblePosition = 3;
            luInitialDate.Hidden = true;
            luFinalDate.Header.VisiblePosition = 4;
            luFinalDate.Hidden = true;
            luStorageCapacity.Header.VisiblePosition = 5;
            luStorageCapacity.Hidden = true;
            luHorizontalSurface.Header.VisiblePosition = 6;
            luHorizontalSurface.Hidden = true;
            luRainwaterConsidered.Header.VisiblePosition = 7;
            luRainwaterConsidered.Hidden = true;
            luEvaporationByModel.Header.VisiblePosition = 8;
            luEvaporationByModel.Hidden = true;
            luAverageEvaporationRate.Header.VisiblePosition = 9;
            luAverageEvaporationRate.Hidden = true;
            luSedimentationRate.Header.VisiblePosition = 10;
            luSedimentationRate.Hidden = true;
            luSedimentableFraction.Header.VisiblePosition = 11;
            luSedimentableFraction.Hidden = true;
            luDegradationRate.Header.VisiblePosition = 12;
            luDegradationRate.Hidden = true;
            luArrheniusCoefficient.Header.VisiblePosition = 13;
            luArrheniusCoefficient.Hidden = true;
            luConnectedRunoff.Header.VisiblePosition = 14;
            luConnectedRunoff.Hidden = true;
            luNonConnectedRunoff.Header.VisiblePosition = 15;
            luNonConnectedRunoff.Hidden = true;
            luFK_LeachateStorageModel_LeachateStorageLCSType.Header.VisiblePosition = 16;
            luFK_LeachateStorageModel_LeachateStorageTreatment.Header.VisiblePosition = 17;
            luGridBand.Columns.AddRange(new object[] {
            luLeachateStorageModelID,
            luName,
            luDescription,
            luInitialDate,
            luFinalDate,
            luStorageCapacity,
            luHorizontalSurface,
            luRainwaterConsidered,
            luEvaporationByModel,
            luAverageEvaporationRate,
            luSedimentationRate,
            luSedimentableFraction,
            luDegradationRate,
            luArrheniusCoefficient,
            luConnectedRunoff,
            luNonConnectedRunoff,
            luFK_LeachateStorageModel_LeachateStorageLCSType,
            luFK_LeachateStorageModel_LeachateStorageTreatment});
            luGridColumn.Header.VisiblePosition = 0;
            luLCSTypeID.Header.VisiblePosition = 1;
            luGridBand0.Columns.AddRange(new object[] {
            luGridColumn,
            luLCSTypeID});
            luGridColumn0.Header.VisiblePosition = 0;
            luYearID.Header.VisiblePosition = 1;
            luMonthID.Header.VisiblePosition = 2;
            luTreatedLeachateFlow.Header.VisiblePosition = 3;
            luGridBand1.Columns.AddRange(new object[] {
            luGridColumn0,
            luYearID,
            luMonthID,
            luTreatedLeachateFlow});
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(luGridBand);
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(luGridBand0);
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(luGridBand1);
            luCellApp.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.CellAppearance = luCellApp;
            luHeaderApp.BackColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.HeaderAppearance = luHeaderApp;
            luRowApp.BackColor = System.Drawing.Color.LightYellow;
            luRowApp.BackColor2 = System.Drawing.Color.White;
            luRowApp.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            luRowApp.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            luRowApp.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.RowAppearance = luRowApp;
            this.ultraDropDown.DisplayMember = "Name";
            this.ultraDropDown.Size = new System.Drawing.Size(322, 296);
            this.ultraDropDown.ValueMember = "LeachateStorageModelID";
            // 
            // leachateStorageModelData
            // 
            this.leachateStorageModelData.DataSetName = "LeachateStorageModelData";
            this.leachateStorageModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LeachateStorageModelDropDown
            // 
            this.ColumnDisplay = "Name";
            this.ColumnOrder = "Name";
            this.ColumnValue = "LeachateStorageModelID";
            this.DataProvider = "GALVONIX.Moduelo.Services.LeachateStorageModelServices, GALVONIX.Moduelo.Services, Version=1.0" +
                ".0.0, Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetLeachateStorageModelDataDomain";
            this.MainDataSet = this.leachateStorageModelData;
            this.MainDataTable = this.leachateStorageModelData.LeachateStorageModel;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Gold;
            this.Name = "LeachateStorageModelDropDown";
            this.Size = new System.Drawing.Size(322, 296);
            ((System.ComponentModel.ISupportInitialize)(ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(leachateStorageModelData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private GALVONIX.Moduelo.Common.DataSets.LeachateStorageModelData leachateStorageModelData;
    }
}

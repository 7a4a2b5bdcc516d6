namespace GALVONIX.Moduelo.Presentation.DropDown
{
    partial class LCSTypeDropDown
    {
        private Moduelo.Common.DataSets.LCSTypeData lcsTypeData;
        private System.ComponentModel.IContainer components = null;

        public LCSTypeDropDown() : base()
        {
              this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LCSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn LCSTypeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LCSBaseTypeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSBaseType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NameColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DescriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ColorColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ImageColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GravelThicknessnColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GravelThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GravelHydraulicConductivityColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GravelHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PipeDiameterColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PipeDiameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ManningCoefficientColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManningCoefficient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn MaximumPumpingFlowColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumPumpingFlow");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DrainageSlopeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrainageSlope");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ServedCellsNumberColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServedCellsNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SlopeTowardsDrainColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlopeTowardsDrain");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DrainEquivalentConductanceColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrainEquivalentConductance");
            Infragistics.Win.Appearance CellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance HeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance RowAppearance = new Infragistics.Win.Appearance();
            lcsTypeData = new Moduelo.Common.DataSets.LCSTypeData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsTypeData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "LCSType";
            this.ultraDropDown.DataSource = this.lcsTypeData;

            LCSTypeColumn.Header.VisiblePosition = 0;
            LCSTypeColumn.Hidden = true;

            LCSBaseTypeColumn.Header.VisiblePosition = 1;
            LCSBaseTypeColumn.Hidden = true;

            NameColumn.Header.VisiblePosition = 2;
            NameColumn.Width = 300;

            DescriptionColumn.Header.VisiblePosition = 3;
            DescriptionColumn.Hidden = true;

            ColorColumn.Header.VisiblePosition = 4;
            ColorColumn.Hidden = true;

            ImageColumn.Header.VisiblePosition = 5;
            ImageColumn.Hidden = true;

            GravelThicknessnColumn.Header.VisiblePosition = 6;
            GravelThicknessnColumn.Hidden = true;

            GravelHydraulicConductivityColumn.Header.VisiblePosition = 7;
            GravelHydraulicConductivityColumn.Hidden = true;

            PipeDiameterColumn.Header.VisiblePosition = 8;
            PipeDiameterColumn.Hidden = true;

            ManningCoefficientColumn.Header.VisiblePosition = 9;
            ManningCoefficientColumn.Hidden = true;

            MaximumPumpingFlowColumn.Header.VisiblePosition = 10;
            MaximumPumpingFlowColumn.Hidden = true;

            DrainageSlopeColumn.Header.VisiblePosition = 11;
            DrainageSlopeColumn.Hidden = true;

            ServedCellsNumberColumn.Header.VisiblePosition = 12;
            ServedCellsNumberColumn.Hidden = true;

            SlopeTowardsDrainColumn.Header.VisiblePosition = 13;
            SlopeTowardsDrainColumn.Hidden = true;

            DrainEquivalentConductanceColumn.Header.VisiblePosition = 14;
            DrainEquivalentConductanceColumn.Hidden = true;

            ultraGridBand1.Columns.AddRange(new object[] { LCSTypeColumn, LCSBaseTypeColumn, NameColumn,DescriptionColumn,
            ColorColumn,ImageColumn,GravelThicknessnColumn,GravelHydraulicConductivityColumn,PipeDiameterColumn,ManningCoefficientColumn,
                MaximumPumpingFlowColumn,DrainageSlopeColumn,ServedCellsNumberColumn,SlopeTowardsDrainColumn,DrainEquivalentConductanceColumn});

            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            CellAppearance.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.CellAppearance = CellAppearance;

            HeaderAppearance.BackColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.HeaderAppearance = HeaderAppearance;

            RowAppearance.BackColor = System.Drawing.Color.LightYellow;
            RowAppearance.BackColor2 = System.Drawing.Color.White;
            RowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            RowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            RowAppearance.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.RowAppearance = RowAppearance;

            this.ultraDropDown.DisplayMember = "Name";
            this.ultraDropDown.Size = new System.Drawing.Size(324, 296);
            this.ultraDropDown.ValueMember = "LCSTypeID";
            // 
            // lcsTypeData
            //             
            this.lcsTypeData.DataSetName = "LCSTypeData";
            this.lcsTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LCSTypeDropDown
            // 

            this.ColumnDisplay = "Name";
            this.ColumnOrder = "Name";
            this.ColumnValue = "LCSTypeID";
            this.DataProvider = "GALVONIX.Moduelo.Services.LCSTypeServices, GALVONIX.Moduelo.Services, " +
                "Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetLCSTypeDataDomain";
            this.MainDataSet = this.lcsTypeData;
            this.MainDataTable = this.lcsTypeData.LCSType;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Iceland;
            this.Name = "LCSTypeDropDown";
            this.Size = new System.Drawing.Size(324, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsTypeData)).EndInit();
            this.ResumeLayout(false);

        }
       
    }
}

namespace GALVONIX.Moduelo.Presentation.DropDown
{
    partial class LRSBaseTypeDropDown
    {
        private Moduelo.Common.DataSets.LRSBaseTypeData lrsBaseTypeData;
        private System.ComponentModel.IContainer components = null;

        public LRSBaseTypeDropDown() : base()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LRSBaseType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn LRSBaseTypeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSBaseTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PhaseColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NameColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DescriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ViewOrderColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOrder");
            Infragistics.Win.Appearance CellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance HeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance RowAppearance = new Infragistics.Win.Appearance();
            lrsBaseTypeData = new Moduelo.Common.DataSets.LRSBaseTypeData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsBaseTypeData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "LRSBaseType";
            this.ultraDropDown.DataSource = this.lrsBaseTypeData;

            LRSBaseTypeColumn.Header.VisiblePosition = 0;
            LRSBaseTypeColumn.Hidden = true;

            PhaseColumn.Header.VisiblePosition = 1;
            PhaseColumn.Width = 70;

            NameColumn.Header.VisiblePosition = 2;
            NameColumn.Width = 230;

            DescriptionColumn.Header.VisiblePosition = 3;
            DescriptionColumn.Hidden = true;

            ViewOrderColumn.Header.VisiblePosition = 4;
            ViewOrderColumn.Hidden = true;

            ultraGridBand1.Columns.AddRange(new object[] { LRSBaseTypeColumn, PhaseColumn, NameColumn,DescriptionColumn,ViewOrderColumn});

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
            this.ultraDropDown.Size = new System.Drawing.Size(321, 296);
            this.ultraDropDown.ValueMember = "LRSBaseTypeID";
            // 
            // lrsBaseTypeData
            //             
            this.lrsBaseTypeData.DataSetName = "LRSBaseTypeData";
            this.lrsBaseTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          
            // 
            // LRSBaseTypeDropDown
            // 

            this.ColumnDisplay = "Name";
            this.ColumnOrder = "ViewOrder";
            this.ColumnValue = "LRSBaseTypeID";
            this.DataProvider = "GALVONIX.Moduelo.Services.LRSBaseTypeServices, GALVONIX.Moduelo.Services, " +
                "Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetLRSBaseTypeDataDomain";
            this.MainDataSet = this.lrsBaseTypeData;
            this.MainDataTable = this.lrsBaseTypeData.LRSBaseType;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Iceland;
            this.Name = "LRSBaseTypeDropDown";
            this.Size = new System.Drawing.Size(321, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsBaseTypeData)).EndInit();
            this.ResumeLayout(false);

        }
       
    }
}

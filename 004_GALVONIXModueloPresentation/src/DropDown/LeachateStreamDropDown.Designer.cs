namespace GALVONIX.Moduelo.Presentation.DropDown
{
    partial class LeachateStreamDropDown
    {
        private Moduelo.Common.DataSets.LeachateStreamData leachateStreamData;
        private System.ComponentModel.IContainer components = null;

        public LeachateStreamDropDown() : base()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeachateStream", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn LeachateStreamColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateStreamID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NameColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DescriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance CellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance HeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance RowAppearance = new Infragistics.Win.Appearance();
            leachateStreamData = new Moduelo.Common.DataSets.LeachateStreamData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateStreamData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "LeachateStream";
            this.ultraDropDown.DataSource = this.leachateStreamData;

            LeachateStreamColumn.Header.VisiblePosition = 0;
            LeachateStreamColumn.Hidden = true;

            NameColumn.Header.VisiblePosition = 1;
            NameColumn.Width = 228;

            DescriptionColumn.Header.VisiblePosition = 2;
            DescriptionColumn.Hidden = true;

            ultraGridBand1.Columns.AddRange(new object[] { LeachateStreamColumn, NameColumn, DescriptionColumn});
            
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
            this.ultraDropDown.ValueMember = "LeachateStreamID";
            // 
            // leachateStreamData
            //             
            this.leachateStreamData.DataSetName = "LeachateStreamData";
            this.leachateStreamData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LeachateStreamDropDown
            // 

            this.ColumnDisplay = "Name";
            this.ColumnOrder = "LeachateStreamID";
            this.ColumnValue = "LeachateStreamID";
            this.DataProvider = "GALVONIX.Moduelo.Services.LeachateStreamServices, GALVONIX.Moduelo.Services, " +
                "Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetLeachateStreamDataDomain";
            this.MainDataSet = this.leachateStreamData;
            this.MainDataTable = this.leachateStreamData.LeachateStream;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Iceland;
            this.Name = "LeachateStreamDropDown";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateStreamData)).EndInit();
            this.ResumeLayout(false);

        }
       
    }
}

namespace GALVONIX.Moduelo.Presentation.DropDown
{
    partial class LeachateComponentDropDown
    {
        private Moduelo.Common.DataSets.LeachateComponentData leachateComponentData;
        private System.ComponentModel.IContainer components = null;

        public LeachateComponentDropDown() : base()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeachateComponent", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn LeachateComponentColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NameColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DescriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance CellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance HeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance RowAppearance = new Infragistics.Win.Appearance();
            leachateComponentData = new Moduelo.Common.DataSets.LeachateComponentData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateComponentData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "LeachateComponent";
            this.ultraDropDown.DataSource = this.leachateComponentData;

            LeachateComponentColumn.Header.VisiblePosition = 0;
            LeachateComponentColumn.Hidden = true;
       
            NameColumn.Header.VisiblePosition = 1;
            NameColumn.Width = 229;

            DescriptionColumn.Header.VisiblePosition = 2;
            DescriptionColumn.Hidden = true;
            
            ultraGridBand1.Columns.AddRange(new object[] { LeachateComponentColumn, NameColumn, DescriptionColumn});
           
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
            this.ultraDropDown.ValueMember = "LeachateComponentID";
            // 
            // leachateComponentData
            //             
            this.leachateComponentData.DataSetName = "LeachateComponentData";
            this.leachateComponentData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LeachateComponentDropDown
            // 

            this.ColumnDisplay = "Name";
            this.ColumnOrder = "LeachateComponentID";
            this.ColumnValue = "LeachateComponentID";
            this.DataProvider = "GALVONIX.Moduelo.Services.LeachateComponentServices, GALVONIX.Moduelo.Services, " +
                "Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetLeachateComponentDataDomain";
            this.MainDataSet = this.leachateComponentData;
            this.MainDataTable = this.leachateComponentData.LeachateComponent;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Iceland;
            this.Name = "LeachateComponentDropDown";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leachateComponentData)).EndInit();
            this.ResumeLayout(false);

        }
       
    }
}

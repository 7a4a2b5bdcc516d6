/*
 * Configures a drop-down that lists MeteorologicalModel rows from a private
 * MeteorologicalModelData dataset. Only Name (280 px) is shown, and MeteorologicalModelID is the
 * value. The layout has three nested bands, model to day to hour, linked through the FK relation
 * names, which must match the dataset's relations. The base DropDown receives the dataset, the
 * table, and the names MeteorologicalModelServices and GetMeteorologicalModelDataDomain as
 * strings, so the compiler does not check them.
 */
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
    /// This class represents instances of the MeteorologicalModel DropDown, 
    /// it extends from DropDown
    /// </summary>
    /// <version>1.0</version>
	public class MeteorologicalModelDropDown : GALVONIX.Core.Presentation.DropDown
	{
		#region Fields

        /// <summary>
        /// Shared by the grid binding and the base's MainDataSet/MainDataTable; replacing it would
        /// split them.
        /// </summary>
        private MeteorologicalModelData meteorologicalModelData;
        /// <summary>
        /// Never filled by InitializeComponent, so it is null by default.
        /// </summary>
        private IContainer components = null;
	
		#endregion
		
        #region Constructors

        /// <summary>
        /// Initializes the instance of the MeteorologicalModelDropDown class.
        /// </summary>
		public MeteorologicalModelDropDown()
		{
			// Relies on the inherited ultraDropDown created before this body runs.
			InitializeComponent();
		}
		
		#endregion	
		
	    #region Methods
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged
		/// resources; false to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
            // Skips managed cleanup on the finalizer path or when no container was created.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // Always reached, so the base releases its resources in both cases.
            base.Dispose( disposing );
        }
		
		#region Component Designer generated code
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MeteorologicalModel", -1);
            UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeteorologicalModelID");
            UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_MeteorologicalModel_MeteorologicalDay");
            UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_MeteorologicalModel_MeteorologicalDay", 0);
            UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeteorologicalModelID");
            UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeteorologicalDayID");
            UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelativeHumidity");
            UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Precipitation");
            UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumTemperature");
            UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumTemperature");
            UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageTemperature");
            UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AverageWindSpeed");
            UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Insolation");
            UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_MeteorologicalDay_MeteorologicalHour");
            UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_MeteorologicalDay_MeteorologicalHour", 1);
            UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeteorologicalModelID");
            UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeteorologicalDayID");
            UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MeteorologicalHourID");
            UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Precipitation");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.meteorologicalModelData = new GALVONIX.Moduelo.Common.DataSets.MeteorologicalModelData();
			((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meteorologicalModelData)).BeginInit();
			this.SuspendLayout();
			this.ultraDropDown.DataMember = "MeteorologicalModel";
			this.ultraDropDown.DataSource = this.meteorologicalModelData;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 280;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn7.Header.VisiblePosition = 2;
			ultraGridColumn8.Header.VisiblePosition = 3;
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn10.Header.VisiblePosition = 5;
			ultraGridColumn11.Header.VisiblePosition = 6;
			ultraGridColumn12.Header.VisiblePosition = 7;
			ultraGridColumn13.Header.VisiblePosition = 8;
			ultraGridColumn14.Header.VisiblePosition = 9;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
			ultraGridColumn15.Header.VisiblePosition = 0;
			ultraGridColumn16.Header.VisiblePosition = 1;
			ultraGridColumn17.Header.VisiblePosition = 2;
			ultraGridColumn18.Header.VisiblePosition = 3;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
			this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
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
			this.ultraDropDown.Size = new System.Drawing.Size(301, 296);
			this.ultraDropDown.ValueMember = "MeteorologicalModelID";
			// 
			// meteorologicalModelData
			// 
			this.meteorologicalModelData.DataSetName = "MeteorologicalModelData";
			this.meteorologicalModelData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// MeteorologicalModelDropDown
			// 
			this.ColumnDisplay = "Name";
			this.ColumnOrder = "Name";
			this.ColumnValue = "MeteorologicalModelID";
			this.DataProvider = "GALVONIX.Moduelo.Services.MeteorologicalModelServices, GALVONIX.Moduelo.Services, Version=1" +
                          ".0.0.0, Culture=neutral, PublicKeyToken=null";
			this.LoadMethod = "GetMeteorologicalModelDataDomain";
			this.MainDataSet = this.meteorologicalModelData;
			this.MainDataTable = this.meteorologicalModelData.MeteorologicalModel;
			this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Khaki;
			this.Name = "MeteorologicalModelDropDown";
			this.Size = new System.Drawing.Size(301, 296);
			((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meteorologicalModelData)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
		
		#endregion
	}
}

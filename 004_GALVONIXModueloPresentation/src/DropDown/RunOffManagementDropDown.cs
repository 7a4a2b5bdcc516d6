/*
 * Specializes the shared DropDown for run-off management: InitializeComponent binds the grid to
 * the RunOffManagement table of a typed DataSet, shows only Name, returns ManagementID, and names
 * a service type and load method as strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GALVONIX.Moduelo.Common.DataSets;

namespace GALVONIX.Moduelo.Presentation.DropDown
{
    public class RunOffManagementDropDown : GALVONIX.Core.Presentation.DropDown
    {
        #region - atributos -

        private RunOffManagementData runOffManagementData;
        private IContainer components = null;

        #endregion

        #region - propiedades -



        #endregion

        #region - métodos -

        public RunOffManagementDropDown()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The setup runs between BeginInit and EndInit, so the grid and the DataSet apply these
        /// settings as one batch. ColumnOrder is set to Name.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RunOffManagement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManagementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            this.runOffManagementData = new GALVONIX.Moduelo.Common.DataSets.RunOffManagementData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffManagementData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "RunOffManagement";
            this.ultraDropDown.DataSource = this.runOffManagementData;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 190;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn27.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ultraDropDown.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand8});
            appearance13.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.CellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.HeaderAppearance = appearance14;
            appearance10.BackColor = System.Drawing.Color.LightYellow;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraDropDown.DisplayMember = "Name";
            this.ultraDropDown.Size = new System.Drawing.Size(195, 296);
            this.ultraDropDown.ValueMember = "ManagementID";
            // 
            // runOffManagementData
            // 
            this.runOffManagementData.DataSetName = "RunOffManagementData";
            this.runOffManagementData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RunOffManagementDropDown
            // 
            this.ColumnDisplay = "Name";
            this.ColumnOrder = "Name";
            this.ColumnValue = "ManagementID";
            this.DataProvider = "GALVONIX.Moduelo.Services.RunOffManagementServices, GALVONIX.Moduelo.Services, Version=1.0.0.0" +
                ", Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetRunOffManagementDataDomain";
            this.MainDataSet = this.runOffManagementData;
            this.MainDataTable = this.runOffManagementData.RunOffManagement;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Yellow;
            this.Name = "RunOffManagementDropDown";
            this.Size = new System.Drawing.Size(195, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffManagementData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

    }
}

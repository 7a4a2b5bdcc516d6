/*
 * Specializes the shared DropDown for waste elements: the grid binds to the WasteElement table of
 * a typed DataSet with only WasteElementID and Name columns, shows Name, returns the ID, and names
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
    public class WasteElementDropDown : GALVONIX.Core.Presentation.DropDown
    {
        #region - atributos -

        private WasteElementData wasteElementData;
        private IContainer components = null;

        #endregion

        #region - propiedades -



        #endregion

        #region - métodos -

        public WasteElementDropDown()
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
        /// Unlike the other drop-downs shown, ColumnOrder here is set to WasteElementID rather than
        /// Name.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WasteElement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            this.wasteElementData = new GALVONIX.Moduelo.Common.DataSets.WasteElementData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteElementData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "WasteElement";
            this.ultraDropDown.DataSource = this.wasteElementData;
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn36.Width = 182;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36});
            this.ultraDropDown.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand12});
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
            this.ultraDropDown.Size = new System.Drawing.Size(186, 296);
            this.ultraDropDown.ValueMember = "WasteElementID";
            // 
            // wasteElementData
            // 
            this.wasteElementData.DataSetName = "WasteElementData";
            this.wasteElementData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // WasteElementDropDown
            // 
            this.ColumnDisplay = "Name";
            this.ColumnOrder = "WasteElementID";
            this.ColumnValue = "WasteElementID";
            this.DataProvider = "GALVONIX.Moduelo.Services.WasteElementServices, GALVONIX.Moduelo.Services, Version=1.0.0.0, C" +
                "ulture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetWasteElementDataDomain";
            this.MainDataSet = this.wasteElementData;
            this.MainDataTable = this.wasteElementData.WasteElement;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Yellow;
            this.Name = "WasteElementDropDown";
            this.Size = new System.Drawing.Size(186, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteElementData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

    }
}

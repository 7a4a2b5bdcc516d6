/*
 * Specializes the shared DropDown for run-off directions: InitializeComponent binds the grid to
 * the RunOffDirection table of a typed DataSet, shows only Name, returns DirectionID, and names a
 * service type and load method as strings.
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
    public class RunOffDirectionDropDown : GALVONIX.Core.Presentation.DropDown
    {
        #region - atributos -

        private RunOffDirectionData runOffDirectionData;
        private IContainer components = null;

        #endregion

        #region - propiedades -



        #endregion

        #region - métodos -

        public RunOffDirectionDropDown()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RunOffDirection", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DirectionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            this.runOffDirectionData = new GALVONIX.Moduelo.Common.DataSets.RunOffDirectionData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffDirectionData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "RunOffDirection";
            this.ultraDropDown.DataSource = this.runOffDirectionData;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Width = 183;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.ultraDropDown.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand4});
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
            this.ultraDropDown.Size = new System.Drawing.Size(188, 296);
            this.ultraDropDown.ValueMember = "DirectionID";
            // 
            // runOffDirectionData
            // 
            this.runOffDirectionData.DataSetName = "RunOffDirectionData";
            this.runOffDirectionData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RunOffDirectionDropDown
            // 
            this.ColumnDisplay = "Name";
            this.ColumnOrder = "Name";
            this.ColumnValue = "DirectionID";
            this.DataProvider = "GALVONIX.Moduelo.Services.RunOffDirectionServices, GALVONIX.Moduelo.Services, Version=1.0.0.0," +
                " Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetRunOffDirectionDataDomain";
            this.MainDataSet = this.runOffDirectionData;
            this.MainDataTable = this.runOffDirectionData.RunOffDirection;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Yellow;
            this.Name = "RunOffDirectionDropDown";
            this.Size = new System.Drawing.Size(188, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runOffDirectionData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

    }
}

using GALVONIX.Core.Presentation;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Moduelo.Presentation.DropDown
{
    partial class CellTypeDropDown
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
            Infragistics.Win.UltraWinGrid.UltraGridBand luGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("CellType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn luCellTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luCellBaseType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellBaseType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luColor = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luImage = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luMinimumInfiltrationRate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumInfiltrationRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luMaximumInfiltrationRate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumInfiltrationRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luHortonParameter = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HortonParameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luEvaporationDepth = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EvaporationDepth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luHygroscopicMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HygroscopicMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luInitialCapacityMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialCapacityMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luInitialSaturationMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialSaturationMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luInitialResidualMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialResidualMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luHHydraulicConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luVHydraulicConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luVHydraulicConductivityCover = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VHydraulicConductivityCover");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luPreferentialChanelsFraction = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreferentialChanelsFraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luHydraulicConductivityRatio = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HydraulicConductivityRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luMinimumResidualMoisture = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumResidualMoisture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luResidualMoistureLoadInfluence = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidualMoistureLoadInfluence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luInitialMoistureContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialMoistureContent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luInitialDensity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDensity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luCompressionRatio = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompressionRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luMassLossRatio = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MassLossRatio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luSpecificHeatCapacity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpecificHeatCapacity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luThermalConductivity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThermalConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luOxygenUptakeRate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OxygenUptakeRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luAerobicHeatGeneration = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AerobicHeatGeneration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luAnaerobicHeatGeneration = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnaerobicHeatGeneration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luCompactionLiftThickness = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompactionLiftThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn luLiftsTimeInterval = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LiftsTimeInterval");
            Infragistics.Win.Appearance luCellApp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance luHeaderApp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance luRowApp = new Infragistics.Win.Appearance();
            cellTypeData = new GALVONIX.Moduelo.Common.DataSets.CellTypeData();
            ((System.ComponentModel.ISupportInitialize)(ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cellTypeData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "CellType";
            this.ultraDropDown.DataSource = this.cellTypeData;
            luCellTypeID.Header.VisiblePosition = 0;
            luCellTypeID.Hidden = true;
            luCellBaseType.Header.VisiblePosition = 1;
            luCellBaseType.Hidden = true;
            luName.Header.VisiblePosition = 2;
            luName.Width = 284;
            luDescription.Header.VisiblePosition = 3;
            luDescription.Hidden = true;
            luColor.Header.VisiblePosition = 4;
            luColor.Hidden = true;
            luImage.Header.VisiblePosition = 5;
            luImage.Hidden = true;
            luMinimumInfiltrationRate.Header.VisiblePosition = 6;
            luMinimumInfiltrationRate.Hidden = true;
            luMaximumInfiltrationRate.Header.VisiblePosition = 7;
            luMaximumInfiltrationRate.Hidden = true;
            luHortonParameter.Header.VisiblePosition = 8;
            luHortonParameter.Hidden = true;
            luEvaporationDepth.Header.VisiblePosition = 9;
            luEvaporationDepth.Hidden = true;
            luHygroscopicMoisture.Header.VisiblePosition = 10;
            luHygroscopicMoisture.Hidden = true;
            luInitialCapacityMoisture.Header.VisiblePosition = 11;
            luInitialCapacityMoisture.Hidden = true;
            luInitialSaturationMoisture.Header.VisiblePosition = 12;
            luInitialSaturationMoisture.Hidden = true;
            luInitialResidualMoisture.Header.VisiblePosition = 13;
            luInitialResidualMoisture.Hidden = true;
            luHHydraulicConductivity.Header.VisiblePosition = 14;
            luHHydraulicConductivity.Hidden = true;
            luVHydraulicConductivity.Header.VisiblePosition = 15;
            luVHydraulicConductivity.Hidden = true;
            luVHydraulicConductivityCover.Header.VisiblePosition = 16;
            luVHydraulicConductivityCover.Hidden = true;
            luPreferentialChanelsFraction.Header.VisiblePosition = 17;
            luPreferentialChanelsFraction.Hidden = true;
            luHydraulicConductivityRatio.Header.VisiblePosition = 18;
            luHydraulicConductivityRatio.Hidden = true;
            luMinimumResidualMoisture.Header.VisiblePosition = 19;
            luMinimumResidualMoisture.Hidden = true;
            luResidualMoistureLoadInfluence.Header.VisiblePosition = 20;
            luResidualMoistureLoadInfluence.Hidden = true;
            luInitialMoistureContent.Header.VisiblePosition = 21;
            luInitialMoistureContent.Hidden = true;
            luInitialDensity.Header.VisiblePosition = 22;
            luInitialDensity.Hidden = true;
            luCompressionRatio.Header.VisiblePosition = 23;
            luCompressionRatio.Hidden = true;
            luMassLossRatio.Header.VisiblePosition = 24;
            luMassLossRatio.Hidden = true;
            luSpecificHeatCapacity.Header.VisiblePosition = 25;
            luSpecificHeatCapacity.Hidden = true;
            luThermalConductivity.Header.VisiblePosition = 26;
            luThermalConductivity.Hidden = true;
            luOxygenUptakeRate.Header.VisiblePosition = 27;
            luOxygenUptakeRate.Hidden = true;
            luAerobicHeatGeneration.Header.VisiblePosition = 28;
            luAerobicHeatGeneration.Hidden = true;
            luAnaerobicHeatGeneration.Header.VisiblePosition = 29;
            luAnaerobicHeatGeneration.Hidden = true;
            luCompactionLiftThickness.Header.VisiblePosition = 30;
            luCompactionLiftThickness.Hidden = true;
            luLiftsTimeInterval.Header.VisiblePosition = 31;
            luLiftsTimeInterval.Hidden = true;
            luGridBand.Columns.AddRange(new object[] {
            luCellTypeID,
            luCellBaseType,
            luName,
            luDescription,
            luColor,
            luImage,
            luMinimumInfiltrationRate,
            luMaximumInfiltrationRate,
            luHortonParameter,
            luEvaporationDepth,
            luHygroscopicMoisture,
            luInitialCapacityMoisture,
            luInitialSaturationMoisture,
            luInitialResidualMoisture,
            luHHydraulicConductivity,
            luVHydraulicConductivity,
            luVHydraulicConductivityCover,
            luPreferentialChanelsFraction,
            luHydraulicConductivityRatio,
            luMinimumResidualMoisture,
            luResidualMoistureLoadInfluence,
            luInitialMoistureContent,
            luInitialDensity,
            luCompressionRatio,
            luMassLossRatio,
            luSpecificHeatCapacity,
            luThermalConductivity,
            luOxygenUptakeRate,
            luAerobicHeatGeneration,
            luAnaerobicHeatGeneration,
            luCompactionLiftThickness,
            luLiftsTimeInterval});
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(luGridBand);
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
            this.ultraDropDown.Size = new System.Drawing.Size(308, 296);
            this.ultraDropDown.ValueMember = "CellTypeID";
            // 
            // cellTypeData
            // 
            this.cellTypeData.DataSetName = "CellTypeData";
            this.cellTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CellTypeDropDown
            // 
            this.ColumnDisplay = "Name";
            this.ColumnOrder = "Name";
            this.ColumnValue = "CellTypeID";
            this.DataProvider = "GALVONIX.Moduelo.Services.CellTypeServices, GALVONIX.Moduelo.Services, Version=1.0.2806.3088" +
                "4, Culture=neutral, PublicKeyToken=null";
            this.LoadMethod = "GetCellTypeDataDomain";
            this.MainDataSet = this.cellTypeData;
            this.MainDataTable = this.cellTypeData.CellType;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Gold;
            this.Name = "CellTypeDropDown";
            this.Size = new System.Drawing.Size(308, 296);
            ((System.ComponentModel.ISupportInitialize)(ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cellTypeData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private GALVONIX.Moduelo.Common.DataSets.CellTypeData cellTypeData;
    }
}

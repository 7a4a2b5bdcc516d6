namespace GALVONIX.Moduelo.Presentation
{
    partial class CellTypeLandfillPropertiesForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m/s", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m/s", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m/s", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("kg/m3 wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("mm/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% dry weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kg/m2", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("adimensional", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("%", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("as a fraction of the residual moisture (%)", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo19 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo20 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("1/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo21 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("mm/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo22 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("mm/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo23 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("adimensional", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo24 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("adimensional", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo25 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("adimensional", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo26 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("50 - 500", Infragistics.Win.ToolTipImage.Info, "Range", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo27 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("0.005 - 0.7", Infragistics.Win.ToolTipImage.Info, "Range", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo28 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("0.005 - 0.1", Infragistics.Win.ToolTipImage.Info, "Range", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo29 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("0.00003 - 0.0025", Infragistics.Win.ToolTipImage.Info, "Range", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo30 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("0.00023 - 0.05", Infragistics.Win.ToolTipImage.Info, "Range", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo31 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("days", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo32 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("days", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo33 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("days", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo34 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("% wet weigth", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ScatterChartAppearance scatterChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ScatterChartAppearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo35 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("adimensional", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo36 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("adimensional", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo37 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo38 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("m", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo39 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("J/molCH4", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo40 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("J/molO2", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo41 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("molO2/Kg dry mass/h", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo42 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("J/m/s/ºC", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo43 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("J/Kg/ºC", Infragistics.Win.ToolTipImage.Info, "Units", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbWasteCharacteristics = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulInitialCapacityMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialCapacityMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialSaturationMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialSaturationMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneVHydraulicConductivity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialResidualMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.ulVHydraulicConductivity = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialResidualMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneHHydraulicConductivity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHHydraulicConductivity = new Infragistics.Win.Misc.UltraLabel();
            this.ugbCoverCharacteristics = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulCoverThickness = new Infragistics.Win.Misc.UltraLabel();
            this.uneCoverThickness = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCoverResidualMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneCoverResidualMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCoverCapacityMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneCoverCapacityMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCoverSaturationMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneCoverSaturationMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneVHydraulicConductivityCover = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulVHydraulicConductivityCover = new Infragistics.Win.Misc.UltraLabel();
            this.ulInitialMoistureContent = new Infragistics.Win.Misc.UltraLabel();
            this.uneInitialDensity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneInitialMoistureContent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulInitialDensity = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbRunoffModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulMaximumSurfaceAccumulation = new Infragistics.Win.Misc.UltraLabel();
            this.uneMaximumSurfaceAccumulation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbResidualMoistureModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulMinimumResidualMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.uneMinimumResidualMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneResidualMoistureLoadInfluence = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulResidualMoistureLoadInfluence = new Infragistics.Win.Misc.UltraLabel();
            this.ugbPreferentialFlowModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulPreferentialChanelsFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneHydraulicConductivityRatio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePreferentialChanelsFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHydraulicConductivityRatio = new Infragistics.Win.Misc.UltraLabel();
            this.ugbEvapotranspirationModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulEvaporationDepth = new Infragistics.Win.Misc.UltraLabel();
            this.uneHygroscopicMoisture = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneEvaporationDepth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHygroscopicMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.ugbSurfaceInfiltrationModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulMinimumInfiltrationRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneHortonParameter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHortonParameter = new Infragistics.Win.Misc.UltraLabel();
            this.uneMinimumInfiltrationRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMaximumInfiltrationRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulMaximumInfiltrationRate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulAcetogenesisCarbonFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneAcetogenesisCarbonFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHydrolisisCarbonFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneHydrolisisCarbonFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulIntermediateCarbonFraction = new Infragistics.Win.Misc.UltraLabel();
            this.uneIntermediateCarbonFraction = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneHMethanogenesisRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulHMethanogenesisRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneAMethanogenesisRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAMethanogenesisRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneAcetogenesisRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAcetogenesisRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneSlowlyHydrolisisRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSlowlyHydrolisisRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneReadilyHydrolisisRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulReadilyHydrolisisRate = new Infragistics.Win.Misc.UltraLabel();
            this.ulMethanogenesisTime = new Infragistics.Win.Misc.UltraLabel();
            this.uneMethanogenesisTime = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulSlowlyHydrolisisTime = new Infragistics.Win.Misc.UltraLabel();
            this.uneSlowlyHydrolisisTime = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulReadilyHydrolisisTime = new Infragistics.Win.Misc.UltraLabel();
            this.uneReadilyHydrolisisTime = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulTestMoistureHydrolysisCurveValue = new Infragistics.Win.Misc.UltraLabel();
            this.uneTestMoistureHydrolysisCurveValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ubTestMoistureHydrolysisCurve = new Infragistics.Win.Misc.UltraButton();
            this.ubSaveMoistureHydrolysisCurve = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ubMoistureHydrolysisDefaultValue = new Infragistics.Win.Misc.UltraButton();
            this.ucMoistureHydrolysisCurve = new Infragistics.Win.UltraWinChart.UltraChart();
            this.uteMoistureHydrolysisCurve = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbSettlementModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulCompressionRatio = new Infragistics.Win.Misc.UltraLabel();
            this.uneMassLossRatio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulMassLossRatio = new Infragistics.Win.Misc.UltraLabel();
            this.uneCompressionRatio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbTemperatureModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulSpecificHeatCapacity = new Infragistics.Win.Misc.UltraLabel();
            this.uneLiftsTimeInterval = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulLiftsTimeInterval = new Infragistics.Win.Misc.UltraLabel();
            this.uneCompactionLiftThickness = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulCompactionLiftThickness = new Infragistics.Win.Misc.UltraLabel();
            this.uneAnaerobicHeatGeneration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAnaerobicHeatGeneration = new Infragistics.Win.Misc.UltraLabel();
            this.uneAerobicHeatGeneration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulAerobicHeatGeneration = new Infragistics.Win.Misc.UltraLabel();
            this.uneOxygenUptakeRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOxygenUptakeRate = new Infragistics.Win.Misc.UltraLabel();
            this.uneThermalConductivity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneSpecificHeatCapacity = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulThermalConductivity = new Infragistics.Win.Misc.UltraLabel();
            this.ulCellTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.uneCellTypeID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulCellBaseType = new Infragistics.Win.Misc.UltraLabel();
            this.uceCellBaseType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.upbImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ubLoadImage = new Infragistics.Win.Misc.UltraButton();
            this.ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ubRemoveImage = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbWasteCharacteristics)).BeginInit();
            this.ugbWasteCharacteristics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialCapacityMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialSaturationMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVHydraulicConductivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialResidualMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHHydraulicConductivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCoverCharacteristics)).BeginInit();
            this.ugbCoverCharacteristics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverResidualMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverCapacityMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverSaturationMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVHydraulicConductivityCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialMoistureContent)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRunoffModel)).BeginInit();
            this.ugbRunoffModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumSurfaceAccumulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbResidualMoistureModel)).BeginInit();
            this.ugbResidualMoistureModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumResidualMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneResidualMoistureLoadInfluence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPreferentialFlowModel)).BeginInit();
            this.ugbPreferentialFlowModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydraulicConductivityRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePreferentialChanelsFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEvapotranspirationModel)).BeginInit();
            this.ugbEvapotranspirationModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHygroscopicMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEvaporationDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSurfaceInfiltrationModel)).BeginInit();
            this.ugbSurfaceInfiltrationModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHortonParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumInfiltrationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumInfiltrationRate)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAcetogenesisCarbonFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydrolisisCarbonFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneIntermediateCarbonFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHMethanogenesisRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAMethanogenesisRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAcetogenesisRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlowlyHydrolisisRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneReadilyHydrolisisRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMethanogenesisTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlowlyHydrolisisTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneReadilyHydrolisisTime)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTestMoistureHydrolysisCurveValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucMoistureHydrolysisCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMoistureHydrolysisCurve)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSettlementModel)).BeginInit();
            this.ugbSettlementModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMassLossRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCompressionRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemperatureModel)).BeginInit();
            this.ugbTemperatureModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLiftsTimeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCompactionLiftThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnaerobicHeatGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAerobicHeatGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOxygenUptakeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneThermalConductivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpecificHeatCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCellBaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 493);
            this.panelButtons.Size = new System.Drawing.Size(652, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(355, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(451, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(547, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl.Size = new System.Drawing.Size(628, 481);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "CellCharacteristics";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Cell characteristics";
            ultraTab2.Key = "HydrologicalModel";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Hydrological model";
            ultraTab3.Key = "BiodegradationModel";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Biodegradation model";
            ultraTab4.Key = "MoistureHydrolysisCurve";
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "MH Curve";
            ultraTab5.Key = "OtherModels";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "Other models";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.ultraTabControl.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(624, 454);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(624, 454);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(652, 493);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ubRemoveImage);
            this.smartPanel.Controls.Add(this.ultraLabel1);
            this.smartPanel.Controls.Add(this.ultraColorPicker);
            this.smartPanel.Controls.Add(this.ubLoadImage);
            this.smartPanel.Controls.Add(this.upbImage);
            this.smartPanel.Controls.Add(this.ulCellTypeID);
            this.smartPanel.Controls.Add(this.uneCellTypeID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Controls.Add(this.ulDescription);
            this.smartPanel.Controls.Add(this.uteDescription);
            this.smartPanel.Controls.Add(this.ulCellBaseType);
            this.smartPanel.Controls.Add(this.uceCellBaseType);
            this.smartPanel.Size = new System.Drawing.Size(624, 454);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugbWasteCharacteristics);
            this.ultraTabPageControl3.Controls.Add(this.ugbCoverCharacteristics);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(624, 454);
            // 
            // ugbWasteCharacteristics
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ugbWasteCharacteristics.Appearance = appearance1;
            this.ugbWasteCharacteristics.Controls.Add(this.ulInitialCapacityMoisture);
            this.ugbWasteCharacteristics.Controls.Add(this.uneInitialCapacityMoisture);
            this.ugbWasteCharacteristics.Controls.Add(this.ulInitialSaturationMoisture);
            this.ugbWasteCharacteristics.Controls.Add(this.uneInitialSaturationMoisture);
            this.ugbWasteCharacteristics.Controls.Add(this.uneVHydraulicConductivity);
            this.ugbWasteCharacteristics.Controls.Add(this.ulInitialResidualMoisture);
            this.ugbWasteCharacteristics.Controls.Add(this.ulVHydraulicConductivity);
            this.ugbWasteCharacteristics.Controls.Add(this.uneInitialResidualMoisture);
            this.ugbWasteCharacteristics.Controls.Add(this.uneHHydraulicConductivity);
            this.ugbWasteCharacteristics.Controls.Add(this.ulHHydraulicConductivity);
            this.ugbWasteCharacteristics.Location = new System.Drawing.Point(14, 14);
            this.ugbWasteCharacteristics.Name = "ugbWasteCharacteristics";
            this.ugbWasteCharacteristics.Size = new System.Drawing.Size(421, 182);
            this.ugbWasteCharacteristics.TabIndex = 0;
            this.ugbWasteCharacteristics.Text = "Waste characteristics";
            // 
            // ulInitialCapacityMoisture
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.ulInitialCapacityMoisture.Appearance = appearance2;
            this.ulInitialCapacityMoisture.Location = new System.Drawing.Point(15, 54);
            this.ulInitialCapacityMoisture.Name = "ulInitialCapacityMoisture";
            this.ulInitialCapacityMoisture.Size = new System.Drawing.Size(273, 21);
            this.ulInitialCapacityMoisture.TabIndex = 30;
            this.ulInitialCapacityMoisture.Text = "Initial field capacity (% wet weight):";
            // 
            // uneInitialCapacityMoisture
            // 
            this.uneInitialCapacityMoisture.Location = new System.Drawing.Point(294, 52);
            this.uneInitialCapacityMoisture.MaskInput = "nn.nn";
            this.uneInitialCapacityMoisture.MaxValue = ((object)(99));
            this.uneInitialCapacityMoisture.MinValue = ((object)(0));
            this.uneInitialCapacityMoisture.Name = "uneInitialCapacityMoisture";
            this.uneInitialCapacityMoisture.Nullable = true;
            this.uneInitialCapacityMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialCapacityMoisture.PromptChar = ' ';
            this.uneInitialCapacityMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneInitialCapacityMoisture.TabIndex = 1;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipText = "% wet weigth";
            ultraToolTipInfo1.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialCapacityMoisture, ultraToolTipInfo1);
            // 
            // ulInitialSaturationMoisture
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.ulInitialSaturationMoisture.Appearance = appearance3;
            this.ulInitialSaturationMoisture.Location = new System.Drawing.Point(15, 84);
            this.ulInitialSaturationMoisture.Name = "ulInitialSaturationMoisture";
            this.ulInitialSaturationMoisture.Size = new System.Drawing.Size(273, 21);
            this.ulInitialSaturationMoisture.TabIndex = 32;
            this.ulInitialSaturationMoisture.Text = "Initial saturation moisture (% wet weight):";
            // 
            // uneInitialSaturationMoisture
            // 
            this.uneInitialSaturationMoisture.Location = new System.Drawing.Point(294, 82);
            this.uneInitialSaturationMoisture.MaskInput = "nn.nn";
            this.uneInitialSaturationMoisture.MaxValue = ((object)(99));
            this.uneInitialSaturationMoisture.MinValue = ((object)(0));
            this.uneInitialSaturationMoisture.Name = "uneInitialSaturationMoisture";
            this.uneInitialSaturationMoisture.Nullable = true;
            this.uneInitialSaturationMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialSaturationMoisture.PromptChar = ' ';
            this.uneInitialSaturationMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneInitialSaturationMoisture.TabIndex = 2;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipText = "% wet weigth";
            ultraToolTipInfo2.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialSaturationMoisture, ultraToolTipInfo2);
            // 
            // uneVHydraulicConductivity
            // 
            this.uneVHydraulicConductivity.FormatString = "#E-00";
            this.uneVHydraulicConductivity.Location = new System.Drawing.Point(294, 112);
            this.uneVHydraulicConductivity.MaskInput = "{double:9.12}";
            this.uneVHydraulicConductivity.MinValue = ((object)(0));
            this.uneVHydraulicConductivity.Name = "uneVHydraulicConductivity";
            this.uneVHydraulicConductivity.Nullable = true;
            this.uneVHydraulicConductivity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneVHydraulicConductivity.PromptChar = ' ';
            this.uneVHydraulicConductivity.Size = new System.Drawing.Size(100, 24);
            this.uneVHydraulicConductivity.TabIndex = 3;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipText = "m/s";
            ultraToolTipInfo3.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneVHydraulicConductivity, ultraToolTipInfo3);
            // 
            // ulInitialResidualMoisture
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.ulInitialResidualMoisture.Appearance = appearance4;
            this.ulInitialResidualMoisture.Location = new System.Drawing.Point(15, 24);
            this.ulInitialResidualMoisture.Name = "ulInitialResidualMoisture";
            this.ulInitialResidualMoisture.Size = new System.Drawing.Size(273, 21);
            this.ulInitialResidualMoisture.TabIndex = 34;
            this.ulInitialResidualMoisture.Text = "Initial residual moisture (% wet weight):";
            // 
            // ulVHydraulicConductivity
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.ulVHydraulicConductivity.Appearance = appearance5;
            this.ulVHydraulicConductivity.Location = new System.Drawing.Point(15, 115);
            this.ulVHydraulicConductivity.Name = "ulVHydraulicConductivity";
            this.ulVHydraulicConductivity.Size = new System.Drawing.Size(273, 21);
            this.ulVHydraulicConductivity.TabIndex = 38;
            this.ulVHydraulicConductivity.Text = "Initial vertical hydraulic conductivity (m/s):";
            // 
            // uneInitialResidualMoisture
            // 
            this.uneInitialResidualMoisture.Location = new System.Drawing.Point(294, 22);
            this.uneInitialResidualMoisture.MaskInput = "nn.nn";
            this.uneInitialResidualMoisture.MaxValue = ((object)(99));
            this.uneInitialResidualMoisture.MinValue = ((object)(0));
            this.uneInitialResidualMoisture.Name = "uneInitialResidualMoisture";
            this.uneInitialResidualMoisture.Nullable = true;
            this.uneInitialResidualMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialResidualMoisture.PromptChar = ' ';
            this.uneInitialResidualMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneInitialResidualMoisture.TabIndex = 0;
            ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo4.ToolTipText = "% wet weigth";
            ultraToolTipInfo4.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialResidualMoisture, ultraToolTipInfo4);
            // 
            // uneHHydraulicConductivity
            // 
            this.uneHHydraulicConductivity.FormatString = "#E-00";
            this.uneHHydraulicConductivity.Location = new System.Drawing.Point(294, 142);
            this.uneHHydraulicConductivity.MaskInput = "{double:9.12}";
            this.uneHHydraulicConductivity.MinValue = ((object)(0));
            this.uneHHydraulicConductivity.Name = "uneHHydraulicConductivity";
            this.uneHHydraulicConductivity.Nullable = true;
            this.uneHHydraulicConductivity.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHHydraulicConductivity.PromptChar = ' ';
            this.uneHHydraulicConductivity.Size = new System.Drawing.Size(100, 24);
            this.uneHHydraulicConductivity.TabIndex = 4;
            ultraToolTipInfo5.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo5.ToolTipText = "m/s";
            ultraToolTipInfo5.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHHydraulicConductivity, ultraToolTipInfo5);
            // 
            // ulHHydraulicConductivity
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.ulHHydraulicConductivity.Appearance = appearance6;
            this.ulHHydraulicConductivity.Location = new System.Drawing.Point(15, 145);
            this.ulHHydraulicConductivity.Name = "ulHHydraulicConductivity";
            this.ulHHydraulicConductivity.Size = new System.Drawing.Size(273, 21);
            this.ulHHydraulicConductivity.TabIndex = 36;
            this.ulHHydraulicConductivity.Text = "Initial horizontal hydraulic conductivity (m/s):";
            // 
            // ugbCoverCharacteristics
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ugbCoverCharacteristics.Appearance = appearance7;
            this.ugbCoverCharacteristics.Controls.Add(this.ulCoverThickness);
            this.ugbCoverCharacteristics.Controls.Add(this.uneCoverThickness);
            this.ugbCoverCharacteristics.Controls.Add(this.ulCoverResidualMoisture);
            this.ugbCoverCharacteristics.Controls.Add(this.uneCoverResidualMoisture);
            this.ugbCoverCharacteristics.Controls.Add(this.ulCoverCapacityMoisture);
            this.ugbCoverCharacteristics.Controls.Add(this.uneCoverCapacityMoisture);
            this.ugbCoverCharacteristics.Controls.Add(this.ulCoverSaturationMoisture);
            this.ugbCoverCharacteristics.Controls.Add(this.uneCoverSaturationMoisture);
            this.ugbCoverCharacteristics.Controls.Add(this.uneVHydraulicConductivityCover);
            this.ugbCoverCharacteristics.Controls.Add(this.ulVHydraulicConductivityCover);
            this.ugbCoverCharacteristics.Controls.Add(this.ulInitialMoistureContent);
            this.ugbCoverCharacteristics.Controls.Add(this.uneInitialDensity);
            this.ugbCoverCharacteristics.Controls.Add(this.uneInitialMoistureContent);
            this.ugbCoverCharacteristics.Controls.Add(this.ulInitialDensity);
            this.ugbCoverCharacteristics.Location = new System.Drawing.Point(14, 202);
            this.ugbCoverCharacteristics.Name = "ugbCoverCharacteristics";
            this.ugbCoverCharacteristics.Size = new System.Drawing.Size(421, 239);
            this.ugbCoverCharacteristics.TabIndex = 1;
            this.ugbCoverCharacteristics.Text = "Cover characteristics";
            // 
            // ulCoverThickness
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.ulCoverThickness.Appearance = appearance8;
            this.ulCoverThickness.Location = new System.Drawing.Point(15, 24);
            this.ulCoverThickness.Name = "ulCoverThickness";
            this.ulCoverThickness.Size = new System.Drawing.Size(273, 21);
            this.ulCoverThickness.TabIndex = 77;
            this.ulCoverThickness.Text = "Cover thickness (m):";
            // 
            // uneCoverThickness
            // 
            this.uneCoverThickness.Location = new System.Drawing.Point(294, 22);
            this.uneCoverThickness.MaskInput = "nn.nn";
            this.uneCoverThickness.MaxValue = ((object)(100));
            this.uneCoverThickness.MinValue = ((object)(0));
            this.uneCoverThickness.Name = "uneCoverThickness";
            this.uneCoverThickness.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCoverThickness.PromptChar = ' ';
            this.uneCoverThickness.Size = new System.Drawing.Size(100, 24);
            this.uneCoverThickness.TabIndex = 0;
            ultraToolTipInfo6.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo6.ToolTipText = "m";
            ultraToolTipInfo6.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneCoverThickness, ultraToolTipInfo6);
            // 
            // ulCoverResidualMoisture
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.ulCoverResidualMoisture.Appearance = appearance9;
            this.ulCoverResidualMoisture.Location = new System.Drawing.Point(15, 114);
            this.ulCoverResidualMoisture.Name = "ulCoverResidualMoisture";
            this.ulCoverResidualMoisture.Size = new System.Drawing.Size(273, 21);
            this.ulCoverResidualMoisture.TabIndex = 75;
            this.ulCoverResidualMoisture.Text = "Initial residual moisture (% wet weight):";
            // 
            // uneCoverResidualMoisture
            // 
            this.uneCoverResidualMoisture.Location = new System.Drawing.Point(294, 112);
            this.uneCoverResidualMoisture.MaskInput = "nn.nn";
            this.uneCoverResidualMoisture.MaxValue = ((object)(99));
            this.uneCoverResidualMoisture.MinValue = ((object)(0));
            this.uneCoverResidualMoisture.Name = "uneCoverResidualMoisture";
            this.uneCoverResidualMoisture.Nullable = true;
            this.uneCoverResidualMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCoverResidualMoisture.PromptChar = ' ';
            this.uneCoverResidualMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneCoverResidualMoisture.TabIndex = 3;
            ultraToolTipInfo7.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo7.ToolTipText = "% wet weigth";
            ultraToolTipInfo7.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneCoverResidualMoisture, ultraToolTipInfo7);
            // 
            // ulCoverCapacityMoisture
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextVAlignAsString = "Middle";
            this.ulCoverCapacityMoisture.Appearance = appearance10;
            this.ulCoverCapacityMoisture.Location = new System.Drawing.Point(15, 144);
            this.ulCoverCapacityMoisture.Name = "ulCoverCapacityMoisture";
            this.ulCoverCapacityMoisture.Size = new System.Drawing.Size(273, 21);
            this.ulCoverCapacityMoisture.TabIndex = 73;
            this.ulCoverCapacityMoisture.Text = "Initial field capacity (% wet weight):";
            // 
            // uneCoverCapacityMoisture
            // 
            this.uneCoverCapacityMoisture.Location = new System.Drawing.Point(294, 142);
            this.uneCoverCapacityMoisture.MaskInput = "nn.nn";
            this.uneCoverCapacityMoisture.MaxValue = ((object)(99));
            this.uneCoverCapacityMoisture.MinValue = ((object)(0));
            this.uneCoverCapacityMoisture.Name = "uneCoverCapacityMoisture";
            this.uneCoverCapacityMoisture.Nullable = true;
            this.uneCoverCapacityMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCoverCapacityMoisture.PromptChar = ' ';
            this.uneCoverCapacityMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneCoverCapacityMoisture.TabIndex = 4;
            ultraToolTipInfo8.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo8.ToolTipText = "% wet weigth";
            ultraToolTipInfo8.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneCoverCapacityMoisture, ultraToolTipInfo8);
            // 
            // ulCoverSaturationMoisture
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.ulCoverSaturationMoisture.Appearance = appearance11;
            this.ulCoverSaturationMoisture.Location = new System.Drawing.Point(15, 174);
            this.ulCoverSaturationMoisture.Name = "ulCoverSaturationMoisture";
            this.ulCoverSaturationMoisture.Size = new System.Drawing.Size(273, 21);
            this.ulCoverSaturationMoisture.TabIndex = 71;
            this.ulCoverSaturationMoisture.Text = "Initial saturation moisture (% wet weight):";
            // 
            // uneCoverSaturationMoisture
            // 
            this.uneCoverSaturationMoisture.Location = new System.Drawing.Point(294, 172);
            this.uneCoverSaturationMoisture.MaskInput = "nn.nn";
            this.uneCoverSaturationMoisture.MaxValue = ((object)(99));
            this.uneCoverSaturationMoisture.MinValue = ((object)(0));
            this.uneCoverSaturationMoisture.Name = "uneCoverSaturationMoisture";
            this.uneCoverSaturationMoisture.Nullable = true;
            this.uneCoverSaturationMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCoverSaturationMoisture.PromptChar = ' ';
            this.uneCoverSaturationMoisture.Size = new System.Drawing.Size(100, 24);
            this.uneCoverSaturationMoisture.TabIndex = 5;
            ultraToolTipInfo9.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo9.ToolTipText = "% wet weigth";
            ultraToolTipInfo9.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneCoverSaturationMoisture, ultraToolTipInfo9);
            // 
            // uneVHydraulicConductivityCover
            // 
            this.uneVHydraulicConductivityCover.FormatString = "#E-00";
            this.uneVHydraulicConductivityCover.Location = new System.Drawing.Point(294, 202);
            this.uneVHydraulicConductivityCover.MaskInput = "{double:9.12}";
            this.uneVHydraulicConductivityCover.MinValue = ((object)(0));
            this.uneVHydraulicConductivityCover.Name = "uneVHydraulicConductivityCover";
            this.uneVHydraulicConductivityCover.Nullable = true;
            this.uneVHydraulicConductivityCover.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneVHydraulicConductivityCover.PromptChar = ' ';
            this.uneVHydraulicConductivityCover.Size = new System.Drawing.Size(100, 24);
            this.uneVHydraulicConductivityCover.TabIndex = 6;
            ultraToolTipInfo10.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo10.ToolTipText = "m/s";
            ultraToolTipInfo10.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneVHydraulicConductivityCover, ultraToolTipInfo10);
            // 
            // ulVHydraulicConductivityCover
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextVAlignAsString = "Middle";
            this.ulVHydraulicConductivityCover.Appearance = appearance12;
            this.ulVHydraulicConductivityCover.Location = new System.Drawing.Point(15, 205);
            this.ulVHydraulicConductivityCover.Name = "ulVHydraulicConductivityCover";
            this.ulVHydraulicConductivityCover.Size = new System.Drawing.Size(273, 21);
            this.ulVHydraulicConductivityCover.TabIndex = 69;
            this.ulVHydraulicConductivityCover.Text = "Initial vertical hydraulic conductivity (m/s):";
            // 
            // ulInitialMoistureContent
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextVAlignAsString = "Middle";
            this.ulInitialMoistureContent.Appearance = appearance13;
            this.ulInitialMoistureContent.Location = new System.Drawing.Point(15, 54);
            this.ulInitialMoistureContent.Name = "ulInitialMoistureContent";
            this.ulInitialMoistureContent.Size = new System.Drawing.Size(273, 21);
            this.ulInitialMoistureContent.TabIndex = 65;
            this.ulInitialMoistureContent.Text = "Initial moisture content (% wet weight):";
            // 
            // uneInitialDensity
            // 
            this.uneInitialDensity.Location = new System.Drawing.Point(294, 82);
            this.uneInitialDensity.MaskInput = "nnnnn";
            this.uneInitialDensity.MaxValue = ((object)(99999));
            this.uneInitialDensity.MinValue = ((object)(0));
            this.uneInitialDensity.Name = "uneInitialDensity";
            this.uneInitialDensity.Nullable = true;
            this.uneInitialDensity.PromptChar = ' ';
            this.uneInitialDensity.Size = new System.Drawing.Size(100, 24);
            this.uneInitialDensity.TabIndex = 2;
            ultraToolTipInfo11.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo11.ToolTipText = "kg/m3 wet weigth";
            ultraToolTipInfo11.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialDensity, ultraToolTipInfo11);
            // 
            // uneInitialMoistureContent
            // 
            this.uneInitialMoistureContent.Location = new System.Drawing.Point(294, 52);
            this.uneInitialMoistureContent.MaskInput = "nn.nn";
            this.uneInitialMoistureContent.MaxValue = ((object)(99));
            this.uneInitialMoistureContent.MinValue = ((object)(0));
            this.uneInitialMoistureContent.Name = "uneInitialMoistureContent";
            this.uneInitialMoistureContent.Nullable = true;
            this.uneInitialMoistureContent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneInitialMoistureContent.PromptChar = ' ';
            this.uneInitialMoistureContent.Size = new System.Drawing.Size(100, 24);
            this.uneInitialMoistureContent.TabIndex = 1;
            ultraToolTipInfo12.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo12.ToolTipText = "% wet weigth";
            ultraToolTipInfo12.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneInitialMoistureContent, ultraToolTipInfo12);
            // 
            // ulInitialDensity
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextVAlignAsString = "Middle";
            this.ulInitialDensity.Appearance = appearance14;
            this.ulInitialDensity.Location = new System.Drawing.Point(15, 84);
            this.ulInitialDensity.Name = "ulInitialDensity";
            this.ulInitialDensity.Size = new System.Drawing.Size(273, 21);
            this.ulInitialDensity.TabIndex = 67;
            this.ulInitialDensity.Text = "Initial density (kg/m3 wet weight):";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugbRunoffModel);
            this.ultraTabPageControl2.Controls.Add(this.ugbResidualMoistureModel);
            this.ultraTabPageControl2.Controls.Add(this.ugbPreferentialFlowModel);
            this.ultraTabPageControl2.Controls.Add(this.ugbEvapotranspirationModel);
            this.ultraTabPageControl2.Controls.Add(this.ugbSurfaceInfiltrationModel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(624, 454);
            // 
            // ugbRunoffModel
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ugbRunoffModel.Appearance = appearance15;
            this.ugbRunoffModel.Controls.Add(this.ulMaximumSurfaceAccumulation);
            this.ugbRunoffModel.Controls.Add(this.uneMaximumSurfaceAccumulation);
            this.ugbRunoffModel.Location = new System.Drawing.Point(17, 137);
            this.ugbRunoffModel.Name = "ugbRunoffModel";
            this.ugbRunoffModel.Size = new System.Drawing.Size(466, 68);
            this.ugbRunoffModel.TabIndex = 2;
            this.ugbRunoffModel.Text = "Run-off model";
            // 
            // ulMaximumSurfaceAccumulation
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextVAlignAsString = "Middle";
            this.ulMaximumSurfaceAccumulation.Appearance = appearance16;
            this.ulMaximumSurfaceAccumulation.Location = new System.Drawing.Point(15, 25);
            this.ulMaximumSurfaceAccumulation.Name = "ulMaximumSurfaceAccumulation";
            this.ulMaximumSurfaceAccumulation.Size = new System.Drawing.Size(371, 21);
            this.ulMaximumSurfaceAccumulation.TabIndex = 18;
            this.ulMaximumSurfaceAccumulation.Text = "Maximum surface accumulation (m):";
            // 
            // uneMaximumSurfaceAccumulation
            // 
            this.uneMaximumSurfaceAccumulation.Location = new System.Drawing.Point(392, 23);
            this.uneMaximumSurfaceAccumulation.MaskInput = "nn.nnn";
            this.uneMaximumSurfaceAccumulation.MaxValue = ((object)(99));
            this.uneMaximumSurfaceAccumulation.MinValue = ((object)(0));
            this.uneMaximumSurfaceAccumulation.Name = "uneMaximumSurfaceAccumulation";
            this.uneMaximumSurfaceAccumulation.Nullable = true;
            this.uneMaximumSurfaceAccumulation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMaximumSurfaceAccumulation.PromptChar = ' ';
            this.uneMaximumSurfaceAccumulation.Size = new System.Drawing.Size(52, 24);
            this.uneMaximumSurfaceAccumulation.TabIndex = 0;
            ultraToolTipInfo13.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo13.ToolTipText = "mm/h";
            ultraToolTipInfo13.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMaximumSurfaceAccumulation, ultraToolTipInfo13);
            // 
            // ugbResidualMoistureModel
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ugbResidualMoistureModel.Appearance = appearance17;
            this.ugbResidualMoistureModel.Controls.Add(this.ulMinimumResidualMoisture);
            this.ugbResidualMoistureModel.Controls.Add(this.uneMinimumResidualMoisture);
            this.ugbResidualMoistureModel.Controls.Add(this.uneResidualMoistureLoadInfluence);
            this.ugbResidualMoistureModel.Controls.Add(this.ulResidualMoistureLoadInfluence);
            this.ugbResidualMoistureModel.Location = new System.Drawing.Point(17, 310);
            this.ugbResidualMoistureModel.Name = "ugbResidualMoistureModel";
            this.ugbResidualMoistureModel.Size = new System.Drawing.Size(466, 92);
            this.ugbResidualMoistureModel.TabIndex = 4;
            this.ugbResidualMoistureModel.Text = "Residual moisture model";
            // 
            // ulMinimumResidualMoisture
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextVAlignAsString = "Middle";
            this.ulMinimumResidualMoisture.Appearance = appearance18;
            this.ulMinimumResidualMoisture.Location = new System.Drawing.Point(15, 24);
            this.ulMinimumResidualMoisture.Name = "ulMinimumResidualMoisture";
            this.ulMinimumResidualMoisture.Size = new System.Drawing.Size(371, 21);
            this.ulMinimumResidualMoisture.TabIndex = 64;
            this.ulMinimumResidualMoisture.Text = "Minimum residual moisture of waste (% wet weigth):";
            // 
            // uneMinimumResidualMoisture
            // 
            this.uneMinimumResidualMoisture.Location = new System.Drawing.Point(392, 22);
            this.uneMinimumResidualMoisture.MaskInput = "nnn.nn";
            this.uneMinimumResidualMoisture.MinValue = ((object)(0));
            this.uneMinimumResidualMoisture.Name = "uneMinimumResidualMoisture";
            this.uneMinimumResidualMoisture.Nullable = true;
            this.uneMinimumResidualMoisture.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMinimumResidualMoisture.PromptChar = ' ';
            this.uneMinimumResidualMoisture.Size = new System.Drawing.Size(52, 24);
            this.uneMinimumResidualMoisture.TabIndex = 0;
            ultraToolTipInfo14.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo14.ToolTipText = "% dry weigth";
            ultraToolTipInfo14.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMinimumResidualMoisture, ultraToolTipInfo14);
            // 
            // uneResidualMoistureLoadInfluence
            // 
            this.uneResidualMoistureLoadInfluence.Location = new System.Drawing.Point(392, 52);
            this.uneResidualMoistureLoadInfluence.MaskInput = "nnnnnn";
            this.uneResidualMoistureLoadInfluence.MaxValue = ((object)(999999));
            this.uneResidualMoistureLoadInfluence.MinValue = ((object)(0));
            this.uneResidualMoistureLoadInfluence.Name = "uneResidualMoistureLoadInfluence";
            this.uneResidualMoistureLoadInfluence.Nullable = true;
            this.uneResidualMoistureLoadInfluence.PromptChar = ' ';
            this.uneResidualMoistureLoadInfluence.Size = new System.Drawing.Size(52, 24);
            this.uneResidualMoistureLoadInfluence.TabIndex = 1;
            ultraToolTipInfo15.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo15.ToolTipText = "Kg/m2";
            ultraToolTipInfo15.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneResidualMoistureLoadInfluence, ultraToolTipInfo15);
            // 
            // ulResidualMoistureLoadInfluence
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextVAlignAsString = "Middle";
            this.ulResidualMoistureLoadInfluence.Appearance = appearance19;
            this.ulResidualMoistureLoadInfluence.Location = new System.Drawing.Point(15, 54);
            this.ulResidualMoistureLoadInfluence.Name = "ulResidualMoistureLoadInfluence";
            this.ulResidualMoistureLoadInfluence.Size = new System.Drawing.Size(371, 21);
            this.ulResidualMoistureLoadInfluence.TabIndex = 66;
            this.ulResidualMoistureLoadInfluence.Text = "Influence of load on the residual moisture (kg/m2):";
            // 
            // ugbPreferentialFlowModel
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ugbPreferentialFlowModel.Appearance = appearance20;
            this.ugbPreferentialFlowModel.Controls.Add(this.ulPreferentialChanelsFraction);
            this.ugbPreferentialFlowModel.Controls.Add(this.uneHydraulicConductivityRatio);
            this.ugbPreferentialFlowModel.Controls.Add(this.unePreferentialChanelsFraction);
            this.ugbPreferentialFlowModel.Controls.Add(this.ulHydraulicConductivityRatio);
            this.ugbPreferentialFlowModel.Location = new System.Drawing.Point(17, 211);
            this.ugbPreferentialFlowModel.Name = "ugbPreferentialFlowModel";
            this.ugbPreferentialFlowModel.Size = new System.Drawing.Size(466, 93);
            this.ugbPreferentialFlowModel.TabIndex = 3;
            this.ugbPreferentialFlowModel.Text = "Preferential flow model";
            // 
            // ulPreferentialChanelsFraction
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextVAlignAsString = "Middle";
            this.ulPreferentialChanelsFraction.Appearance = appearance21;
            this.ulPreferentialChanelsFraction.Location = new System.Drawing.Point(15, 24);
            this.ulPreferentialChanelsFraction.Name = "ulPreferentialChanelsFraction";
            this.ulPreferentialChanelsFraction.Size = new System.Drawing.Size(371, 21);
            this.ulPreferentialChanelsFraction.TabIndex = 34;
            this.ulPreferentialChanelsFraction.Text = "Fraction of volume affected by preferential channels (%):";
            // 
            // uneHydraulicConductivityRatio
            // 
            this.uneHydraulicConductivityRatio.Location = new System.Drawing.Point(392, 52);
            this.uneHydraulicConductivityRatio.MaskInput = "nnn.nn";
            this.uneHydraulicConductivityRatio.MinValue = ((object)(0));
            this.uneHydraulicConductivityRatio.Name = "uneHydraulicConductivityRatio";
            this.uneHydraulicConductivityRatio.Nullable = true;
            this.uneHydraulicConductivityRatio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHydraulicConductivityRatio.PromptChar = ' ';
            this.uneHydraulicConductivityRatio.Size = new System.Drawing.Size(52, 24);
            this.uneHydraulicConductivityRatio.TabIndex = 1;
            ultraToolTipInfo16.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo16.ToolTipText = "adimensional";
            ultraToolTipInfo16.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHydraulicConductivityRatio, ultraToolTipInfo16);
            // 
            // unePreferentialChanelsFraction
            // 
            this.unePreferentialChanelsFraction.Location = new System.Drawing.Point(392, 22);
            this.unePreferentialChanelsFraction.MaskInput = "nnn";
            this.unePreferentialChanelsFraction.MaxValue = ((object)(999));
            this.unePreferentialChanelsFraction.MinValue = ((object)(0));
            this.unePreferentialChanelsFraction.Name = "unePreferentialChanelsFraction";
            this.unePreferentialChanelsFraction.Nullable = true;
            this.unePreferentialChanelsFraction.PromptChar = ' ';
            this.unePreferentialChanelsFraction.Size = new System.Drawing.Size(52, 24);
            this.unePreferentialChanelsFraction.TabIndex = 0;
            ultraToolTipInfo17.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo17.ToolTipText = "%";
            ultraToolTipInfo17.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.unePreferentialChanelsFraction, ultraToolTipInfo17);
            // 
            // ulHydraulicConductivityRatio
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextVAlignAsString = "Middle";
            this.ulHydraulicConductivityRatio.Appearance = appearance22;
            this.ulHydraulicConductivityRatio.Location = new System.Drawing.Point(15, 54);
            this.ulHydraulicConductivityRatio.Name = "ulHydraulicConductivityRatio";
            this.ulHydraulicConductivityRatio.Size = new System.Drawing.Size(371, 21);
            this.ulHydraulicConductivityRatio.TabIndex = 36;
            this.ulHydraulicConductivityRatio.Text = "Ratio preferential/homogeneous flow hydraulic conductivity:";
            // 
            // ugbEvapotranspirationModel
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ugbEvapotranspirationModel.Appearance = appearance23;
            this.ugbEvapotranspirationModel.Controls.Add(this.ulEvaporationDepth);
            this.ugbEvapotranspirationModel.Controls.Add(this.uneHygroscopicMoisture);
            this.ugbEvapotranspirationModel.Controls.Add(this.uneEvaporationDepth);
            this.ugbEvapotranspirationModel.Controls.Add(this.ulHygroscopicMoisture);
            this.ugbEvapotranspirationModel.Location = new System.Drawing.Point(321, 13);
            this.ugbEvapotranspirationModel.Name = "ugbEvapotranspirationModel";
            this.ugbEvapotranspirationModel.Size = new System.Drawing.Size(244, 118);
            this.ugbEvapotranspirationModel.TabIndex = 1;
            this.ugbEvapotranspirationModel.Text = "Evapotranspiration model";
            // 
            // ulEvaporationDepth
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextVAlignAsString = "Middle";
            this.ulEvaporationDepth.Appearance = appearance24;
            this.ulEvaporationDepth.Location = new System.Drawing.Point(18, 24);
            this.ulEvaporationDepth.Name = "ulEvaporationDepth";
            this.ulEvaporationDepth.Size = new System.Drawing.Size(144, 21);
            this.ulEvaporationDepth.TabIndex = 22;
            this.ulEvaporationDepth.Text = "Evaporation depth (m):";
            // 
            // uneHygroscopicMoisture
            // 
            this.uneHygroscopicMoisture.Location = new System.Drawing.Point(168, 52);
            this.uneHygroscopicMoisture.MaskInput = "nnn";
            this.uneHygroscopicMoisture.MaxValue = ((object)(999));
            this.uneHygroscopicMoisture.MinValue = ((object)(0));
            this.uneHygroscopicMoisture.Name = "uneHygroscopicMoisture";
            this.uneHygroscopicMoisture.Nullable = true;
            this.uneHygroscopicMoisture.PromptChar = ' ';
            this.uneHygroscopicMoisture.Size = new System.Drawing.Size(52, 24);
            this.uneHygroscopicMoisture.TabIndex = 1;
            ultraToolTipInfo18.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo18.ToolTipText = "as a fraction of the residual moisture (%)";
            ultraToolTipInfo18.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHygroscopicMoisture, ultraToolTipInfo18);
            // 
            // uneEvaporationDepth
            // 
            this.uneEvaporationDepth.Location = new System.Drawing.Point(168, 22);
            this.uneEvaporationDepth.MaskInput = "n.nn";
            this.uneEvaporationDepth.MinValue = ((object)(0));
            this.uneEvaporationDepth.Name = "uneEvaporationDepth";
            this.uneEvaporationDepth.Nullable = true;
            this.uneEvaporationDepth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneEvaporationDepth.PromptChar = ' ';
            this.uneEvaporationDepth.Size = new System.Drawing.Size(52, 24);
            this.uneEvaporationDepth.TabIndex = 0;
            ultraToolTipInfo19.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo19.ToolTipText = "m";
            ultraToolTipInfo19.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneEvaporationDepth, ultraToolTipInfo19);
            // 
            // ulHygroscopicMoisture
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextVAlignAsString = "Middle";
            this.ulHygroscopicMoisture.Appearance = appearance25;
            this.ulHygroscopicMoisture.Location = new System.Drawing.Point(18, 54);
            this.ulHygroscopicMoisture.Name = "ulHygroscopicMoisture";
            this.ulHygroscopicMoisture.Size = new System.Drawing.Size(144, 21);
            this.ulHygroscopicMoisture.TabIndex = 24;
            this.ulHygroscopicMoisture.Text = "Wilting point (%):";
            // 
            // ugbSurfaceInfiltrationModel
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ugbSurfaceInfiltrationModel.Appearance = appearance26;
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.ulMinimumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.uneHortonParameter);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.ulHortonParameter);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.uneMinimumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.uneMaximumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Controls.Add(this.ulMaximumInfiltrationRate);
            this.ugbSurfaceInfiltrationModel.Location = new System.Drawing.Point(17, 13);
            this.ugbSurfaceInfiltrationModel.Name = "ugbSurfaceInfiltrationModel";
            this.ugbSurfaceInfiltrationModel.Size = new System.Drawing.Size(298, 118);
            this.ugbSurfaceInfiltrationModel.TabIndex = 0;
            this.ugbSurfaceInfiltrationModel.Text = "Surface infiltration model";
            // 
            // ulMinimumInfiltrationRate
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextVAlignAsString = "Middle";
            this.ulMinimumInfiltrationRate.Appearance = appearance27;
            this.ulMinimumInfiltrationRate.Location = new System.Drawing.Point(14, 24);
            this.ulMinimumInfiltrationRate.Name = "ulMinimumInfiltrationRate";
            this.ulMinimumInfiltrationRate.Size = new System.Drawing.Size(202, 21);
            this.ulMinimumInfiltrationRate.TabIndex = 14;
            this.ulMinimumInfiltrationRate.Text = "Minimum infiltration rate (mm/h):";
            // 
            // uneHortonParameter
            // 
            this.uneHortonParameter.Location = new System.Drawing.Point(222, 82);
            this.uneHortonParameter.MaskInput = "n.nn";
            this.uneHortonParameter.MinValue = ((object)(0));
            this.uneHortonParameter.Name = "uneHortonParameter";
            this.uneHortonParameter.Nullable = true;
            this.uneHortonParameter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHortonParameter.PromptChar = ' ';
            this.uneHortonParameter.Size = new System.Drawing.Size(52, 24);
            this.uneHortonParameter.TabIndex = 2;
            ultraToolTipInfo20.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo20.ToolTipText = "1/h";
            ultraToolTipInfo20.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHortonParameter, ultraToolTipInfo20);
            // 
            // ulHortonParameter
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextVAlignAsString = "Middle";
            this.ulHortonParameter.Appearance = appearance28;
            this.ulHortonParameter.Location = new System.Drawing.Point(14, 84);
            this.ulHortonParameter.Name = "ulHortonParameter";
            this.ulHortonParameter.Size = new System.Drawing.Size(202, 21);
            this.ulHortonParameter.TabIndex = 18;
            this.ulHortonParameter.Text = "Horton parameter (1/h):";
            // 
            // uneMinimumInfiltrationRate
            // 
            this.uneMinimumInfiltrationRate.Location = new System.Drawing.Point(222, 22);
            this.uneMinimumInfiltrationRate.MaskInput = "nnn.nn";
            this.uneMinimumInfiltrationRate.MinValue = ((object)(0));
            this.uneMinimumInfiltrationRate.Name = "uneMinimumInfiltrationRate";
            this.uneMinimumInfiltrationRate.Nullable = true;
            this.uneMinimumInfiltrationRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMinimumInfiltrationRate.PromptChar = ' ';
            this.uneMinimumInfiltrationRate.Size = new System.Drawing.Size(52, 24);
            this.uneMinimumInfiltrationRate.TabIndex = 0;
            ultraToolTipInfo21.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo21.ToolTipText = "mm/h";
            ultraToolTipInfo21.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMinimumInfiltrationRate, ultraToolTipInfo21);
            // 
            // uneMaximumInfiltrationRate
            // 
            this.uneMaximumInfiltrationRate.Location = new System.Drawing.Point(222, 52);
            this.uneMaximumInfiltrationRate.MaskInput = "nnn.nn";
            this.uneMaximumInfiltrationRate.MinValue = ((object)(0));
            this.uneMaximumInfiltrationRate.Name = "uneMaximumInfiltrationRate";
            this.uneMaximumInfiltrationRate.Nullable = true;
            this.uneMaximumInfiltrationRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMaximumInfiltrationRate.PromptChar = ' ';
            this.uneMaximumInfiltrationRate.Size = new System.Drawing.Size(52, 24);
            this.uneMaximumInfiltrationRate.TabIndex = 1;
            ultraToolTipInfo22.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo22.ToolTipText = "mm/h";
            ultraToolTipInfo22.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMaximumInfiltrationRate, ultraToolTipInfo22);
            // 
            // ulMaximumInfiltrationRate
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextVAlignAsString = "Middle";
            this.ulMaximumInfiltrationRate.Appearance = appearance29;
            this.ulMaximumInfiltrationRate.Location = new System.Drawing.Point(14, 54);
            this.ulMaximumInfiltrationRate.Name = "ulMaximumInfiltrationRate";
            this.ulMaximumInfiltrationRate.Size = new System.Drawing.Size(202, 21);
            this.ulMaximumInfiltrationRate.TabIndex = 16;
            this.ulMaximumInfiltrationRate.Text = "Maximum infiltration rate (mm/h):";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ulAcetogenesisCarbonFraction);
            this.ultraTabPageControl5.Controls.Add(this.uneAcetogenesisCarbonFraction);
            this.ultraTabPageControl5.Controls.Add(this.ulHydrolisisCarbonFraction);
            this.ultraTabPageControl5.Controls.Add(this.uneHydrolisisCarbonFraction);
            this.ultraTabPageControl5.Controls.Add(this.ulIntermediateCarbonFraction);
            this.ultraTabPageControl5.Controls.Add(this.uneIntermediateCarbonFraction);
            this.ultraTabPageControl5.Controls.Add(this.uneHMethanogenesisRate);
            this.ultraTabPageControl5.Controls.Add(this.ulHMethanogenesisRate);
            this.ultraTabPageControl5.Controls.Add(this.uneAMethanogenesisRate);
            this.ultraTabPageControl5.Controls.Add(this.ulAMethanogenesisRate);
            this.ultraTabPageControl5.Controls.Add(this.uneAcetogenesisRate);
            this.ultraTabPageControl5.Controls.Add(this.ulAcetogenesisRate);
            this.ultraTabPageControl5.Controls.Add(this.uneSlowlyHydrolisisRate);
            this.ultraTabPageControl5.Controls.Add(this.ulSlowlyHydrolisisRate);
            this.ultraTabPageControl5.Controls.Add(this.uneReadilyHydrolisisRate);
            this.ultraTabPageControl5.Controls.Add(this.ulReadilyHydrolisisRate);
            this.ultraTabPageControl5.Controls.Add(this.ulMethanogenesisTime);
            this.ultraTabPageControl5.Controls.Add(this.uneMethanogenesisTime);
            this.ultraTabPageControl5.Controls.Add(this.ulSlowlyHydrolisisTime);
            this.ultraTabPageControl5.Controls.Add(this.uneSlowlyHydrolisisTime);
            this.ultraTabPageControl5.Controls.Add(this.ulReadilyHydrolisisTime);
            this.ultraTabPageControl5.Controls.Add(this.uneReadilyHydrolisisTime);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(624, 454);
            // 
            // ulAcetogenesisCarbonFraction
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextVAlignAsString = "Middle";
            this.ulAcetogenesisCarbonFraction.Appearance = appearance30;
            this.ulAcetogenesisCarbonFraction.Location = new System.Drawing.Point(19, 356);
            this.ulAcetogenesisCarbonFraction.Name = "ulAcetogenesisCarbonFraction";
            this.ulAcetogenesisCarbonFraction.Size = new System.Drawing.Size(474, 21);
            this.ulAcetogenesisCarbonFraction.TabIndex = 56;
            this.ulAcetogenesisCarbonFraction.Text = "Fraction of carbon transformed into acetate in the acetogenesis:";
            // 
            // uneAcetogenesisCarbonFraction
            // 
            this.uneAcetogenesisCarbonFraction.FormatString = "0.###";
            this.uneAcetogenesisCarbonFraction.Location = new System.Drawing.Point(499, 356);
            this.uneAcetogenesisCarbonFraction.MaskInput = "n.nnn";
            this.uneAcetogenesisCarbonFraction.MinValue = ((object)(0));
            this.uneAcetogenesisCarbonFraction.Name = "uneAcetogenesisCarbonFraction";
            this.uneAcetogenesisCarbonFraction.Nullable = true;
            this.uneAcetogenesisCarbonFraction.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAcetogenesisCarbonFraction.PromptChar = ' ';
            this.uneAcetogenesisCarbonFraction.Size = new System.Drawing.Size(52, 24);
            this.uneAcetogenesisCarbonFraction.TabIndex = 10;
            ultraToolTipInfo23.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo23.ToolTipText = "adimensional";
            ultraToolTipInfo23.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneAcetogenesisCarbonFraction, ultraToolTipInfo23);
            // 
            // ulHydrolisisCarbonFraction
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextVAlignAsString = "Middle";
            this.ulHydrolisisCarbonFraction.Appearance = appearance31;
            this.ulHydrolisisCarbonFraction.Location = new System.Drawing.Point(19, 326);
            this.ulHydrolisisCarbonFraction.Name = "ulHydrolisisCarbonFraction";
            this.ulHydrolisisCarbonFraction.Size = new System.Drawing.Size(474, 21);
            this.ulHydrolisisCarbonFraction.TabIndex = 54;
            this.ulHydrolisisCarbonFraction.Text = "Fraction of carbon transformed into acetate in the hydrolysis:";
            // 
            // uneHydrolisisCarbonFraction
            // 
            this.uneHydrolisisCarbonFraction.FormatString = "0.###";
            this.uneHydrolisisCarbonFraction.Location = new System.Drawing.Point(499, 326);
            this.uneHydrolisisCarbonFraction.MaskInput = "n.nnn";
            this.uneHydrolisisCarbonFraction.MinValue = ((object)(0));
            this.uneHydrolisisCarbonFraction.Name = "uneHydrolisisCarbonFraction";
            this.uneHydrolisisCarbonFraction.Nullable = true;
            this.uneHydrolisisCarbonFraction.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHydrolisisCarbonFraction.PromptChar = ' ';
            this.uneHydrolisisCarbonFraction.Size = new System.Drawing.Size(52, 24);
            this.uneHydrolisisCarbonFraction.TabIndex = 9;
            ultraToolTipInfo24.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo24.ToolTipText = "adimensional";
            ultraToolTipInfo24.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHydrolisisCarbonFraction, ultraToolTipInfo24);
            // 
            // ulIntermediateCarbonFraction
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextVAlignAsString = "Middle";
            this.ulIntermediateCarbonFraction.Appearance = appearance32;
            this.ulIntermediateCarbonFraction.Location = new System.Drawing.Point(19, 296);
            this.ulIntermediateCarbonFraction.Name = "ulIntermediateCarbonFraction";
            this.ulIntermediateCarbonFraction.Size = new System.Drawing.Size(474, 21);
            this.ulIntermediateCarbonFraction.TabIndex = 52;
            this.ulIntermediateCarbonFraction.Text = "Fraction of carbon transformed into intermediate compounds in the hydrolysis:";
            // 
            // uneIntermediateCarbonFraction
            // 
            this.uneIntermediateCarbonFraction.FormatString = "0.###";
            this.uneIntermediateCarbonFraction.Location = new System.Drawing.Point(499, 296);
            this.uneIntermediateCarbonFraction.MaskInput = "n.nnn";
            this.uneIntermediateCarbonFraction.MinValue = ((object)(0));
            this.uneIntermediateCarbonFraction.Name = "uneIntermediateCarbonFraction";
            this.uneIntermediateCarbonFraction.Nullable = true;
            this.uneIntermediateCarbonFraction.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneIntermediateCarbonFraction.PromptChar = ' ';
            this.uneIntermediateCarbonFraction.Size = new System.Drawing.Size(52, 24);
            this.uneIntermediateCarbonFraction.TabIndex = 8;
            ultraToolTipInfo25.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo25.ToolTipText = "adimensional";
            ultraToolTipInfo25.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneIntermediateCarbonFraction, ultraToolTipInfo25);
            // 
            // uneHMethanogenesisRate
            // 
            this.uneHMethanogenesisRate.FormatString = "0.########";
            this.uneHMethanogenesisRate.Location = new System.Drawing.Point(300, 248);
            this.uneHMethanogenesisRate.MaskInput = "{double:9.8}";
            this.uneHMethanogenesisRate.MinValue = ((object)(0));
            this.uneHMethanogenesisRate.Name = "uneHMethanogenesisRate";
            this.uneHMethanogenesisRate.Nullable = true;
            this.uneHMethanogenesisRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHMethanogenesisRate.PromptChar = ' ';
            this.uneHMethanogenesisRate.Size = new System.Drawing.Size(100, 24);
            this.uneHMethanogenesisRate.TabIndex = 7;
            ultraToolTipInfo26.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo26.ToolTipText = "50 - 500";
            ultraToolTipInfo26.ToolTipTitle = "Range";
            this.ultraToolTipManager.SetUltraToolTip(this.uneHMethanogenesisRate, ultraToolTipInfo26);
            // 
            // ulHMethanogenesisRate
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextVAlignAsString = "Middle";
            this.ulHMethanogenesisRate.Appearance = appearance33;
            this.ulHMethanogenesisRate.Location = new System.Drawing.Point(19, 251);
            this.ulHMethanogenesisRate.Name = "ulHMethanogenesisRate";
            this.ulHMethanogenesisRate.Size = new System.Drawing.Size(275, 21);
            this.ulHMethanogenesisRate.TabIndex = 50;
            this.ulHMethanogenesisRate.Text = "Hydrogenophilic methanogenesis rate (d -1):";
            // 
            // uneAMethanogenesisRate
            // 
            this.uneAMethanogenesisRate.FormatString = "0.########";
            this.uneAMethanogenesisRate.Location = new System.Drawing.Point(300, 218);
            this.uneAMethanogenesisRate.MaskInput = "{double:9.8}";
            this.uneAMethanogenesisRate.MinValue = ((object)(0));
            this.uneAMethanogenesisRate.Name = "uneAMethanogenesisRate";
            this.uneAMethanogenesisRate.Nullable = true;
            this.uneAMethanogenesisRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAMethanogenesisRate.PromptChar = ' ';
            this.uneAMethanogenesisRate.Size = new System.Drawing.Size(100, 24);
            this.uneAMethanogenesisRate.TabIndex = 6;
            ultraToolTipInfo27.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo27.ToolTipText = "0.005 - 0.7";
            ultraToolTipInfo27.ToolTipTitle = "Range";
            this.ultraToolTipManager.SetUltraToolTip(this.uneAMethanogenesisRate, ultraToolTipInfo27);
            // 
            // ulAMethanogenesisRate
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextVAlignAsString = "Middle";
            this.ulAMethanogenesisRate.Appearance = appearance34;
            this.ulAMethanogenesisRate.Location = new System.Drawing.Point(19, 221);
            this.ulAMethanogenesisRate.Name = "ulAMethanogenesisRate";
            this.ulAMethanogenesisRate.Size = new System.Drawing.Size(275, 21);
            this.ulAMethanogenesisRate.TabIndex = 48;
            this.ulAMethanogenesisRate.Text = "Acetoclastic methanogenesis rate (d -1):";
            // 
            // uneAcetogenesisRate
            // 
            this.uneAcetogenesisRate.FormatString = "0.########";
            this.uneAcetogenesisRate.Location = new System.Drawing.Point(300, 188);
            this.uneAcetogenesisRate.MaskInput = "{double:9.8}";
            this.uneAcetogenesisRate.MinValue = ((object)(0));
            this.uneAcetogenesisRate.Name = "uneAcetogenesisRate";
            this.uneAcetogenesisRate.Nullable = true;
            this.uneAcetogenesisRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneAcetogenesisRate.PromptChar = ' ';
            this.uneAcetogenesisRate.Size = new System.Drawing.Size(100, 24);
            this.uneAcetogenesisRate.TabIndex = 5;
            ultraToolTipInfo28.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo28.ToolTipText = "0.005 - 0.1";
            ultraToolTipInfo28.ToolTipTitle = "Range";
            this.ultraToolTipManager.SetUltraToolTip(this.uneAcetogenesisRate, ultraToolTipInfo28);
            // 
            // ulAcetogenesisRate
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextVAlignAsString = "Middle";
            this.ulAcetogenesisRate.Appearance = appearance35;
            this.ulAcetogenesisRate.Location = new System.Drawing.Point(19, 191);
            this.ulAcetogenesisRate.Name = "ulAcetogenesisRate";
            this.ulAcetogenesisRate.Size = new System.Drawing.Size(275, 21);
            this.ulAcetogenesisRate.TabIndex = 46;
            this.ulAcetogenesisRate.Text = "Acetogenesis rate (d -1):";
            // 
            // uneSlowlyHydrolisisRate
            // 
            this.uneSlowlyHydrolisisRate.FormatString = "0.########";
            this.uneSlowlyHydrolisisRate.Location = new System.Drawing.Point(300, 158);
            this.uneSlowlyHydrolisisRate.MaskInput = "{double:9.8}";
            this.uneSlowlyHydrolisisRate.MaxValue = ((object)(1D));
            this.uneSlowlyHydrolisisRate.MinValue = ((object)(0));
            this.uneSlowlyHydrolisisRate.Name = "uneSlowlyHydrolisisRate";
            this.uneSlowlyHydrolisisRate.Nullable = true;
            this.uneSlowlyHydrolisisRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSlowlyHydrolisisRate.PromptChar = ' ';
            this.uneSlowlyHydrolisisRate.Size = new System.Drawing.Size(100, 24);
            this.uneSlowlyHydrolisisRate.TabIndex = 4;
            ultraToolTipInfo29.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo29.ToolTipText = "0.00003 - 0.0025";
            ultraToolTipInfo29.ToolTipTitle = "Range";
            this.ultraToolTipManager.SetUltraToolTip(this.uneSlowlyHydrolisisRate, ultraToolTipInfo29);
            // 
            // ulSlowlyHydrolisisRate
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextVAlignAsString = "Middle";
            this.ulSlowlyHydrolisisRate.Appearance = appearance36;
            this.ulSlowlyHydrolisisRate.Location = new System.Drawing.Point(19, 161);
            this.ulSlowlyHydrolisisRate.Name = "ulSlowlyHydrolisisRate";
            this.ulSlowlyHydrolisisRate.Size = new System.Drawing.Size(275, 21);
            this.ulSlowlyHydrolisisRate.TabIndex = 44;
            this.ulSlowlyHydrolisisRate.Text = "Slowly hydrolysis rate (d -1):";
            // 
            // uneReadilyHydrolisisRate
            // 
            this.uneReadilyHydrolisisRate.FormatString = "0.########";
            this.uneReadilyHydrolisisRate.Location = new System.Drawing.Point(300, 128);
            this.uneReadilyHydrolisisRate.MaskInput = "{double:9.8}";
            this.uneReadilyHydrolisisRate.MaxValue = ((object)(1D));
            this.uneReadilyHydrolisisRate.MinValue = ((object)(0));
            this.uneReadilyHydrolisisRate.Name = "uneReadilyHydrolisisRate";
            this.uneReadilyHydrolisisRate.Nullable = true;
            this.uneReadilyHydrolisisRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneReadilyHydrolisisRate.PromptChar = ' ';
            this.uneReadilyHydrolisisRate.Size = new System.Drawing.Size(100, 24);
            this.uneReadilyHydrolisisRate.TabIndex = 3;
            ultraToolTipInfo30.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo30.ToolTipText = "0.00023 - 0.05";
            ultraToolTipInfo30.ToolTipTitle = "Range";
            this.ultraToolTipManager.SetUltraToolTip(this.uneReadilyHydrolisisRate, ultraToolTipInfo30);
            // 
            // ulReadilyHydrolisisRate
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextVAlignAsString = "Middle";
            this.ulReadilyHydrolisisRate.Appearance = appearance37;
            this.ulReadilyHydrolisisRate.Location = new System.Drawing.Point(19, 131);
            this.ulReadilyHydrolisisRate.Name = "ulReadilyHydrolisisRate";
            this.ulReadilyHydrolisisRate.Size = new System.Drawing.Size(275, 21);
            this.ulReadilyHydrolisisRate.TabIndex = 42;
            this.ulReadilyHydrolisisRate.Text = "Ready hydrolysis rate (d -1):";
            // 
            // ulMethanogenesisTime
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextVAlignAsString = "Middle";
            this.ulMethanogenesisTime.Appearance = appearance38;
            this.ulMethanogenesisTime.Location = new System.Drawing.Point(19, 87);
            this.ulMethanogenesisTime.Name = "ulMethanogenesisTime";
            this.ulMethanogenesisTime.Size = new System.Drawing.Size(242, 21);
            this.ulMethanogenesisTime.TabIndex = 40;
            this.ulMethanogenesisTime.Text = "Methanogenesis activation time (d):";
            // 
            // uneMethanogenesisTime
            // 
            this.uneMethanogenesisTime.Location = new System.Drawing.Point(267, 87);
            this.uneMethanogenesisTime.MaskInput = "nnnn";
            this.uneMethanogenesisTime.MaxValue = ((object)(9999));
            this.uneMethanogenesisTime.MinValue = ((object)(0));
            this.uneMethanogenesisTime.Name = "uneMethanogenesisTime";
            this.uneMethanogenesisTime.Nullable = true;
            this.uneMethanogenesisTime.PromptChar = ' ';
            this.uneMethanogenesisTime.Size = new System.Drawing.Size(52, 24);
            this.uneMethanogenesisTime.TabIndex = 2;
            ultraToolTipInfo31.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo31.ToolTipText = "days";
            ultraToolTipInfo31.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMethanogenesisTime, ultraToolTipInfo31);
            // 
            // ulSlowlyHydrolisisTime
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextVAlignAsString = "Middle";
            this.ulSlowlyHydrolisisTime.Appearance = appearance39;
            this.ulSlowlyHydrolisisTime.Location = new System.Drawing.Point(19, 57);
            this.ulSlowlyHydrolisisTime.Name = "ulSlowlyHydrolisisTime";
            this.ulSlowlyHydrolisisTime.Size = new System.Drawing.Size(242, 21);
            this.ulSlowlyHydrolisisTime.TabIndex = 38;
            this.ulSlowlyHydrolisisTime.Text = "Slowly hydrolysis activation time (d):";
            // 
            // uneSlowlyHydrolisisTime
            // 
            this.uneSlowlyHydrolisisTime.Location = new System.Drawing.Point(267, 57);
            this.uneSlowlyHydrolisisTime.MaskInput = "nnnn";
            this.uneSlowlyHydrolisisTime.MaxValue = ((object)(9999));
            this.uneSlowlyHydrolisisTime.MinValue = ((object)(0));
            this.uneSlowlyHydrolisisTime.Name = "uneSlowlyHydrolisisTime";
            this.uneSlowlyHydrolisisTime.Nullable = true;
            this.uneSlowlyHydrolisisTime.PromptChar = ' ';
            this.uneSlowlyHydrolisisTime.Size = new System.Drawing.Size(52, 24);
            this.uneSlowlyHydrolisisTime.TabIndex = 1;
            ultraToolTipInfo32.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo32.ToolTipText = "days";
            ultraToolTipInfo32.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneSlowlyHydrolisisTime, ultraToolTipInfo32);
            // 
            // ulReadilyHydrolisisTime
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextVAlignAsString = "Middle";
            this.ulReadilyHydrolisisTime.Appearance = appearance40;
            this.ulReadilyHydrolisisTime.Location = new System.Drawing.Point(19, 27);
            this.ulReadilyHydrolisisTime.Name = "ulReadilyHydrolisisTime";
            this.ulReadilyHydrolisisTime.Size = new System.Drawing.Size(242, 21);
            this.ulReadilyHydrolisisTime.TabIndex = 36;
            this.ulReadilyHydrolisisTime.Text = "Readily hydrolysis activation time (d):";
            // 
            // uneReadilyHydrolisisTime
            // 
            this.uneReadilyHydrolisisTime.Location = new System.Drawing.Point(267, 27);
            this.uneReadilyHydrolisisTime.MaskInput = "nnnn";
            this.uneReadilyHydrolisisTime.MaxValue = ((object)(9999));
            this.uneReadilyHydrolisisTime.MinValue = ((object)(0));
            this.uneReadilyHydrolisisTime.Name = "uneReadilyHydrolisisTime";
            this.uneReadilyHydrolisisTime.Nullable = true;
            this.uneReadilyHydrolisisTime.PromptChar = ' ';
            this.uneReadilyHydrolisisTime.Size = new System.Drawing.Size(52, 24);
            this.uneReadilyHydrolisisTime.TabIndex = 0;
            ultraToolTipInfo33.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo33.ToolTipText = "days";
            ultraToolTipInfo33.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneReadilyHydrolisisTime, ultraToolTipInfo33);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ulTestMoistureHydrolysisCurveValue);
            this.ultraTabPageControl6.Controls.Add(this.uneTestMoistureHydrolysisCurveValue);
            this.ultraTabPageControl6.Controls.Add(this.ubTestMoistureHydrolysisCurve);
            this.ultraTabPageControl6.Controls.Add(this.ubSaveMoistureHydrolysisCurve);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl6.Controls.Add(this.ubMoistureHydrolysisDefaultValue);
            this.ultraTabPageControl6.Controls.Add(this.ucMoistureHydrolysisCurve);
            this.ultraTabPageControl6.Controls.Add(this.uteMoistureHydrolysisCurve);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(624, 454);
            // 
            // ulTestMoistureHydrolysisCurveValue
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextVAlignAsString = "Middle";
            this.ulTestMoistureHydrolysisCurveValue.Appearance = appearance41;
            this.ulTestMoistureHydrolysisCurveValue.Location = new System.Drawing.Point(14, 80);
            this.ulTestMoistureHydrolysisCurveValue.Name = "ulTestMoistureHydrolysisCurveValue";
            this.ulTestMoistureHydrolysisCurveValue.Size = new System.Drawing.Size(99, 21);
            this.ulTestMoistureHydrolysisCurveValue.TabIndex = 14;
            this.ulTestMoistureHydrolysisCurveValue.Text = "Moisture (%):";
            // 
            // uneTestMoistureHydrolysisCurveValue
            // 
            this.uneTestMoistureHydrolysisCurveValue.Location = new System.Drawing.Point(119, 78);
            this.uneTestMoistureHydrolysisCurveValue.MaskInput = "nnn.nn";
            this.uneTestMoistureHydrolysisCurveValue.MaxValue = ((object)(100));
            this.uneTestMoistureHydrolysisCurveValue.MinValue = ((object)(0));
            this.uneTestMoistureHydrolysisCurveValue.Name = "uneTestMoistureHydrolysisCurveValue";
            this.uneTestMoistureHydrolysisCurveValue.Nullable = true;
            this.uneTestMoistureHydrolysisCurveValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTestMoistureHydrolysisCurveValue.PromptChar = ' ';
            this.uneTestMoistureHydrolysisCurveValue.Size = new System.Drawing.Size(100, 24);
            this.uneTestMoistureHydrolysisCurveValue.TabIndex = 2;
            ultraToolTipInfo34.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo34.ToolTipText = "% wet weigth";
            ultraToolTipInfo34.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneTestMoistureHydrolysisCurveValue, ultraToolTipInfo34);
            // 
            // ubTestMoistureHydrolysisCurve
            // 
            this.ubTestMoistureHydrolysisCurve.Location = new System.Drawing.Point(225, 77);
            this.ubTestMoistureHydrolysisCurve.Name = "ubTestMoistureHydrolysisCurve";
            this.ubTestMoistureHydrolysisCurve.Size = new System.Drawing.Size(140, 27);
            this.ubTestMoistureHydrolysisCurve.TabIndex = 3;
            this.ubTestMoistureHydrolysisCurve.Text = "Test value";
            this.ubTestMoistureHydrolysisCurve.Click += new System.EventHandler(this.ubTestMoistureHydrolysisCurve_Click);
            // 
            // ubSaveMoistureHydrolysisCurve
            // 
            this.ubSaveMoistureHydrolysisCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubSaveMoistureHydrolysisCurve.Location = new System.Drawing.Point(461, 77);
            this.ubSaveMoistureHydrolysisCurve.Name = "ubSaveMoistureHydrolysisCurve";
            this.ubSaveMoistureHydrolysisCurve.Size = new System.Drawing.Size(140, 27);
            this.ubSaveMoistureHydrolysisCurve.TabIndex = 4;
            this.ubSaveMoistureHydrolysisCurve.Text = "Save graph";
            this.ubSaveMoistureHydrolysisCurve.Click += new System.EventHandler(this.ubSaveMoistureHydrolysisCurve_Click);
            // 
            // ultraLabel2
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance42;
            this.ultraLabel2.Location = new System.Drawing.Point(14, 17);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(213, 21);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Moisture Hydrolysis Curve Points:";
            // 
            // ubMoistureHydrolysisDefaultValue
            // 
            this.ubMoistureHydrolysisDefaultValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMoistureHydrolysisDefaultValue.Location = new System.Drawing.Point(461, 14);
            this.ubMoistureHydrolysisDefaultValue.Name = "ubMoistureHydrolysisDefaultValue";
            this.ubMoistureHydrolysisDefaultValue.Size = new System.Drawing.Size(140, 27);
            this.ubMoistureHydrolysisDefaultValue.TabIndex = 0;
            this.ubMoistureHydrolysisDefaultValue.Text = "Set default curve";
            this.ubMoistureHydrolysisDefaultValue.Click += new System.EventHandler(this.ubMoistureHydrolysisDefaultValue_Click);
            // 
            // ucMoistureHydrolysisCurve
            // 
            this.ucMoistureHydrolysisCurve.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ScatterChart;
            this.ucMoistureHydrolysisCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMoistureHydrolysisCurve.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ucMoistureHydrolysisCurve.Axis.PE = paintElement1;
            this.ucMoistureHydrolysisCurve.Axis.X.Extent = 10;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:0.##>";
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.FormatString = " ";
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.X.Labels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.X.LineThickness = 1;
            this.ucMoistureHydrolysisCurve.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucMoistureHydrolysisCurve.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.X.MajorGridLines.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.X.Margin.Far.Value = 5D;
            this.ucMoistureHydrolysisCurve.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucMoistureHydrolysisCurve.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.X.MinorGridLines.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.X.RangeMax = 100D;
            this.ucMoistureHydrolysisCurve.Axis.X.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ucMoistureHydrolysisCurve.Axis.X.TickmarkInterval = 10D;
            this.ucMoistureHydrolysisCurve.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucMoistureHydrolysisCurve.Axis.X.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.X2.Labels.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.X2.LineThickness = 1;
            this.ucMoistureHydrolysisCurve.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucMoistureHydrolysisCurve.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.X2.MajorGridLines.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucMoistureHydrolysisCurve.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.X2.MinorGridLines.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.X2.TickmarkInterval = 10D;
            this.ucMoistureHydrolysisCurve.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucMoistureHydrolysisCurve.Axis.X2.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Y.Extent = 20;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.##>";
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Y.Labels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Y.LineThickness = 1;
            this.ucMoistureHydrolysisCurve.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucMoistureHydrolysisCurve.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Y.MajorGridLines.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Y.Margin.Far.Value = 5D;
            this.ucMoistureHydrolysisCurve.Axis.Y.Margin.Near.Value = 1D;
            this.ucMoistureHydrolysisCurve.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucMoistureHydrolysisCurve.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Y.MinorGridLines.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Y.RangeMax = 100D;
            this.ucMoistureHydrolysisCurve.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ucMoistureHydrolysisCurve.Axis.Y.TickmarkInterval = 10D;
            this.ucMoistureHydrolysisCurve.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucMoistureHydrolysisCurve.Axis.Y.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Labels.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Y2.LineThickness = 1;
            this.ucMoistureHydrolysisCurve.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucMoistureHydrolysisCurve.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Y2.MajorGridLines.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucMoistureHydrolysisCurve.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Y2.MinorGridLines.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Y2.TickmarkInterval = 40D;
            this.ucMoistureHydrolysisCurve.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucMoistureHydrolysisCurve.Axis.Y2.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.ItemFormatString = "";
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Z.Labels.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Z.LineThickness = 1;
            this.ucMoistureHydrolysisCurve.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucMoistureHydrolysisCurve.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Z.MajorGridLines.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucMoistureHydrolysisCurve.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Z.MinorGridLines.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucMoistureHydrolysisCurve.Axis.Z.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.ItemFormatString = "";
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Labels.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Z2.LineThickness = 1;
            this.ucMoistureHydrolysisCurve.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucMoistureHydrolysisCurve.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Z2.MajorGridLines.Visible = true;
            this.ucMoistureHydrolysisCurve.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucMoistureHydrolysisCurve.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucMoistureHydrolysisCurve.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucMoistureHydrolysisCurve.Axis.Z2.MinorGridLines.Visible = false;
            this.ucMoistureHydrolysisCurve.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucMoistureHydrolysisCurve.Axis.Z2.Visible = false;
            this.ucMoistureHydrolysisCurve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ucMoistureHydrolysisCurve.ColorModel.AlphaLevel = ((byte)(150));
            this.ucMoistureHydrolysisCurve.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ucMoistureHydrolysisCurve.Location = new System.Drawing.Point(14, 110);
            this.ucMoistureHydrolysisCurve.Name = "ucMoistureHydrolysisCurve";
            scatterChartAppearance1.ConnectWithLines = true;
            scatterChartAppearance1.Icon = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Square;
            scatterChartAppearance1.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size11;
            scatterChartAppearance1.LineAppearance.SplineTension = 0F;
            scatterChartAppearance1.LineAppearance.Thickness = 5;
            this.ucMoistureHydrolysisCurve.ScatterChart = scatterChartAppearance1;
            this.ucMoistureHydrolysisCurve.Size = new System.Drawing.Size(587, 329);
            this.ucMoistureHydrolysisCurve.TabIndex = 7;
            this.ucMoistureHydrolysisCurve.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.TitleBottom.Text = "% Moisture";
            this.ucMoistureHydrolysisCurve.TitleBottom.VerticalAlign = System.Drawing.StringAlignment.Near;
            this.ucMoistureHydrolysisCurve.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucMoistureHydrolysisCurve.TitleLeft.Text = "% Hydrolysis";
            this.ucMoistureHydrolysisCurve.TitleLeft.Visible = true;
            this.ucMoistureHydrolysisCurve.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ucMoistureHydrolysisCurve.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // uteMoistureHydrolysisCurve
            // 
            this.uteMoistureHydrolysisCurve.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteMoistureHydrolysisCurve.Location = new System.Drawing.Point(14, 47);
            this.uteMoistureHydrolysisCurve.Name = "uteMoistureHydrolysisCurve";
            this.uteMoistureHydrolysisCurve.Size = new System.Drawing.Size(587, 24);
            this.uteMoistureHydrolysisCurve.TabIndex = 1;
            this.uteMoistureHydrolysisCurve.Validating += new System.ComponentModel.CancelEventHandler(this.uteMoistureHydrolysisCurve_Validating);
            this.uteMoistureHydrolysisCurve.Validated += new System.EventHandler(this.uteMoistureHydrolysisCurve_Validated);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ugbSettlementModel);
            this.ultraTabPageControl4.Controls.Add(this.ugbTemperatureModel);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(624, 454);
            // 
            // ugbSettlementModel
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.ugbSettlementModel.Appearance = appearance43;
            this.ugbSettlementModel.Controls.Add(this.ulCompressionRatio);
            this.ugbSettlementModel.Controls.Add(this.uneMassLossRatio);
            this.ugbSettlementModel.Controls.Add(this.ulMassLossRatio);
            this.ugbSettlementModel.Controls.Add(this.uneCompressionRatio);
            this.ugbSettlementModel.Location = new System.Drawing.Point(14, 264);
            this.ugbSettlementModel.Name = "ugbSettlementModel";
            this.ugbSettlementModel.Size = new System.Drawing.Size(374, 94);
            this.ugbSettlementModel.TabIndex = 1;
            this.ugbSettlementModel.Text = "Settlement model";
            // 
            // ulCompressionRatio
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.TextVAlignAsString = "Middle";
            this.ulCompressionRatio.Appearance = appearance44;
            this.ulCompressionRatio.Location = new System.Drawing.Point(17, 24);
            this.ulCompressionRatio.Name = "ulCompressionRatio";
            this.ulCompressionRatio.Size = new System.Drawing.Size(272, 21);
            this.ulCompressionRatio.TabIndex = 42;
            this.ulCompressionRatio.Text = "Compression ratio:";
            // 
            // uneMassLossRatio
            // 
            this.uneMassLossRatio.Location = new System.Drawing.Point(295, 52);
            this.uneMassLossRatio.MaskInput = "n.nnn";
            this.uneMassLossRatio.MaxValue = ((object)(9.999D));
            this.uneMassLossRatio.MinValue = ((object)(0));
            this.uneMassLossRatio.Name = "uneMassLossRatio";
            this.uneMassLossRatio.Nullable = true;
            this.uneMassLossRatio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMassLossRatio.PromptChar = ' ';
            this.uneMassLossRatio.Size = new System.Drawing.Size(62, 24);
            this.uneMassLossRatio.TabIndex = 1;
            ultraToolTipInfo35.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo35.ToolTipText = "adimensional";
            ultraToolTipInfo35.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneMassLossRatio, ultraToolTipInfo35);
            // 
            // ulMassLossRatio
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextVAlignAsString = "Middle";
            this.ulMassLossRatio.Appearance = appearance45;
            this.ulMassLossRatio.Location = new System.Drawing.Point(17, 54);
            this.ulMassLossRatio.Name = "ulMassLossRatio";
            this.ulMassLossRatio.Size = new System.Drawing.Size(272, 21);
            this.ulMassLossRatio.TabIndex = 44;
            this.ulMassLossRatio.Text = "Mass-loss to settlement ratio:";
            // 
            // uneCompressionRatio
            // 
            this.uneCompressionRatio.Location = new System.Drawing.Point(295, 22);
            this.uneCompressionRatio.MaskInput = "n.nn";
            this.uneCompressionRatio.MaxValue = ((object)(1));
            this.uneCompressionRatio.MinValue = ((object)(0));
            this.uneCompressionRatio.Name = "uneCompressionRatio";
            this.uneCompressionRatio.Nullable = true;
            this.uneCompressionRatio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCompressionRatio.PromptChar = ' ';
            this.uneCompressionRatio.Size = new System.Drawing.Size(62, 24);
            this.uneCompressionRatio.TabIndex = 0;
            ultraToolTipInfo36.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo36.ToolTipText = "adimensional";
            ultraToolTipInfo36.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneCompressionRatio, ultraToolTipInfo36);
            // 
            // ugbTemperatureModel
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ugbTemperatureModel.Appearance = appearance46;
            this.ugbTemperatureModel.Controls.Add(this.ulSpecificHeatCapacity);
            this.ugbTemperatureModel.Controls.Add(this.uneLiftsTimeInterval);
            this.ugbTemperatureModel.Controls.Add(this.ulLiftsTimeInterval);
            this.ugbTemperatureModel.Controls.Add(this.uneCompactionLiftThickness);
            this.ugbTemperatureModel.Controls.Add(this.ulCompactionLiftThickness);
            this.ugbTemperatureModel.Controls.Add(this.uneAnaerobicHeatGeneration);
            this.ugbTemperatureModel.Controls.Add(this.ulAnaerobicHeatGeneration);
            this.ugbTemperatureModel.Controls.Add(this.uneAerobicHeatGeneration);
            this.ugbTemperatureModel.Controls.Add(this.ulAerobicHeatGeneration);
            this.ugbTemperatureModel.Controls.Add(this.uneOxygenUptakeRate);
            this.ugbTemperatureModel.Controls.Add(this.ulOxygenUptakeRate);
            this.ugbTemperatureModel.Controls.Add(this.uneThermalConductivity);
            this.ugbTemperatureModel.Controls.Add(this.uneSpecificHeatCapacity);
            this.ugbTemperatureModel.Controls.Add(this.ulThermalConductivity);
            this.ugbTemperatureModel.Location = new System.Drawing.Point(14, 14);
            this.ugbTemperatureModel.Name = "ugbTemperatureModel";
            this.ugbTemperatureModel.Size = new System.Drawing.Size(374, 244);
            this.ugbTemperatureModel.TabIndex = 0;
            this.ugbTemperatureModel.Text = "Temperature model";
            // 
            // ulSpecificHeatCapacity
            // 
            appearance47.TextVAlignAsString = "Middle";
            this.ulSpecificHeatCapacity.Appearance = appearance47;
            this.ulSpecificHeatCapacity.Location = new System.Drawing.Point(17, 22);
            this.ulSpecificHeatCapacity.Name = "ulSpecificHeatCapacity";
            this.ulSpecificHeatCapacity.Size = new System.Drawing.Size(272, 21);
            this.ulSpecificHeatCapacity.TabIndex = 46;
            this.ulSpecificHeatCapacity.Text = "Specific heat capacity (J/kg/ºC):";
            // 
            // uneLiftsTimeInterval
            // 
            this.uneLiftsTimeInterval.Location = new System.Drawing.Point(295, 202);
            this.uneLiftsTimeInterval.MaskInput = "nnnnn";
            this.uneLiftsTimeInterval.MaxValue = ((object)(99999));
            this.uneLiftsTimeInterval.MinValue = ((object)(0));
            this.uneLiftsTimeInterval.Name = "uneLiftsTimeInterval";
            this.uneLiftsTimeInterval.Nullable = true;
            this.uneLiftsTimeInterval.PromptChar = ' ';
            this.uneLiftsTimeInterval.Size = new System.Drawing.Size(62, 24);
            this.uneLiftsTimeInterval.TabIndex = 6;
            ultraToolTipInfo37.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo37.ToolTipText = "h";
            ultraToolTipInfo37.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneLiftsTimeInterval, ultraToolTipInfo37);
            // 
            // ulLiftsTimeInterval
            // 
            appearance48.TextVAlignAsString = "Middle";
            this.ulLiftsTimeInterval.Appearance = appearance48;
            this.ulLiftsTimeInterval.Location = new System.Drawing.Point(17, 202);
            this.ulLiftsTimeInterval.Name = "ulLiftsTimeInterval";
            this.ulLiftsTimeInterval.Size = new System.Drawing.Size(272, 21);
            this.ulLiftsTimeInterval.TabIndex = 58;
            this.ulLiftsTimeInterval.Text = "Time interval between lifts (h):";
            // 
            // uneCompactionLiftThickness
            // 
            this.uneCompactionLiftThickness.Location = new System.Drawing.Point(295, 172);
            this.uneCompactionLiftThickness.MaskInput = "n.n";
            this.uneCompactionLiftThickness.MinValue = ((object)(0));
            this.uneCompactionLiftThickness.Name = "uneCompactionLiftThickness";
            this.uneCompactionLiftThickness.Nullable = true;
            this.uneCompactionLiftThickness.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCompactionLiftThickness.PromptChar = ' ';
            this.uneCompactionLiftThickness.Size = new System.Drawing.Size(62, 24);
            this.uneCompactionLiftThickness.TabIndex = 5;
            ultraToolTipInfo38.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo38.ToolTipText = "m";
            ultraToolTipInfo38.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneCompactionLiftThickness, ultraToolTipInfo38);
            // 
            // ulCompactionLiftThickness
            // 
            appearance49.TextVAlignAsString = "Middle";
            this.ulCompactionLiftThickness.Appearance = appearance49;
            this.ulCompactionLiftThickness.Location = new System.Drawing.Point(17, 172);
            this.ulCompactionLiftThickness.Name = "ulCompactionLiftThickness";
            this.ulCompactionLiftThickness.Size = new System.Drawing.Size(272, 21);
            this.ulCompactionLiftThickness.TabIndex = 56;
            this.ulCompactionLiftThickness.Text = "Thickness of waste compaction lift (m):";
            // 
            // uneAnaerobicHeatGeneration
            // 
            this.uneAnaerobicHeatGeneration.Location = new System.Drawing.Point(295, 142);
            this.uneAnaerobicHeatGeneration.MaskInput = "nnnnn";
            this.uneAnaerobicHeatGeneration.MaxValue = ((object)(99999));
            this.uneAnaerobicHeatGeneration.MinValue = ((object)(0));
            this.uneAnaerobicHeatGeneration.Name = "uneAnaerobicHeatGeneration";
            this.uneAnaerobicHeatGeneration.Nullable = true;
            this.uneAnaerobicHeatGeneration.PromptChar = ' ';
            this.uneAnaerobicHeatGeneration.Size = new System.Drawing.Size(62, 24);
            this.uneAnaerobicHeatGeneration.TabIndex = 4;
            ultraToolTipInfo39.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo39.ToolTipText = "J/molCH4";
            ultraToolTipInfo39.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneAnaerobicHeatGeneration, ultraToolTipInfo39);
            // 
            // ulAnaerobicHeatGeneration
            // 
            appearance50.TextVAlignAsString = "Middle";
            this.ulAnaerobicHeatGeneration.Appearance = appearance50;
            this.ulAnaerobicHeatGeneration.Location = new System.Drawing.Point(17, 142);
            this.ulAnaerobicHeatGeneration.Name = "ulAnaerobicHeatGeneration";
            this.ulAnaerobicHeatGeneration.Size = new System.Drawing.Size(272, 21);
            this.ulAnaerobicHeatGeneration.TabIndex = 54;
            this.ulAnaerobicHeatGeneration.Text = "Anaerobic heat generation ratio (J/molCH4):";
            // 
            // uneAerobicHeatGeneration
            // 
            this.uneAerobicHeatGeneration.Location = new System.Drawing.Point(295, 112);
            this.uneAerobicHeatGeneration.MaskInput = "nnnnnnn";
            this.uneAerobicHeatGeneration.MaxValue = ((object)(9999999));
            this.uneAerobicHeatGeneration.MinValue = ((object)(0));
            this.uneAerobicHeatGeneration.Name = "uneAerobicHeatGeneration";
            this.uneAerobicHeatGeneration.Nullable = true;
            this.uneAerobicHeatGeneration.PromptChar = ' ';
            this.uneAerobicHeatGeneration.Size = new System.Drawing.Size(62, 24);
            this.uneAerobicHeatGeneration.TabIndex = 3;
            ultraToolTipInfo40.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo40.ToolTipText = "J/molO2";
            ultraToolTipInfo40.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneAerobicHeatGeneration, ultraToolTipInfo40);
            // 
            // ulAerobicHeatGeneration
            // 
            appearance51.TextVAlignAsString = "Middle";
            this.ulAerobicHeatGeneration.Appearance = appearance51;
            this.ulAerobicHeatGeneration.Location = new System.Drawing.Point(17, 112);
            this.ulAerobicHeatGeneration.Name = "ulAerobicHeatGeneration";
            this.ulAerobicHeatGeneration.Size = new System.Drawing.Size(272, 21);
            this.ulAerobicHeatGeneration.TabIndex = 52;
            this.ulAerobicHeatGeneration.Text = "Aerobic heat generation ratio (J/molO2):";
            // 
            // uneOxygenUptakeRate
            // 
            this.uneOxygenUptakeRate.Location = new System.Drawing.Point(295, 82);
            this.uneOxygenUptakeRate.MaskInput = "n.nnn";
            this.uneOxygenUptakeRate.MinValue = ((object)(0));
            this.uneOxygenUptakeRate.Name = "uneOxygenUptakeRate";
            this.uneOxygenUptakeRate.Nullable = true;
            this.uneOxygenUptakeRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneOxygenUptakeRate.PromptChar = ' ';
            this.uneOxygenUptakeRate.Size = new System.Drawing.Size(62, 24);
            this.uneOxygenUptakeRate.TabIndex = 2;
            ultraToolTipInfo41.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo41.ToolTipText = "molO2/Kg dry mass/h";
            ultraToolTipInfo41.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneOxygenUptakeRate, ultraToolTipInfo41);
            // 
            // ulOxygenUptakeRate
            // 
            appearance52.TextVAlignAsString = "Middle";
            this.ulOxygenUptakeRate.Appearance = appearance52;
            this.ulOxygenUptakeRate.Location = new System.Drawing.Point(17, 82);
            this.ulOxygenUptakeRate.Name = "ulOxygenUptakeRate";
            this.ulOxygenUptakeRate.Size = new System.Drawing.Size(272, 21);
            this.ulOxygenUptakeRate.TabIndex = 50;
            this.ulOxygenUptakeRate.Text = "Oxygen uptake rate (molO2/kg dry mass/h):";
            // 
            // uneThermalConductivity
            // 
            this.uneThermalConductivity.Location = new System.Drawing.Point(295, 52);
            this.uneThermalConductivity.MaskInput = "nnnnn";
            this.uneThermalConductivity.MaxValue = ((object)(99999));
            this.uneThermalConductivity.MinValue = ((object)(0));
            this.uneThermalConductivity.Name = "uneThermalConductivity";
            this.uneThermalConductivity.Nullable = true;
            this.uneThermalConductivity.PromptChar = ' ';
            this.uneThermalConductivity.Size = new System.Drawing.Size(62, 24);
            this.uneThermalConductivity.TabIndex = 1;
            ultraToolTipInfo42.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo42.ToolTipText = "J/m/s/ºC";
            ultraToolTipInfo42.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneThermalConductivity, ultraToolTipInfo42);
            // 
            // uneSpecificHeatCapacity
            // 
            this.uneSpecificHeatCapacity.Location = new System.Drawing.Point(295, 22);
            this.uneSpecificHeatCapacity.MaskInput = "nnnnn";
            this.uneSpecificHeatCapacity.MaxValue = ((object)(99999));
            this.uneSpecificHeatCapacity.MinValue = ((object)(0));
            this.uneSpecificHeatCapacity.Name = "uneSpecificHeatCapacity";
            this.uneSpecificHeatCapacity.Nullable = true;
            this.uneSpecificHeatCapacity.PromptChar = ' ';
            this.uneSpecificHeatCapacity.Size = new System.Drawing.Size(62, 24);
            this.uneSpecificHeatCapacity.TabIndex = 0;
            ultraToolTipInfo43.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo43.ToolTipText = "J/Kg/ºC";
            ultraToolTipInfo43.ToolTipTitle = "Units";
            this.ultraToolTipManager.SetUltraToolTip(this.uneSpecificHeatCapacity, ultraToolTipInfo43);
            // 
            // ulThermalConductivity
            // 
            appearance53.TextVAlignAsString = "Middle";
            this.ulThermalConductivity.Appearance = appearance53;
            this.ulThermalConductivity.Location = new System.Drawing.Point(17, 52);
            this.ulThermalConductivity.Name = "ulThermalConductivity";
            this.ulThermalConductivity.Size = new System.Drawing.Size(272, 21);
            this.ulThermalConductivity.TabIndex = 48;
            this.ulThermalConductivity.Text = "Thermal conductivity (J/m/s/ºC):";
            // 
            // ulCellTypeID
            // 
            appearance54.TextVAlignAsString = "Middle";
            this.ulCellTypeID.Appearance = appearance54;
            this.ulCellTypeID.Location = new System.Drawing.Point(152, 14);
            this.ulCellTypeID.Name = "ulCellTypeID";
            this.ulCellTypeID.Size = new System.Drawing.Size(83, 21);
            this.ulCellTypeID.TabIndex = 0;
            this.ulCellTypeID.Text = "Code:";
            // 
            // uneCellTypeID
            // 
            appearance55.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uneCellTypeID.Appearance = appearance55;
            this.uneCellTypeID.Location = new System.Drawing.Point(241, 14);
            this.uneCellTypeID.MaskInput = "nnn";
            this.uneCellTypeID.MaxValue = ((object)(999));
            this.uneCellTypeID.MinValue = ((object)(1));
            this.uneCellTypeID.Name = "uneCellTypeID";
            this.uneCellTypeID.PromptChar = ' ';
            this.uneCellTypeID.Size = new System.Drawing.Size(40, 24);
            this.uneCellTypeID.TabIndex = 0;
            // 
            // ulName
            // 
            appearance56.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance56;
            this.ulName.Location = new System.Drawing.Point(152, 74);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(83, 21);
            this.ulName.TabIndex = 4;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(241, 74);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(366, 24);
            this.uteName.TabIndex = 2;
            // 
            // ulDescription
            // 
            appearance57.TextVAlignAsString = "Middle";
            this.ulDescription.Appearance = appearance57;
            this.ulDescription.Location = new System.Drawing.Point(152, 104);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Size = new System.Drawing.Size(83, 21);
            this.ulDescription.TabIndex = 6;
            this.ulDescription.Text = "Description:";
            // 
            // uteDescription
            // 
            this.uteDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescription.Location = new System.Drawing.Point(241, 104);
            this.uteDescription.Multiline = true;
            this.uteDescription.Name = "uteDescription";
            this.uteDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.uteDescription.Size = new System.Drawing.Size(366, 170);
            this.uteDescription.TabIndex = 3;
            // 
            // ulCellBaseType
            // 
            appearance58.TextVAlignAsString = "Middle";
            this.ulCellBaseType.Appearance = appearance58;
            this.ulCellBaseType.Location = new System.Drawing.Point(152, 44);
            this.ulCellBaseType.Name = "ulCellBaseType";
            this.ulCellBaseType.Size = new System.Drawing.Size(83, 21);
            this.ulCellBaseType.TabIndex = 60;
            this.ulCellBaseType.Text = "Base type:";
            // 
            // uceCellBaseType
            // 
            this.uceCellBaseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance59.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uceCellBaseType.Appearance = appearance59;
            this.uceCellBaseType.Enabled = false;
            valueListItem1.DataValue = "landfill";
            valueListItem1.DisplayText = "Landfill";
            valueListItem2.DataValue = "closedlandfill";
            valueListItem2.DisplayText = "Closed Landfill";
            valueListItem3.DataValue = "soil";
            valueListItem3.DisplayText = "Soil";
            valueListItem4.DataValue = "closedsoil";
            valueListItem4.DisplayText = "Closed Soil";
            this.uceCellBaseType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uceCellBaseType.Location = new System.Drawing.Point(241, 44);
            this.uceCellBaseType.Name = "uceCellBaseType";
            this.uceCellBaseType.Size = new System.Drawing.Size(366, 24);
            this.uceCellBaseType.TabIndex = 1;
            // 
            // upbImage
            // 
            this.upbImage.BackColor = System.Drawing.Color.Transparent;
            this.upbImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.upbImage.Location = new System.Drawing.Point(14, 14);
            this.upbImage.Name = "upbImage";
            this.upbImage.Size = new System.Drawing.Size(128, 128);
            this.upbImage.TabIndex = 72;
            // 
            // ultraLabel1
            // 
            appearance60.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance60;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 222);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 21);
            this.ultraLabel1.TabIndex = 77;
            this.ultraLabel1.Text = "Base color:";
            // 
            // ultraColorPicker
            // 
            this.ultraColorPicker.Color = System.Drawing.Color.Empty;
            this.ultraColorPicker.Location = new System.Drawing.Point(14, 249);
            this.ultraColorPicker.Name = "ultraColorPicker";
            this.ultraColorPicker.NullText = "None";
            this.ultraColorPicker.Size = new System.Drawing.Size(128, 24);
            this.ultraColorPicker.TabIndex = 4;
            this.ultraColorPicker.ColorChanged += new System.EventHandler(this.ultraColorPicker_ColorChanged);
            // 
            // ubLoadImage
            // 
            this.ubLoadImage.Location = new System.Drawing.Point(14, 148);
            this.ubLoadImage.Name = "ubLoadImage";
            this.ubLoadImage.Size = new System.Drawing.Size(128, 27);
            this.ubLoadImage.TabIndex = 5;
            this.ubLoadImage.Text = "Load image";
            this.ubLoadImage.Click += new System.EventHandler(this.ubLoadImage_Click);
            // 
            // ultraToolTipManager
            // 
            appearance61.BackColor = System.Drawing.Color.Silver;
            appearance61.BackColor2 = System.Drawing.Color.White;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.ultraToolTipManager.Appearance = appearance61;
            this.ultraToolTipManager.ContainingControl = this;
            this.ultraToolTipManager.InitialDelay = 1000;
            // 
            // ubRemoveImage
            // 
            this.ubRemoveImage.Location = new System.Drawing.Point(14, 181);
            this.ubRemoveImage.Name = "ubRemoveImage";
            this.ubRemoveImage.Size = new System.Drawing.Size(128, 27);
            this.ubRemoveImage.TabIndex = 6;
            this.ubRemoveImage.Text = "Remove image";
            this.ubRemoveImage.Click += new System.EventHandler(this.ubRemoveImage_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // CellTypeLandfillPropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(652, 539);
            this.Name = "CellTypeLandfillPropertiesForm";
            this.Text = "CellType";
            this.Load += new System.EventHandler(this.CellTypePropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbWasteCharacteristics)).EndInit();
            this.ugbWasteCharacteristics.ResumeLayout(false);
            this.ugbWasteCharacteristics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialCapacityMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialSaturationMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVHydraulicConductivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialResidualMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHHydraulicConductivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCoverCharacteristics)).EndInit();
            this.ugbCoverCharacteristics.ResumeLayout(false);
            this.ugbCoverCharacteristics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverResidualMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverCapacityMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoverSaturationMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVHydraulicConductivityCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneInitialMoistureContent)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbRunoffModel)).EndInit();
            this.ugbRunoffModel.ResumeLayout(false);
            this.ugbRunoffModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumSurfaceAccumulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbResidualMoistureModel)).EndInit();
            this.ugbResidualMoistureModel.ResumeLayout(false);
            this.ugbResidualMoistureModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumResidualMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneResidualMoistureLoadInfluence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPreferentialFlowModel)).EndInit();
            this.ugbPreferentialFlowModel.ResumeLayout(false);
            this.ugbPreferentialFlowModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydraulicConductivityRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePreferentialChanelsFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEvapotranspirationModel)).EndInit();
            this.ugbEvapotranspirationModel.ResumeLayout(false);
            this.ugbEvapotranspirationModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHygroscopicMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEvaporationDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSurfaceInfiltrationModel)).EndInit();
            this.ugbSurfaceInfiltrationModel.ResumeLayout(false);
            this.ugbSurfaceInfiltrationModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHortonParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimumInfiltrationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMaximumInfiltrationRate)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAcetogenesisCarbonFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHydrolisisCarbonFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneIntermediateCarbonFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneHMethanogenesisRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAMethanogenesisRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAcetogenesisRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlowlyHydrolisisRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneReadilyHydrolisisRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMethanogenesisTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSlowlyHydrolisisTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneReadilyHydrolisisTime)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTestMoistureHydrolysisCurveValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucMoistureHydrolysisCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMoistureHydrolysisCurve)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbSettlementModel)).EndInit();
            this.ugbSettlementModel.ResumeLayout(false);
            this.ugbSettlementModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneMassLossRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCompressionRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTemperatureModel)).EndInit();
            this.ugbTemperatureModel.ResumeLayout(false);
            this.ugbTemperatureModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLiftsTimeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCompactionLiftThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnaerobicHeatGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneAerobicHeatGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOxygenUptakeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneThermalConductivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSpecificHeatCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCellTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCellBaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

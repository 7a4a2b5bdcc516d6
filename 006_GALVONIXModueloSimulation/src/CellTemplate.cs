/*
 * Accumulates daily waste into a grid cell's template and then turns the template into a
 * simulation Cell. AddWaste folds each WasteDay into running wet and dry weights, into weighted
 * averages of moisture, density and calorific power, into per-element fractions and into filled
 * volume, and marks the template Filled once capacity is reached. CreateCell copies position,
 * layer, CellType parameters and the accumulated waste onto a new Cell, with one setup for soil
 * cells and another for the rest, then initializes composition, biodegradation, overload pressure
 * and elevations. Capacity depends on the Model's cell size and on the Layer and CellType assigned
 * to the template, so those must be set before AddWaste or CreateCell is used.
 */
using System;

namespace GALVONIX.Moduelo.Simulation
{
    public class CellTemplate
    {
        /// <summary>
        /// Set only by the constructor; it alone drives Equals, GetHashCode and ToString, and it is
        /// the key in CellTemplateCollection.
        /// </summary>
        private readonly int cellID;
        private Model model;
        private Position2D position;
        private Layer layer;
        private bool filled = false;
        private int fillingOrder;
        /// <summary>
        /// Running volume of placed waste, grown by each WasteDay's wet weight divided by its
        /// density and compared with WasteCapacity.
        /// </summary>
        private double wasteFilledVolume = 0.0;
        private CellType cellType;
        /// <summary>
        /// Running totals, which also weight the averages that AddWaste recomputes for each new
        /// day.
        /// </summary>
        private double landfilledWetWaste = 0.0;
        private double landfilledDryWaste = 0.0;
        private double moistureContentWet = 0.0;
        private double densityWet = 0.0;
        /// <summary>
        /// Averaged by dry weight in AddWaste, while moisture and density are averaged by wet
        /// weight.
        /// </summary>
        private double calorificPowerDry = 0.0;
        private LCSType lcsType;
        private LRSType lrsOperationType;
        private LRSType lrsClosureType;
        private RunoffDirections runoffDirection;
        private RunoffManagements runoffManagement;
        /// <summary>
        /// Seeded in the constructor with one entry per element; AddWaste adds into these and
        /// CreateCell passes them to the Cell.
        /// </summary>
        private WasteElementCollection wasteElements;
        private int lrsHorizontalInjectionFillingOrder;
        private int lrsTippingAreaSprayingFillingOrder;

        public Model Model
        {
            get { return model; }
            set { model = value; }
        }

        public int CellID
        {
            get { return cellID; }
        }

        public Position2D Position
        {
            get { return position; }
            set { position = value; }
        }

        public Layer Layer
        {
            get { return layer; }
            set { layer = value; }
        }

        public int FillingOrder
        {
            get { return fillingOrder; }
            set { fillingOrder = value; }
        }

        public CellType CellType
        {
            get { return cellType; }
            set { cellType = value; }
        }

        public LCSType LCSType
        {
            get { return lcsType; }
            set { lcsType = value; }
        }

        public LRSType LRSOperationType
        {
            get { return lrsOperationType; }
            set { lrsOperationType = value; }
        }

        public LRSType LRSClosureType
        {
            get { return lrsClosureType; }
            set { lrsClosureType = value; }
        }

        public RunoffDirections RunoffDirection
        {
            get { return runoffDirection; }
            set { runoffDirection = value; }
        }

        public RunoffManagements RunoffManagement
        {
            get { return runoffManagement; }
            set { runoffManagement = value; }
        }

        public bool Filled
        {
            get { return filled; }
            set { filled = value; }
        }

        /// <summary>
        /// Waste depth is the layer thickness minus the cell type's cover thickness, e.g. 3.0 - 0.5
        /// = 2.5. It throws when the cover is thicker than the layer, so WasteCapacity and
        /// WasteRemainVolume can throw the same way.
        /// </summary>
        public double WasteThickness
        {
            get
            {
                double result = Layer.LayerThickness - CellType.CoverThickness;
                if (result < 0.0)
                    throw new Exception
                        ("Layer thickness " + Layer.LayerThickness + 
                        " is lower than cover thickness " +
                        CellType.CoverThickness + " in cell " + 
                        CellID);
                return result;
            }
        }

        /// <summary>
        /// Plan area times waste depth, e.g. cells of 10 by 10 with a waste thickness of 2.5 give
        /// 250.
        /// </summary>
        public double WasteCapacity
        {
            get
            {
                return model.CellSizeX * model.CellSizeY * WasteThickness;
            }
        }

        /// <summary>
        /// Turns negative once the placed volume exceeds capacity; AddWaste reads it to detect
        /// overfill and fullness.
        /// </summary>
        public double WasteRemainVolume
        {
            get
            {
                return WasteCapacity - WasteFilledVolume;
            }
        }

        public double WasteFilledVolume
        {
            get
            {
                return wasteFilledVolume;
            }
        }

        public double LandfilledWetWaste
        {
            get { return landfilledWetWaste; }
        }

        public double LandfilledDryWaste
        {
            get { return landfilledDryWaste; }
        }

        public double MoistureContentWet
        {
            get { return moistureContentWet; }
        }

        public double DensityWet
        {
            get { return densityWet; }
        }

        public WasteElementCollection WasteElements
        {
            get { return wasteElements; }
        }

        public int LRSHorizontalInjectionFillingOrder
        {
            get { return lrsHorizontalInjectionFillingOrder; }
            set { lrsHorizontalInjectionFillingOrder = value; }
        }

        public int LRSTippingAreaSprayingFillingOrder
        {
            get { return lrsTippingAreaSprayingFillingOrder; }
            set { lrsTippingAreaSprayingFillingOrder = value; }
        }

        /// <summary>
        /// Starts with no waste and no runoff handling, and seeds a WasteElement for each of the
        /// six elements so the keyed lookup in AddWaste can find them.
        /// </summary>
        public CellTemplate(int cellID)
        {
            this.cellID = cellID;
            landfilledDryWaste = 0.0;
            moistureContentWet = 0.0;
            filled = false;
            wasteFilledVolume = 0.0;
            RunoffDirection = RunoffDirections.None;
            RunoffManagement = RunoffManagements.None;
            wasteElements = new WasteElementCollection();
            wasteElements.Add(new WasteElement(Elements.Carbon));
            wasteElements.Add(new WasteElement(Elements.Hydrogen));
            wasteElements.Add(new WasteElement(Elements.Oxygen));
            wasteElements.Add(new WasteElement(Elements.Nitrogen));
            wasteElements.Add(new WasteElement(Elements.Sulphur));
            wasteElements.Add(new WasteElement(Elements.Ashes));
        }

        public override string ToString()
        {
            return cellID.ToString();
        }

        /// <summary>
        /// Templates are equal when their CellIDs match, whatever their other state; GetHashCode
        /// returns the ID to agree with this.
        /// </summary>
        public override bool Equals(object obj)
        {
            CellTemplate other = obj as CellTemplate;
            if (other == null) return false;
            return cellID == other.CellID;
        }

        public override int GetHashCode()
        {
            return cellID;
        }

        /// <summary>
        /// Folds one day's waste into the template. Moisture and density become wet-weight averages
        /// of old and new, and calorific power a dry-weight average; e.g. 100 wet at moisture 40
        /// plus 50 wet at 70 gives (4000 + 3500) / 150 = 50. The combined weights must be nonzero
        /// for these divisions.
        /// </summary>
        public void AddWaste(WasteDay waste)
        {
            double newWasteWetWeight = landfilledWetWaste + waste.LandfilledWetWaste;
            double newWasteDryWeight = landfilledDryWaste + waste.LandfilledDryWaste;

            // The averages are computed before the totals are overwritten below, because they need
            // the old weights.
            moistureContentWet = (moistureContentWet * landfilledWetWaste + waste.MoistureContent * waste.LandfilledWetWaste) / newWasteWetWeight;
            densityWet = (densityWet * landfilledWetWaste + waste.Density * waste.LandfilledWetWaste) / newWasteWetWeight;
            calorificPowerDry = (calorificPowerDry * landfilledDryWaste + waste.CalorificPower * waste.LandfilledDryWaste) / newWasteDryWeight;

            landfilledWetWaste = newWasteWetWeight;
            landfilledDryWaste = newWasteDryWeight;

            // Element fractions are summed, not averaged; each incoming element must be one of the
            // six seeded in the constructor for the lookup by element to find it.
            foreach (WasteElement element in waste.WasteElements)
            {
                WasteElement cellElement = wasteElements[element.Element];
                cellElement.ReadilyBiodegradable += element.ReadilyBiodegradable;
                cellElement.ReadilyNonBiodegradable += element.ReadilyNonBiodegradable;
                cellElement.SlowlyBiodegradable += element.SlowlyBiodegradable;
                cellElement.SlowlyNonBiodegradable += element.SlowlyNonBiodegradable;
                cellElement.Inert += element.Inert;
            }

            // Volume is wet weight over density, e.g. 50 / 0.8 = 62.5.
            double wasteVolume = waste.LandfilledWetWaste / waste.Density;

            wasteFilledVolume += wasteVolume;

            // A tolerance of 1e-6 absorbs rounding: overfill beyond it throws, and a remainder
            // below it marks the template Filled. The check runs after the totals are updated, so
            // a throw leaves them including this waste.
            if (WasteRemainVolume < -1e-6)
                throw new InvalidOperationException("Can't fill the cell with a volume of waste greater than waste cell capacity.");
            if (WasteRemainVolume < 1e-6)
                Filled = true;
        }

        /// <summary>
        /// Builds a simulation Cell from this template. Parameters common to all cells are copied
        /// first. Soil cells then take the whole layer and the cell type's initial moisture and
        /// density; other cells split the layer into waste and cover and take weight and moisture
        /// from the waste added here. Shared initialization and elevations follow.
        /// </summary>
        public Cell CreateCell()
        {
            Cell cell = new Cell(CellID);

            cell.Model = Model;

            cell.Position = Position;
            cell.Layer = Layer;

            cell.CellBaseType = CellType.CellBaseType;

            cell.RunoffDirection = RunoffDirection;
            cell.RunoffManagement = RunoffManagement;

            cell.LCSType = LCSType;
            cell.LRSOperationType = LRSOperationType;
            cell.LRSClosureType = LRSClosureType;
            cell.LRSHorizontalInjectionFillingOrder = LRSHorizontalInjectionFillingOrder;
            cell.LRSTippingAreaSprayingFillingOrder = LRSTippingAreaSprayingFillingOrder;

            // Moisture limits from the cell type pass through Calculator.GetDryMoisture before
            // reaching the cell; HygroscopicMoisture, infiltration and conductivity values are
            // copied unchanged.
            cell.ResidualMoisture = Calculator.GetDryMoisture(CellType.InitialResidualMoisture);
            cell.CapacityMoisture = Calculator.GetDryMoisture(CellType.InitialCapacityMoisture);
            cell.SaturationMoisture = Calculator.GetDryMoisture(CellType.InitialSaturationMoisture);
            cell.EvaporationDepth = CellType.EvaporationDepth;
            cell.HygroscopicMoisture = CellType.HygroscopicMoisture;
            cell.MaximumInfiltrationRate = CellType.MaximumInfiltrationRate;
            cell.MinimumInfiltrationRate = CellType.MinimumInfiltrationRate;
            cell.HortonParameter = CellType.HortonParameter;
            cell.MaximumSurfaceAccumulation = CellType.MaximumSurfaceAccumulation;
            cell.HorizontalHydraulicConductivity = CellType.HorizontalHydraulicConductivity;
            cell.VerticalHydraulicConductivity = CellType.VerticalHydraulicConductivity;
            cell.HydraulicConductivityRatio = CellType.HydraulicConductivityRatio;
            cell.MinimumMoisture = 0.0;

            cell.CompressionRatio = CellType.CompressionRatio;
            cell.MassLossRatio = CellType.MassLossRatio;

            // Stays zero unless settlement evaluation is on, in which case the branch below sets
            // it to the cell's density.
            cell.ApparentSpecificWeight = 0.0;

            // Soil and closed soil cells hold no waste or cover: the whole layer counts as soil,
            // and the cover moisture, cover conductivity and channel fraction stay zero.
            if (cell.CellBaseType == CellBaseTypes.Soil || cell.CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cell.TotalThickness = Layer.LayerThickness;
                cell.WasteThickness = 0.0;
                cell.WasteDryWeight = 0.0;
                cell.CoverDryWeight = 0.0;
                cell.MoistureContent = Calculator.GetDryMoisture(CellType.InitialMoistureContent);

                // TotalVolume is read after TotalThickness is set above; the wet weight from the
                // initial density is reduced to dry weight with the initial moisture content.
                double totalWeight = cell.TotalVolume * CellType.InitialDensity;
                cell.TotalDryWeight = Calculator.GetDryWeight(totalWeight, CellType.InitialMoistureContent);

                cell.CoverResidualMoisture = 0.0;
                cell.CoverCapacityMoisture = 0.0;
                cell.CoverSaturationMoisture = 0.0;
                cell.CoverMoistureContent = 0.0;
                cell.CoverVerticalHydraulicConductivity = 0.0;
                cell.PreferentialChanelsFraction = 0.0;

                // Caps saturation moisture at 100000 / density so the solid density denominator
                // stays non-negative; e.g. density 1000 with saturation 50 gives 1000 / (1 - 0.5)
                // = 2000.
                if (cell.SaturationMoisture > 100000.0 / cell.TotalDensity)
                    cell.SaturationMoisture = 100000.0 / cell.TotalDensity;
                cell.SolidDensity = cell.TotalDensity / (1.0 - cell.SaturationMoisture * cell.TotalDensity / 100000.0);

                // EvaluateSettlement is a static flag on the Model type, read here through its
                // full name; the same flag controls the elevation step further down.
                if (GALVONIX.Moduelo.Simulation.Model.EvaluateSettlement)
                    cell.ApparentSpecificWeight = cell.TotalDensity;
            }
            else
            {
                // For waste cells the waste thickness is the layer thickness minus the cover
                // thickness, and HasCover is true only for a positive cover thickness.
                cell.CoverThickness = CellType.CoverThickness;
                cell.TotalThickness = Layer.LayerThickness;
                cell.WasteThickness = cell.TotalThickness - cell.CoverThickness;
                cell.HasCover = CellType.CoverThickness > 0.0;
                // Dry waste accumulated by AddWaste, scaled by 1000.
                cell.WasteDryWeight = LandfilledDryWaste * 1000.0;
                
                cell.CoverResidualMoisture = Calculator.GetDryMoisture(CellType.CoverResidualMoisture);
                cell.CoverCapacityMoisture = Calculator.GetDryMoisture(CellType.CoverCapacityMoisture);
                cell.CoverSaturationMoisture = Calculator.GetDryMoisture(CellType.CoverSaturationMoisture);
                
                // Cover moisture and weight come from the cell type's initial values, while waste
                // moisture comes from the weighted average built in AddWaste, capped at
                // saturation.
                cell.CoverMoistureContent = Calculator.GetDryMoisture(cellType.InitialMoistureContent);
                double coverWeight = cell.CoverVolume * CellType.InitialDensity;
                cell.CoverDryWeight = Calculator.GetDryWeight(coverWeight, cellType.InitialMoistureContent);
                cell.TotalDryWeight = cell.WasteDryWeight + cell.CoverDryWeight;
                double moistureContent = Calculator.GetDryMoisture(MoistureContentWet);
                if (moistureContent > cell.SaturationMoisture) moistureContent = cell.SaturationMoisture;
                cell.MoistureContent = moistureContent;
                cell.CoverVerticalHydraulicConductivity = CellType.VerticalHydraulicConductivityCover;
                cell.PreferentialChanelsFraction = CellType.PreferentialChanelsFraction;
                // Accessibility and dragging factors come from the model's waste settings rather
                // than from the cell type.
                cell.AccesibilityFactor = model.Waste.AccesibilityFactor;
                cell.DraggingFactor = model.Waste.DraggingFactor;
                cell.ReadilyHydrolisisTime = CellType.ReadilyHydrolisisTime;
                cell.SlowlyHydrolisisTime = CellType.SlowlyHydrolisisTime;
                cell.MethanogenesisTime = CellType.MethanogenesisTime;
                cell.ReadilyHydrolisisRate = CellType.ReadilyHydrolisisRate;
                cell.SlowlyHydrolisisRate = CellType.SlowlyHydrolisisRate;
                cell.AcetogenesisRate = CellType.AcetogenesisRate;
                cell.AMethanogenesisRate = CellType.AMethanogenesisRate;
                cell.HMethanogenesisRate = CellType.HMethanogenesisRate;
                cell.IntermediateCarbonFraction = CellType.IntermediateCarbonFraction;
                cell.HydrolisisCarbonFraction = CellType.HydrolisisCarbonFraction;
                cell.AcetogenesisCarbonFraction = CellType.AcetogenesisCarbonFraction;

                // Same saturation cap and solid density formula as in the soil branch, using the
                // waste density.
                if (cell.SaturationMoisture > 100000.0 / cell.WasteDensity)
                    cell.SaturationMoisture = 100000.0 / cell.WasteDensity;
                cell.SolidDensity = cell.WasteDensity / (1.0 - cell.SaturationMoisture * cell.WasteDensity / 100000.0);

                if (GALVONIX.Moduelo.Simulation.Model.EvaluateSettlement)
                    cell.ApparentSpecificWeight = cell.WasteDensity;
                
                // Each cell gets its own curve, filled from the cell type's curve text.
                MoistureHydrolysisCurve moistureHydrolysisCurve = new MoistureHydrolysisCurve();
                moistureHydrolysisCurve.AddPositions(CellType.MoistureHydrolysisCurve);
                cell.MoistureHydrolysisCurve = moistureHydrolysisCurve;
            }

            // Marks the cell for tracing when its ID appears in the model's trace list, stopping
            // at the first match.
            for (int i = 0; i < model.TraceCells.Length; i++)
            {
                if (model.TraceCells[i] == cell.CellID)
                {
                    cell.IsTraceCell = true;
                    break;
                }
            }

            cell.Temperature = 25.0;

            // Composition is loaded from the accumulated elements before the biodegradation
            // parameters and overload pressure are computed; the maximum pressure starts at the
            // current value.
            cell.InitializeElementsComposition(wasteElements);
            cell.InitializeBiodegradationParameters();

            cell.AverageOverloadPressure = cell.GetAverageOverloadPressure();
            cell.MaximumAverageOverloadPressure = cell.AverageOverloadPressure;

            // Settlement tallies start at zero, and the initial channel fraction records the value
            // set by the branch above.
            cell.PrimarySettlement = 0.0;
            cell.RemainingPrimarySettlement = 0.0;
            cell.SecondarySettlement = 0.0;
            cell.RemainingSecondarySettlement = 0.0;
            cell.HydrolizedComponentsWeight = 0.0;
            cell.InitialPreferentialChanelsFraction = cell.PreferentialChanelsFraction;

            cell.InitialResidualMoisture = Calculator.GetDryMoisture(CellType.InitialResidualMoisture);
            cell.MinimumResidualMoisture = Calculator.GetDryMoisture(CellType.MinimumResidualMoisture);
            cell.ResidualMoistureLoadInfluence = CellType.ResidualMoistureLoadInfluence;

            // With settlement on, a cell resting on another cell starts at that cell's top
            // elevation, so the cell below must already have its elevations. Otherwise, and
            // whenever settlement is off, bottom and top are OriginZ plus entries LayerID - 1 and
            // LayerID of the model's layer elevations.
            if (GALVONIX.Moduelo.Simulation.Model.EvaluateSettlement)
            {
                ModelElement element = Model.Positions[new Position3D(Position.X, Position.Y, Layer.LayerID - 1)];
                if (element.Type == ModelElementTypes.Cell)
                {
                    Cell botCell = element.Cell;
                    cell.BottonElevation = botCell.TopElevation;
                    cell.TopElevation = cell.BottonElevation + cell.TotalThickness;
                }
                else
                {
                    cell.BottonElevation = Model.OriginZ + Model.Layers.LayerElevation[Layer.LayerID - 1];
                    cell.TopElevation = Model.OriginZ + Model.Layers.LayerElevation[Layer.LayerID];
                }
            }
            else
            {
                cell.BottonElevation = Model.OriginZ + Model.Layers.LayerElevation[Layer.LayerID - 1];
                cell.TopElevation = Model.OriginZ + Model.Layers.LayerElevation[Layer.LayerID];
            }

            return cell;
        }

    }
}

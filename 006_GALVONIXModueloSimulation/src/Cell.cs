using System;
using System.ComponentModel;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// System.ComponentModel attributes control how the cell is shown: members marked
    /// Browsable(false) are hidden from property grids, and the rest are grouped by
    /// CategoryAttribute, shown read-only and ranked with PropertyOrderAttribute values that go
    /// together with this class-level type converter.
    /// </summary>
    [TypeConverterAttribute(typeof(PropertySorter))]
    public class Cell
    {
        #region Fields

        /// <summary>
        /// Shared, mutable threshold. A hydraulic conductivity below it makes UpdateVerticalFlow
        /// treat the lower cell or its cover as impermeable, and it makes
        /// UpdateHorizontalFlowWithCell skip the exchange. Because the field is static, changing it
        /// affects every cell in every model.
        /// </summary>
        public static double ImpermeableLimit = 1E-12;

        /// <summary>
        /// Identity of the cell, fixed by the constructor. Equals, GetHashCode and ToString use
        /// only this value, and it is the key for the per-cell daily trace records.
        /// </summary>
        private readonly int cellID;
        /// <summary>
        /// Back-reference assigned after construction. Volumes, densities, surface lookups, water
        /// tables and trace records all go through it, so it must be set before any of those
        /// members is read.
        /// </summary>
        private Model model;

        /// <summary>
        /// Grid coordinates. Together with the layer they locate the cell in Model.Surface and
        /// Model.Positions.
        /// </summary>
        private Position2D position;
        private Layer layer;
        private bool hasCover;
        /// <summary>
        /// Thicknesses in meters. Soil types work with the total thickness; landfill types work
        /// with the waste and cover thicknesses separately. Settlement subtracts the same daily
        /// amount from the total thickness and, for landfill types, also from the waste thickness.
        /// </summary>
        private double totalThickness;
        private double wasteThickness;
        private double coverThickness;

        /// <summary>
        /// Absolute bottom elevation. Saturation elevations and the heads used in horizontal flow
        /// are measured from it.
        /// </summary>
        private double bottonElevation;
        private double topElevation;

        private CellBaseTypes cellBaseType;

        /// <summary>
        /// Start of the cell's age. Biodegradation counts whole days from this date to decide
        /// whether hydrolysis and methanogenesis have started.
        /// </summary>
        private DateTime filledDate;
        /// <summary>
        /// Dry weights in kg. For landfill types, biodegradation lowers the total and waste dry
        /// weights by the hydrolyzed mass, which raises the densities; UpdateSettlement then uses
        /// the new density in its conductivity correction.
        /// </summary>
        private double totalDryWeight;
        private double wasteDryWeight;
        private double coverDryWeight;

        /// <summary>
        /// Moisture values are percentages of dry weight. The waste (or whole soil cell) set and
        /// the cover set each have their own residual, capacity and saturation levels.
        /// </summary>
        private double moistureContent;
        private double coverMoistureContent;
        private double residualMoisture;
        private double capacityMoisture;
        private double saturationMoisture;
        private double coverResidualMoisture;
        private double coverCapacityMoisture;
        private double coverSaturationMoisture;
        /// <summary>
        /// Integer percentage of residual moisture below which no process may go. Expressions
        /// either use ResidualMoisture * HygroscopicMoisture / 100, which is already double
        /// arithmetic, or HygroscopicMoisture / 100.0. Writing HygroscopicMoisture / 100 on its own
        /// would be integer division: 50 / 100 gives 0 instead of 0.5.
        /// </summary>
        private int hygroscopicMoisture;
        /// <summary>
        /// Depth in meters, from the top, within which evaporation can draw cell moisture. For
        /// landfill cells this depth covers the cover first and then the waste below it.
        /// </summary>
        private double evaporationDepth;

        /// <summary>
        /// Horton infiltration parameters, with rates in mm/h. They are handed to
        /// Calculator.GetPotentialInfiltration together with HoursWithPrecipitation.
        /// </summary>
        private double maximumInfiltrationRate;
        private double minimumInfiltrationRate;
        private double hortonParameter;

        /// <summary>
        /// Length of the current rain spell in hours. The first wet hour counts 0.5, each further
        /// wet hour adds 1, and a dry hour resets it to 0.
        /// </summary>
        private double hoursWithPrecipitation = 0;
        /// <summary>
        /// Ponded water in meters. Surface methods convert it to mm by multiplying by 1000 and
        /// write it back divided by 1000.
        /// </summary>
        private double surfaceWaterDepth = 0;
        /// <summary>
        /// Ponding limit in meters. Water above this depth becomes runoff.
        /// </summary>
        private double maximumSurfaceAccumulation;
        private RunoffDirections runoffDirection;
        private RunoffManagements runoffManagement;

        /// <summary>
        /// Drain and recirculation types; null means the cell has none. HasLCS tests lcsType, and
        /// the LRS setters accept a type only for landfill cells whose type is in the matching
        /// phase.
        /// </summary>
        private LCSType lcsType = null;
        private LRSType lrsOperationType = null;
        private LRSType lrsClosureType = null;
        /// <summary>
        /// Cells reached by a vertical well, built by GetWellCells when an extraction or injection
        /// LRS type is assigned. The first entry is this cell.
        /// </summary>
        private CellCollection wellOperationCells;
        private CellCollection wellClosureCells;
        private DateTime wellLastRecirculationDay;
        private double wellFront;
        /// <summary>
        /// Leachate volume moved per call by RecirculateLeachate, which takes it from storage, and
        /// by ExtractLeachate, which sends it to storage.
        /// </summary>
        private double recirculationCapacity;

        private bool matchLRSDayConditions = false;
        private int lrsHorizontalInjectionFillingOrder = 0;
        private int lrsTippingAreaSprayingFillingOrder = 0;
        /// <summary>
        /// Recirculated volume waiting for the next surface update. It is divided by CellSurface
        /// and multiplied by 1000 to become a depth in the same unit as precipitation, then reset
        /// to 0 so it is applied only once.
        /// </summary>
        private double lastHourSurfaceRecirculation = 0;

        /// <summary>
        /// Conductivities per second; the hourly flows multiply them by a 3600-second step.
        /// UpdateSettlement rescales the horizontal and vertical values whenever the density
        /// changes.
        /// </summary>
        private double horizontalHydraulicConductivity;
        private double verticalHydraulicConductivity;
        private double coverVerticalHydraulicConductivity;
        /// <summary>
        /// Link between matrix and preferential-channel flow. The impermeable model divides the
        /// gradient time by it, and the cover model multiplies the conductivity by it.
        /// </summary>
        private double hydraulicConductivityRatio;

        /// <summary>
        /// Vertical-flow curve state, kept from one hour to the next. Times are in days and
        /// thicknesses in meters, each with a matrix copy and a preferential-channel copy.
        /// </summary>
        private VerticalFlowModels verticalFlowModel;
        private double minimumMoisture = 0;
        /// <summary>
        /// Moisture at which the curve parameters were last computed. A later change of more than
        /// 0.2 points triggers a recomputation.
        /// </summary>
        private double moistureCurveValue = 0;
        private double verticalFlowTime = 0;
        private double maximumGradientTime = 0;
        private double maximumSaturationThickness = 0;
        /// <summary>
        /// Can become negative under the cover model, which starts it at minus the cover thickness
        /// of the cell below.
        /// </summary>
        private double saturationThickness = 0;
        private double preferentialVerticalFlowTime = 0;
        private double preferentialMaximumGradientTime = 0;
        private double preferentialMaximumSaturationThickness = 0;
        private double preferentialSaturationThickness = 0;
        private double beta;
        private double preferentialChanelsFraction;
        private double preferentialBeta;
        /// <summary>
        /// Records whether the drain ran at capacity in the last hour. The vertical-flow methods
        /// branch on it, so it carries state from one hour to the next.
        /// </summary>
        private bool isDrainFull = false;

        /// <summary>
        /// Share of the solid mass that is reachable. InitializeElementsComposition multiplies the
        /// biodegradable and non-biodegradable pools by it and puts the remaining share of every
        /// category into the non accessible pool.
        /// </summary>
        private double accesibilityFactor;
        /// <summary>
        /// Mass of non-biodegradable solid lost per unit of hydrolyzed solid. At initialization it
        /// is capped at nb / (rb + sb) for each element, so draining all of the starting
        /// biodegradable mass would take at most the whole starting non-biodegradable pool.
        /// </summary>
        private double draggingFactor;


        /// <summary>
        /// Lag times in whole days. A process runs only once the cell's age is greater than its
        /// lag.
        /// </summary>
        private int readilyHydrolisisTime;
        private int slowlyHydrolisisTime;
        private int methanogenesisTime;

        /// <summary>
        /// Base rates that UpdateElementsCompositionByBiodegradation scales on each call by
        /// moisture and temperature curve values. Acetogenesis is the exception and uses its rate
        /// unscaled.
        /// </summary>
        private double readilyHydrolisisRate;
        private double slowlyHydrolisisRate;
        private double acetogenesisRate;
        private double aMethanogenesisRate;
        private double hMethanogenesisRate;

        /// <summary>
        /// Carbon split fractions used both by InitializeBiodegradationParameters and by each
        /// biodegradation step.
        /// </summary>
        private double intermediateCarbonFraction;
        private double hydrolisisCarbonFraction;
        private double acetogenesisCarbonFraction;

        /// <summary>
        /// Maps relative moisture on a 0 to 100 scale to a hydrolysis percentage. Biodegradation
        /// calls GetYValue on it, so it must be set before that step runs.
        /// </summary>
        private MoistureHydrolysisCurve moistureHydrolysisCurve = null;

        /// <summary>
        /// Solid element masses in kg for C, H, O, N and S, split into four pools: non accessible,
        /// readily biodegradable, slowly biodegradable and non-biodegradable.
        /// </summary>
        private double cna;
        private double hna;
        private double ona;
        private double nna;
        private double sna;

        private double crb;
        private double hrb;
        private double orb;
        private double nrb;
        private double srb;

        private double csb;
        private double hsb;
        private double osb;
        private double nsb;
        private double ssb;

        private double cnb;
        private double hnb;
        private double onb;
        private double nnb;
        private double snb;

        /// <summary>
        /// Per-kg mole fractions of the readily and slowly biodegradable pools.
        /// InitializeBiodegradationParameters fills them, and they stay 0 until it runs; the E and
        /// A values feed the hydrogen balance of biodegradation.
        /// </summary>
        private double molCrb = 0;
        private double molHrb = 0;
        private double molOrb = 0;
        private double molNrb = 0;
        private double molSrb = 0;
        private double molErb = 0;
        private double molArb = 0;
        private double molDrb = 0;

        private double molCsb = 0;
        private double molHsb = 0;
        private double molOsb = 0;
        private double molNsb = 0;
        private double molSsb = 0;
        private double molEsb = 0;
        private double molAsb = 0;
        private double molDsb = 0;

        /// <summary>
        /// Dissolved masses in kg held in the cell's moisture. Flows move them in proportion to the
        /// water that is moved.
        /// </summary>
        private double dCcho;
        private double dHcho;
        private double dOcho;
        private double dAC;
        private double dNH3;
        private double dSH2;
        private double dCO2;
        private double dH2;
        private double dCH4;
        private double dN2;
        private double dO2;
        private double dCnb;
        private double dHnb;
        private double dOnb;
        private double dNnb;
        private double dSnb;

        /// <summary>
        /// Cached dissolved mass per meter of water depth leaving the cell, one value per dissolved
        /// component. InitializeHourElementsConstants recomputes them, and the flow, extraction and
        /// composition methods read them.
        /// </summary>
        private double hourKDCcho = 0;
        private double hourKDHcho = 0;
        private double hourKDOcho = 0;
        private double hourKDAC = 0;
        private double hourKDNH3 = 0;
        private double hourKDSH2 = 0;
        private double hourKDCO2 = 0;
        private double hourKDH2 = 0;
        private double hourKDCH4 = 0;
        private double hourKDN2 = 0;
        private double hourKDO2 = 0;
        private double hourKDCnb = 0;
        private double hourKDHnb = 0;
        private double hourKDOnb = 0;
        private double hourKDNnb = 0;
        private double hourKDSnb = 0;

        /// <summary>
        /// Gas-phase masses in kg. Each biodegradation step repartitions them against the dissolved
        /// gases.
        /// </summary>
        private double gCO2;
        private double gH2;
        private double gCH4;
        private double gO2;
        private double gN2;

        /// <summary>
        /// Used directly in the hydrolysis and methanogenesis curves, and as Temperature + 273 in
        /// the gas calculations.
        /// </summary>
        private double temperature;
        /// <summary>
        /// Solid mass lost in the latest biodegradation step, positive when mass is lost.
        /// Settlement uses it for secondary settlement and for the saturation-moisture update.
        /// </summary>
        private double hydrolizedComponentsWeight;

        /// <summary>
        /// Settlement parameters and running totals. The remaining values carry settlement that
        /// could not happen yet into later days.
        /// </summary>
        private double compressionRatio;
        private double massLossRatio;
        private double averageOverloadPressure;
        /// <summary>
        /// Highest average overload pressure reached so far. Primary settlement grows only when the
        /// current pressure exceeds it, and residual moisture and preferential channels are
        /// recomputed from it.
        /// </summary>
        private double maximumAverageOverloadPressure;
        private double primarySettlement;
        private double remainingPrimarySettlement;
        private double secondarySettlement;
        private double remainingSecondarySettlement;
        /// <summary>
        /// Density of the solid material. It converts hydrolyzed mass into added pore space when
        /// saturation moisture is updated.
        /// </summary>
        private double solidDensity;
        /// <summary>
        /// Starting values that UpdateSettlement reduces as the maximum overload pressure grows.
        /// </summary>
        private double initialPreferentialChanelsFraction;
        private double initialResidualMoisture;
        private double minimumResidualMoisture;
        private double residualMoistureLoadInfluence;
        /// <summary>
        /// Density recorded at the previous settlement. The conductivity correction uses the
        /// difference to the new density and then overwrites this value.
        /// </summary>
        private double apparentSpecificWeight;

        /// <summary>
        /// Set by UpdateSettlement when the cell actually settled. When it is set, the
        /// saturation-thickness models recompute their curves at simulation hour 1.
        /// </summary>
        private bool hasLastDaySettlement = false;
        /// <summary>
        /// Selects the cell for per-cell trace records when Model.TraceDayCell is on.
        /// </summary>
        private bool isTraceCell = false;

        #endregion

        #region Properties

        #region Browsable(false)

        [Browsable(false)]
        public Model Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// True only when the surface element at this position is a cell and that cell is this one,
        /// so a buried cell under another cell at the same position returns false. Model and
        /// Position must both be set.
        /// </summary>
        [Browsable(false)]
        public bool IsSurfaceCell
        {
            get
            {
                SurfaceElement surfaceElement = this.Model.Surface[this.Position];
                return surfaceElement.Type == SurfaceElementTypes.Cell && surfaceElement.Cell.CellID == this.CellID;
            }
        }

        [Browsable(false)]
        public bool HasCover
        {
            get { return hasCover; }
            set { hasCover = value; }
        }

        [Browsable(false)]
        public double TotalThickness
        {
            get { return totalThickness; }
            set { totalThickness = value; }
        }

        [Browsable(false)]
        public double WasteThickness
        {
            get { return wasteThickness; }
            set { wasteThickness = value; }
        }

        /// <summary>
        /// Dry weight per total volume in kg/m3. With zero thickness the double division gives
        /// Infinity or NaN instead of throwing.
        /// </summary>
        [Browsable(false)]
        public double TotalDensity
        {
            get { return totalDryWeight / TotalVolume; }
        }

        /// <summary>
        /// WasteVolume is 0 for soil types, so this density is finite only for landfill types.
        /// </summary>
        [Browsable(false)]
        public double WasteDensity
        {
            get { return wasteDryWeight / WasteVolume; }
        }

        /// <summary>
        /// Same as WasteDensity but for the cover; CoverVolume is 0 for soil types.
        /// </summary>
        [Browsable(false)]
        public double CoverDensity
        {
            get { return coverDryWeight / CoverVolume; }
        }

        [Browsable(false)]
        public bool IsTraceCell
        {
            get { return isTraceCell; }
            set { isTraceCell = value; }
        }

        [Browsable(false)]
        public bool IsSaturated
        {
            get
            {
                // Moisture within 1e-7 below saturation counts as saturated, so round-off from
                // flow steps does not leave a cell just short of it. For example, 59.99999995 with
                // saturation 60 is saturated.
                double saturationTolerance = 0.0000001;
                if (MoistureContent < SaturationMoisture - saturationTolerance)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        [Browsable(false)]
        public bool IsDry
        {
            get
            {
                // Mirror of IsSaturated: moisture up to 1e-7 above residual counts as dry.
                double dryTolerance = 0.0000001;
                if (MoistureContent > ResidualMoisture + dryTolerance)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        [Browsable(false)]
        public double MoistureAvailability
        {
            get
            {
                double cellDensity;
                double cellThickness;
                // Soil types use the whole cell; landfill types use only the waste part, so cover
                // water is not counted here.
                if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
                {
                    cellDensity = TotalDensity;
                    cellThickness = TotalThickness;
                }
                else
                {
                    cellDensity = WasteDensity;
                    cellThickness = WasteThickness;
                }
                // Water above residual as a depth in meters: percent / 100 * density * thickness /
                // 1000. Example: moisture 40, residual 25, density 800 and thickness 2 give 0.15 *
                // 800 * 2 / 1000 = 0.24 m. Negative results are clamped to 0.
                double availability = (MoistureContent - ResidualMoisture) / 100 * cellDensity * cellThickness / 1000;
                if (availability < 0) availability = 0;
                return availability;
            }
        }

        [Browsable(false)]
        public double MoistureReceptionCapacity
        {
            get
            {
                double cellDensity;
                double cellThickness;
                // Same split as MoistureAvailability: landfill types report the waste part only.
                if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
                {
                    cellDensity = TotalDensity;
                    cellThickness = TotalThickness;
                }
                else
                {
                    cellDensity = WasteDensity;
                    cellThickness = WasteThickness;
                }
                // Room left up to saturation as a depth in meters. Moisture 50, saturation 60,
                // density 800 and thickness 2 give 0.1 * 800 * 2 / 1000 = 0.16 m.
                double receptionCapacity = (SaturationMoisture - MoistureContent) / 100 * cellDensity * cellThickness / 1000;
                if (receptionCapacity < 0) receptionCapacity = 0;
                return receptionCapacity;
            }
        }

        /// <summary>
        /// Cover room up to saturation in meters. There is no type check; for soil types
        /// CoverVolume is 0, so CoverDensity is not finite.
        /// </summary>
        [Browsable(false)]
        public double CoverMoistureReceptionCapacity
        {
            get
            {
                double receptionCapacity = (CoverSaturationMoisture - CoverMoistureContent) / 100 * CoverDensity * CoverThickness / 1000;
                if (receptionCapacity < 0) receptionCapacity = 0;
                return receptionCapacity;
            }
        }

        [Browsable(false)]
        public double HoursWithPrecipitation
        {
            get { return hoursWithPrecipitation; }
            set { hoursWithPrecipitation = value; }
        }

        [Browsable(false)]
        public RunoffDirections RunoffDirection
        {
            get { return runoffDirection; }
            set { runoffDirection = value; }
        }

        [Browsable(false)]
        public RunoffManagements RunoffManagement
        {
            get { return runoffManagement; }
            set { runoffManagement = value; }
        }

        [Browsable(false)]
        public LCSType LCSType
        {
            get { return lcsType; }
            set { lcsType = value; }
        }

        /// <summary>
        /// A cell has a drain exactly when an LCS type is assigned.
        /// </summary>
        [Browsable(false)]
        public bool HasLCS
        {
            get { return lcsType != null; }
        }

        /// <summary>
        /// Drain capacity per second, 0 without a drain. Flow methods multiply it by the step
        /// length in seconds (3600 when called through UpdateVerticalFlow) to get the depth the
        /// drain can take in the step.
        /// </summary>
        [Browsable(false)]
        public double MaximumLCSCapacity
        {
            get { return HasLCS ? LCSType.Capacity : 0; }
        }

        /// <summary>
        /// Negative conductivities throw. UpdateSettlement multiplies this value by a positive
        /// exponential factor, which never changes its sign.
        /// </summary>
        [Browsable(false)]
        public double HorizontalHydraulicConductivity
        {
            get { return horizontalHydraulicConductivity; }
            set
            {
                horizontalHydraulicConductivity = value;
                if(horizontalHydraulicConductivity < 0)
                {
                    throw new System.Exception("Horizontal hydraulic conductivity " + horizontalHydraulicConductivity.ToString() + " lower than 0.");
                }
            }
        }

        /// <summary>
        /// Same check as the horizontal value. UpdateVerticalFlow compares the lower cell's value
        /// with ImpermeableLimit.
        /// </summary>
        [Browsable(false)]
        public double VerticalHydraulicConductivity
        {
            get { return verticalHydraulicConductivity; }
            set
            {
                verticalHydraulicConductivity = value;
                if (verticalHydraulicConductivity < 0)
                {
                    throw new System.Exception("Vertical hydraulic conductivity " + verticalHydraulicConductivity.ToString() + " lower than 0.");
                }
            }
        }

        /// <summary>
        /// Not validated. It is read from the cell below as the cover conductivity in the cover
        /// model and in the over-landfill flow, and UpdateHorizontalFlowAlone uses it as the
        /// lateral conductivity of covered cells.
        /// </summary>
        [Browsable(false)]
        public double CoverVerticalHydraulicConductivity
        {
            get { return coverVerticalHydraulicConductivity; }
            set { coverVerticalHydraulicConductivity = value; }
        }

        [Browsable(false)]
        public double HydraulicConductivityRatio
        {
            get { return hydraulicConductivityRatio; }
            set { hydraulicConductivityRatio = value; }
        }

        /// <summary>
        /// A value is stored only for landfill types and only when its phase is Operation; anything
        /// else, including null, is ignored and the previous type stays. CellBaseType, Position,
        /// Layer and Model must be set first, because GetWellCells reads them.
        /// </summary>
        [Browsable(false)]
        public LRSType LRSOperationType
        {
            get { return lrsOperationType; }
            set
            {
                if (value != null && (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill) && value.Phase == LRSPhases.Operation)
                {
                    lrsOperationType = value;
                    // Registers the assignment on the type itself, which keeps its own list of
                    // cells.
                    lrsOperationType.IsAllocated = true;
                    lrsOperationType.Cells.Add(this);
                    // Vertical extraction and injection need the column of cells that the well
                    // reaches.
                    if (lrsOperationType.BaseType == LRSBaseTypes.VerticalExtraction || lrsOperationType.BaseType == LRSBaseTypes.VerticalInjection)
                    {
                        WellOperationCells = GetWellCells(lrsOperationType.WellDepth);
                    }
                }
            }
        }

        /// <summary>
        /// Closure-phase counterpart of LRSOperationType, with the same acceptance rule.
        /// </summary>
        [Browsable(false)]
        public LRSType LRSClosureType
        {
            get { return lrsClosureType; }
            set
            {
                if (value != null && (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill) && value.Phase == LRSPhases.Closure)
                {
                    lrsClosureType = value;
                    lrsClosureType.IsAllocated = true;
                    lrsClosureType.Cells.Add(this);
                    if (lrsClosureType.BaseType == LRSBaseTypes.VerticalExtraction || lrsClosureType.BaseType == LRSBaseTypes.VerticalInjection)
                    {
                        WellClosureCells = GetWellCells(lrsClosureType.WellDepth);
                    }
                }
            }
        }

        [Browsable(false)]
        public CellCollection WellOperationCells
        {
            get { return wellOperationCells; }
            set { wellOperationCells = value; }
        }

        [Browsable(false)]
        public CellCollection WellClosureCells
        {
            get { return wellClosureCells; }
            set { wellClosureCells = value; }
        }

        [Browsable(false)]
        public bool MatchLRSDayConditions
        {
            get { return matchLRSDayConditions; }
            set { matchLRSDayConditions = value; }
        }

        [Browsable(false)]
        public int LRSHorizontalInjectionFillingOrder
        {
            get { return lrsHorizontalInjectionFillingOrder; }
            set { lrsHorizontalInjectionFillingOrder = value; }
        }

        [Browsable(false)]
        public int LRSTippingAreaSprayingFillingOrder
        {
            get { return lrsTippingAreaSprayingFillingOrder; }
            set { lrsTippingAreaSprayingFillingOrder = value; }
        }

        [Browsable(false)]
        public DateTime WellLastRecirculationDay
        {
            get { return wellLastRecirculationDay; }
            set { wellLastRecirculationDay = value; }
        }

        [Browsable(false)]
        public double WellFront
        {
            get { return wellFront; }
            set { wellFront = value; }
        }

        [Browsable(false)]
        public double RecirculationCapacity
        {
            get { return recirculationCapacity; }
            set { recirculationCapacity = value; }
        }

        /// <summary>
        /// Written by RecirculateLeachate for surface spraying. It is consumed by the next surface
        /// update of this cell or, through UpdateCellMoistureBySurfaceWaterDepth, by the cell
        /// above, which absorbs it together with this cell's ponded water.
        /// </summary>
        public double LastHourSurfaceRecirculation
        {
            get { return lastHourSurfaceRecirculation; }
            set { lastHourSurfaceRecirculation = value; }
        }

        [Browsable(false)]
        public double Beta
        {
            get { return beta; }
            set { beta = value; }
        }

        /// <summary>
        /// Percentage from 0 to 100 of the cell taken by preferential channels. Flows split into a
        /// matrix share of (1 - fraction / 100) and a channel share of fraction / 100, so 0 sends
        /// everything through the matrix.
        /// </summary>
        [Browsable(false)]
        public double PreferentialChanelsFraction
        {
            get { return preferentialChanelsFraction; }
            set 
            { 
                preferentialChanelsFraction = value;
                if (preferentialChanelsFraction > 100 || preferentialChanelsFraction < 0)
                {
                    throw new Exception("Preferential channels fraction " + preferentialChanelsFraction.ToString() + " must be between 0 and 100.");
                }
            }
        }

        [Browsable(false)]
        public double PreferentialBeta
        {
            get { return preferentialBeta; }
            set { preferentialBeta = value; }
        }

        /// <summary>
        /// Top of the matrix saturated zone in absolute terms. Because the cover model can make
        /// SaturationThickness negative, this elevation can lie below the cell bottom.
        /// </summary>
        [Browsable(false)]
        public double SaturationElevation
        {
            get { return bottonElevation + saturationThickness; }
        }

        /// <summary>
        /// Same as SaturationElevation, but for the preferential-channel saturated zone.
        /// </summary>
        [Browsable(false)]
        public double PreferentialSaturationElevation
        {
            get { return bottonElevation + preferentialSaturationThickness; }
        }

        [Browsable(false)]
        public double AccesibilityFactor
        {
            get { return accesibilityFactor; }
            set { accesibilityFactor = value; }
        }

        /// <summary>
        /// Negative or NaN values throw with the cell ID. InitializeElementsComposition lowers the
        /// value through this setter.
        /// </summary>
        [Browsable(false)]
        public double DraggingFactor
        {
            get { return draggingFactor; }
            set
            {
                if (value < 0 || double.IsNaN(value))
                {
                    throw new Exception(String.Format("DraggingFactor is {0} in cell {1}", value, CellID));
                }
                draggingFactor = value;
            }
        }

        [Browsable(false)]
        public int ReadilyHydrolisisTime
        {
            get { return readilyHydrolisisTime; }
            set { readilyHydrolisisTime = value; }
        }

        [Browsable(false)]
        public int SlowlyHydrolisisTime
        {
            get { return slowlyHydrolisisTime; }
            set { slowlyHydrolisisTime = value; }
        }

        [Browsable(false)]
        public int MethanogenesisTime
        {
            get { return methanogenesisTime; }
            set { methanogenesisTime = value; }
        }

        [Browsable(false)]
        public double ReadilyHydrolisisRate
        {
            get { return readilyHydrolisisRate; }
            set { readilyHydrolisisRate = value; }
        }

        [Browsable(false)]
        public double SlowlyHydrolisisRate
        {
            get { return slowlyHydrolisisRate; }
            set { slowlyHydrolisisRate = value; }
        }

        [Browsable(false)]
        public double AcetogenesisRate
        {
            get { return acetogenesisRate; }
            set { acetogenesisRate = value; }
        }

        [Browsable(false)]
        public double AMethanogenesisRate
        {
            get { return aMethanogenesisRate; }
            set { aMethanogenesisRate = value; }
        }

        [Browsable(false)]
        public double HMethanogenesisRate
        {
            get { return hMethanogenesisRate; }
            set { hMethanogenesisRate = value; }
        }

        [Browsable(false)]
        public double IntermediateCarbonFraction
        {
            get { return intermediateCarbonFraction; }
            set { intermediateCarbonFraction = value; }
        }

        [Browsable(false)]
        public double HydrolisisCarbonFraction
        {
            get { return hydrolisisCarbonFraction; }
            set { hydrolisisCarbonFraction = value; }
        }

        [Browsable(false)]
        public double AcetogenesisCarbonFraction
        {
            get { return acetogenesisCarbonFraction; }
            set { acetogenesisCarbonFraction = value; }
        }

        [Browsable(false)]
        public double Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }

        [Browsable(false)]
        public double HydrolizedComponentsWeight
        {
            get { return hydrolizedComponentsWeight; }
            set { hydrolizedComponentsWeight = value; }
        }

        [Browsable(false)]
        public double SolidDensity
        {
            get { return solidDensity; }
            set { solidDensity = value; }
        }

        [Browsable(false)]
        public double InitialPreferentialChanelsFraction
        {
            get { return initialPreferentialChanelsFraction; }
            set { initialPreferentialChanelsFraction = value; }
        }

        [Browsable(false)]
        public double InitialResidualMoisture
        {
            get { return initialResidualMoisture; }
            set { initialResidualMoisture = value; }
        }

        [Browsable(false)]
        public double MinimumResidualMoisture
        {
            get { return minimumResidualMoisture; }
            set { minimumResidualMoisture = value; }
        }

        [Browsable(false)]
        public double ResidualMoistureLoadInfluence
        {
            get { return residualMoistureLoadInfluence; }
            set { residualMoistureLoadInfluence = value; }
        }

        [Browsable(false)]
        public bool HasLastDaySettlement
        {
            get { return hasLastDaySettlement; }
            set { hasLastDaySettlement = value; }
        }

        #endregion

        #region General

        /// <summary>
        /// Read-only; the only writer is the constructor.
        /// </summary>
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Cell ID")]
        [DescriptionAttribute("Identifier of the cell")]
        [PropertyOrderAttribute(10)]
        public int CellID
        {
            get { return cellID; }
        }

        /// <summary>
        /// Changing the type switches which thickness, density and volume every flow and moisture
        /// calculation uses, and whether the waste and cover volumes are 0.
        /// </summary>
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Type")]
        [DescriptionAttribute("Cell base type")]
        [PropertyOrderAttribute(20)]
        public CellBaseTypes CellBaseType
        {
            get { return cellBaseType; }
            set { cellBaseType = value; }
        }

        /// <summary>
        /// Its LayerID is the starting point when GetWellCells walks down the column.
        /// </summary>
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Layer")]
        [DescriptionAttribute("Layer which cell belongs")]
        [PropertyOrderAttribute(30)]
        public Layer Layer
        {
            get { return layer; }
            set { layer = value; }
        }

        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Position")]
        [DescriptionAttribute("Position 2D of the cell in cell's coordinates")]
        [PropertyOrderAttribute(40)]
        public Position2D Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Cover thickness in meters. It also sets how far below zero the cover model pushes the
        /// saturation thickness of the cell above.
        /// </summary>
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Cover thickness")]
        [DescriptionAttribute("Cover thickness in meters")]
        [PropertyOrderAttribute(40)]
        public double CoverThickness
        {
            get { return coverThickness; }
            set { coverThickness = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Bottom elevation")]
        [DescriptionAttribute("Bottom elevation of the cell in absolute coordinates (m)")]
        [PropertyOrderAttribute(50)]
        public double BottonElevation
        {
            get { return bottonElevation; }
            set { bottonElevation = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Top elevation")]
        [DescriptionAttribute("Top elevation of the cell in absolute coordinates (m)")]
        [PropertyOrderAttribute(60)]
        public double TopElevation
        {
            get { return topElevation; }
            set { topElevation = value; }
        }

        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Filled date")]
        [DescriptionAttribute("Filled date of the cell (creation date)")]
        [PropertyOrderAttribute(70)]
        public DateTime FilledDate
        {
            get { return filledDate; }
            set { filledDate = value; }
        }

        /// <summary>
        /// Cell footprint times total thickness; for example 10 m * 10 m * 2 m gives 200 m3.
        /// Requires Model.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Total volume")]
        [DescriptionAttribute("Total cell volume in m3")]
        [PropertyOrderAttribute(80)]
        public double TotalVolume
        {
            get { return model.CellSizeX * model.CellSizeY * TotalThickness; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Waste volume")]
        [DescriptionAttribute("Total cell waste volume in m3")]
        [PropertyOrderAttribute(90)]
        public double WasteVolume
        {
            get
            {
                // Soil cells have no waste part, so their waste volume is 0.
                if (cellBaseType == CellBaseTypes.Soil || cellBaseType == CellBaseTypes.ClosedSoil)
                {
                    return 0;
                }
                else
                {
                    return model.CellSizeX * model.CellSizeY * WasteThickness;
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Cover volume")]
        [DescriptionAttribute("Total cell cover volume in m3")]
        [PropertyOrderAttribute(100)]
        public double CoverVolume
        {
            get
            {
                // Soil cells have no cover part, so their cover volume is 0.
                if (cellBaseType == CellBaseTypes.Soil || cellBaseType == CellBaseTypes.ClosedSoil)
                {
                    return 0;
                }
                else
                {
                    return model.CellSizeX * model.CellSizeY * CoverThickness;
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Total weight")]
        [DescriptionAttribute("Total cell dry weight in kg")]
        [PropertyOrderAttribute(110)]
        public double TotalDryWeight
        {
            get { return totalDryWeight; }
            set { totalDryWeight = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Waste weight")]
        [DescriptionAttribute("Waste dry weight in kg")]
        [PropertyOrderAttribute(120)]
        public double WasteDryWeight
        {
            get { return wasteDryWeight; }
            set { wasteDryWeight = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Cover weight")]
        [DescriptionAttribute("Cover dry weight in kg")]
        [PropertyOrderAttribute(130)]
        public double CoverDryWeight
        {
            get { return coverDryWeight; }
            set { coverDryWeight = value; }
        }

        /// <summary>
        /// The setter stores the value first, then corrects or rejects it. Values above saturation
        /// by at most 1e-6 are pulled back to saturation, and larger excesses throw. Values below
        /// the hygroscopic limit by at most 1e-6 are raised to it, and larger shortfalls throw.
        /// Negatives and NaN throw last, because NaN passes both earlier comparisons unchanged.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Moisture content")]
        [DescriptionAttribute("Moisture content of waste (or full soil cell) in % of dry weight")]
        [PropertyOrderAttribute(140)]
        public double MoistureContent
        {
            get { return moistureContent; }
            set
            {
                moistureContent = value;

                if (moistureContent > SaturationMoisture)
                {
                    if (moistureContent - SaturationMoisture > 0.000001)
                    {
                        throw new Exception("Cell ID " + CellID + ". Moisture content (" + moistureContent + ") greater than saturation moisture (" + SaturationMoisture + ").");
                    }
                    else
                    {
                        moistureContent = SaturationMoisture;
                    }
                }

                // Incorporo límite del residual por conservación de masa.
                double hygroscopicMoistureLimit = ResidualMoisture * HygroscopicMoisture / 100;
                // Example: residual 20 and hygroscopic 50 give a limit of 10. Setting 9.9999995
                // stores 10; setting 9.99 throws.
                if (moistureContent < hygroscopicMoistureLimit)
                {
                    if (hygroscopicMoistureLimit - moistureContent > 0.000001)
                    {
                        throw new Exception("Cell ID " + CellID + ". Moisture content (" + moistureContent + ") lower than hygroscopic moisture (" + hygroscopicMoistureLimit + ").");
                    }
                    else
                    {
                        moistureContent = hygroscopicMoistureLimit;
                    }
                }

                if (moistureContent < 0 || Double.IsNaN(moistureContent))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid moisture content value");
                }
            }
        }

        /// <summary>
        /// Unlike MoistureContent there is no round-off tolerance: any excess over cover saturation
        /// or shortfall below the cover hygroscopic limit throws. The upper check runs only when
        /// cover saturation is positive, so cells without a cover saturation skip it.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Cover moisture content")]
        [DescriptionAttribute("Moisture content of cover in % of dry weight")]
        [PropertyOrderAttribute(150)]
        public double CoverMoistureContent
        {
            get { return coverMoistureContent; }
            set
            {
                coverMoistureContent = value;
                if (CoverSaturationMoisture > 0 && CoverMoistureContent > CoverSaturationMoisture)
                {
                    throw new Exception("Cell ID " + CellID + ". Cover moisture content (" + CoverMoistureContent + ") greater than cover saturation moisture (" + CoverSaturationMoisture + ").");
                }
                double hygroscopicMoistureLimit = CoverResidualMoisture * HygroscopicMoisture / 100;
                if (CoverMoistureContent < hygroscopicMoistureLimit)
                {
                    throw new Exception("Cell ID " + CellID + ". Cover moisture content (" + CoverMoistureContent + ") lower than hygroscopic moisture (" + hygroscopicMoistureLimit + ").");
                }

                if (coverMoistureContent < 0 || double.IsNaN(coverMoistureContent))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid cover moisture content value");
                }
            }
        }

        /// <summary>
        /// Negative depths within 1e-6 are set to 0, and deeper negatives throw
        /// InvalidOperationException with the cell ID.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("1. General")]
        [DisplayName("Surface water depth")]
        [DescriptionAttribute("Surface water depth in meters")]
        [PropertyOrderAttribute(160)]
        public double SurfaceWaterDepth
        {
            get { return surfaceWaterDepth; }
            set 
            { 
                surfaceWaterDepth = value;
                TestZeroRoundLimit(ref surfaceWaterDepth, "SurfaceWaterDepth in cell " + CellID.ToString() + " is lower than 0");
            }
        }

        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Is drain full")]
        [DescriptionAttribute("Drain operated full in the last hour")]
        [PropertyOrderAttribute(402)]
        public bool IsDrainFull
        {
            get { return isDrainFull; }
            set { isDrainFull = value; }
        }


        #endregion

        #region CellCharacteristics

        /// <summary>
        /// Raising residual moisture can leave the current moisture below the new hygroscopic
        /// limit. Within 1e-6 the moisture field is raised directly, without going through the
        /// MoistureContent setter; beyond that this setter throws. Moisture 0 skips the check, so
        /// residual can be set before moisture during setup.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Residual moisture")]
        [DescriptionAttribute("Residual moisture of waste (or full soil cell) in % of dry weight")]
        [PropertyOrderAttribute(170)]
        public double ResidualMoisture
        {
            get { return residualMoisture; }
            set
            {
                residualMoisture = value;
                double hygroscopicMoistureLimit = ResidualMoisture * HygroscopicMoisture / 100;
                if (MoistureContent > 0 && hygroscopicMoistureLimit > MoistureContent)
                {
                    if (hygroscopicMoistureLimit - moistureContent > 0.000001)
                    {
                        throw new Exception("Hygroscopic moisture " + hygroscopicMoistureLimit.ToString() + " is greater than moisture content " + MoistureContent.ToString() + " in cell " + CellID.ToString());
                    }
                    else
                    {
                        moistureContent = hygroscopicMoistureLimit;
                    }
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Capacity moisture")]
        [DescriptionAttribute("Capacity moisture of waste (or full soil cell) in % of dry weight")]
        [PropertyOrderAttribute(180)]
        public double CapacityMoisture
        {
            get { return capacityMoisture; }
            set { capacityMoisture = value; }
        }

        /// <summary>
        /// If the new saturation falls below the current moisture by at most 1e-6, it is lifted to
        /// the moisture; larger gaps throw. Moisture 0 skips the check. Because the MoistureContent
        /// setter compares against this value, saturation must be set before a positive moisture,
        /// or the moisture setter throws.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Saturation moisture")]
        [DescriptionAttribute("Saturation moisture of waste (or full soil cell) in % of dry weight")]
        [PropertyOrderAttribute(190)]
        public double SaturationMoisture
        {
            get { return saturationMoisture; }
            set
            {
                saturationMoisture = value;
                if (MoistureContent > 0 && saturationMoisture < MoistureContent)
                {
                    if (MoistureContent - saturationMoisture > 0.000001)
                    {
                        throw new Exception("Saturation moisture " + saturationMoisture.ToString() + " is lower than moisture content " + MoistureContent.ToString() + " in cell " + CellID.ToString());
                    }
                    else
                    {
                        saturationMoisture = MoistureContent;
                    }
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Cover residual moisture")]
        [DescriptionAttribute("Residual moisture of cover in % of dry weight")]
        [PropertyOrderAttribute(200)]
        public double CoverResidualMoisture
        {
            get { return coverResidualMoisture; }
            set { coverResidualMoisture = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Cover capacity moisture")]
        [DescriptionAttribute("Capacity moisture of cover in % of dry weight")]
        [PropertyOrderAttribute(210)]
        public double CoverCapacityMoisture
        {
            get { return coverCapacityMoisture; }
            set { coverCapacityMoisture = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Cover saturation moisture")]
        [DescriptionAttribute("Saturation moisture of cover in % of dry weight")]
        [PropertyOrderAttribute(220)]
        public double CoverSaturationMoisture
        {
            get { return coverSaturationMoisture; }
            set { coverSaturationMoisture = value; }
        }

        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Hygroscopic moisture")]
        [DescriptionAttribute("Hygroscopic moisture (wilting point) as a percentage of residual moisture")]
        [PropertyOrderAttribute(230)]
        public int HygroscopicMoisture
        {
            get { return hygroscopicMoisture; }
            set { hygroscopicMoisture = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Evaporation depth")]
        [DescriptionAttribute("Evaporation Depth in meters")]
        [PropertyOrderAttribute(240)]
        public double EvaporationDepth
        {
            get { return evaporationDepth; }
            set { evaporationDepth = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Maximum infiltration rate")]
        [DescriptionAttribute("Maximum infiltration rate in mm/h")]
        [PropertyOrderAttribute(250)]
        public double MaximumInfiltrationRate
        {
            get { return maximumInfiltrationRate; }
            set { maximumInfiltrationRate = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Minimum infiltration rate")]
        [DescriptionAttribute("Minimum infiltration rate in mm/h")]
        [PropertyOrderAttribute(260)]
        public double MinimumInfiltrationRate
        {
            get { return minimumInfiltrationRate; }
            set { minimumInfiltrationRate = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Horton parameter")]
        [DescriptionAttribute("Rate of decrease in infiltration capacity in 1/h")]
        [PropertyOrderAttribute(270)]
        public double HortonParameter
        {
            get { return hortonParameter; }
            set { hortonParameter = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("Maximum surface accumulation")]
        [DescriptionAttribute("Maximum surface water accumulation in meters")]
        [PropertyOrderAttribute(280)]
        public double MaximumSurfaceAccumulation
        {
            get { return maximumSurfaceAccumulation; }
            set { maximumSurfaceAccumulation = value; }
        }

        [ReadOnly(true)]
        [CategoryAttribute("2. Cell Characteristics")]
        [DisplayName("MoistureHydrolysisCurve")]
        [DescriptionAttribute("%Moisture - %Hydrolysis curve points")]
        [PropertyOrderAttribute(405)]
        public MoistureHydrolysisCurve MoistureHydrolysisCurve
        {
            get { return moistureHydrolysisCurve; }
            set { moistureHydrolysisCurve = value; }
        }

        #endregion

        #region VerticalFlow

        /// <summary>
        /// Reports which curve model the last saturation-thickness update used. The
        /// UpdateSaturationThickness methods write the field directly.
        /// </summary>
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Flow model")]
        [DescriptionAttribute("Current vertical flow model of the cell")]
        [PropertyOrderAttribute(300)]
        public VerticalFlowModels VerticalFlowModel
        {
            get { return verticalFlowModel; }
            set { verticalFlowModel = value; }
        }

        /// <summary>
        /// A value of 0 means not computed yet. The saturation-thickness models compute it lazily,
        /// and UpdateSettlement recomputes it after each settlement.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Minimum moisture")]
        [DescriptionAttribute("Minimum moisture in % of dry weight")]
        [PropertyOrderAttribute(310)]
        public double MinimumMoisture
        {
            get { return minimumMoisture; }
            set { minimumMoisture = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Moisture curve")]
        [DescriptionAttribute("Current moisture curve value")]
        [PropertyOrderAttribute(320)]
        public double MoistureCurveValue
        {
            get { return moistureCurveValue; }
            set { moistureCurveValue = value; }
        }

        /// <summary>
        /// Only NaN is rejected; zero and negative values are accepted.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Maximum time")]
        [DescriptionAttribute("Maximum gradient time in days")]
        [PropertyOrderAttribute(330)]
        public double MaximumGradientTime
        {
            get { return maximumGradientTime; }
            set 
            {
                maximumGradientTime = value;
                if (Double.IsNaN(maximumGradientTime))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid maximum gradient time");
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Time")]
        [DescriptionAttribute("Vertical flow time in days")]
        [PropertyOrderAttribute(340)]
        public double VerticalFlowTime
        {
            get { return verticalFlowTime; }
            set 
            { 
                verticalFlowTime = value;
                if (Double.IsNaN(verticalFlowTime))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid vertica flow time");
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Maximum thickness")]
        [DescriptionAttribute("Maximum saturation thickness in meters")]
        [PropertyOrderAttribute(350)]
        public double MaximumSaturationThickness
        {
            get { return maximumSaturationThickness; }
            set 
            { 
                maximumSaturationThickness = value;
                if (Double.IsNaN(maximumSaturationThickness))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid maximum saturation thickness.");
                }
            }
        }

        /// <summary>
        /// Only NaN is rejected, because a negative thickness is a valid state of the cover model.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("Thickness")]
        [DescriptionAttribute("Saturation thickness in meters")]
        [PropertyOrderAttribute(360)]
        public double SaturationThickness
        {
            get { return saturationThickness; }
            set 
            { 
                saturationThickness = value;
                if (Double.IsNaN(saturationThickness))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid saturation thickness");
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("P. maximum time")]
        [DescriptionAttribute("Preferential maximum gradient time in days")]
        [PropertyOrderAttribute(370)]
        public double PreferentialMaximumGradientTime
        {
            get { return preferentialMaximumGradientTime; }
            set
            {
                preferentialMaximumGradientTime = value;
                if (Double.IsNaN(preferentialMaximumGradientTime))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid preferential maximum gradient time.");
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("P. time")]
        [DescriptionAttribute("Preferential vertical flow time in days")]
        [PropertyOrderAttribute(380)]
        public double PreferentialVerticalFlowTime
        {
            get { return preferentialVerticalFlowTime; }
            set 
            { 
                preferentialVerticalFlowTime = value;
                if (Double.IsNaN(preferentialVerticalFlowTime))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid preferential vertical flow time.");
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("P. maximum thickness")]
        [DescriptionAttribute("Preferential maximum saturation thickness in meters")]
        [PropertyOrderAttribute(390)]
        public double PreferentialMaximumSaturationThickness
        {
            get { return preferentialMaximumSaturationThickness; }
            set
            {
                preferentialMaximumSaturationThickness = value;
                if (Double.IsNaN(preferentialMaximumSaturationThickness))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid preferential maximum saturation thickness.");
                }
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("3. Vertical Flow")]
        [DisplayName("P. thickness")]
        [DescriptionAttribute("Preferential saturation thickness in meters")]
        [PropertyOrderAttribute(400)]
        public double PreferentialSaturationThickness
        {
            get { return preferentialSaturationThickness; }
            set 
            { 
                preferentialSaturationThickness = value;
                if (Double.IsNaN(preferentialSaturationThickness))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid preferential saturation thickness.");
                }
            }
        }

        #endregion

        #region SolidComposition

        /// <summary>
        /// Each composition setter stores the value, then ValidateElementValue sets values between
        /// -1e-10 and 0 to 0 and throws for larger negatives or NaN. Direct field writes, as in
        /// InitializeElementsComposition, skip this check.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non accesible carbon")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(410)]
        public double Cna
        {
            get { return cna; }
            set
            {
                cna = value;
                ValidateElementValue("Non accesible carbon", ref cna);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Readily biodegradable carbon")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(420)]
        public double Crb
        {
            get { return crb; }
            set
            {
                crb = value;
                ValidateElementValue("Readily biodegradable carbon", ref crb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Slowly biodegradable carbon")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(430)]
        public double Csb
        {
            get { return csb; }
            set
            {
                csb = value;
                ValidateElementValue("Slowly biodegradable carbon", ref csb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non biodegradable carbon")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(440)]
        public double Cnb
        {
            get { return cnb; }
            set
            {
                cnb = value;
                ValidateElementValue("Non biodegradable carbon", ref cnb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non accesible hydrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(450)]
        public double Hna
        {
            get { return hna; }
            set
            {
                hna = value;
                ValidateElementValue("Non accesible hydrogen", ref hna);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Readily biodegradable hydrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(460)]
        public double Hrb
        {
            get { return hrb; }
            set
            {
                hrb = value;
                ValidateElementValue("Readily biodegradable hydrogen", ref hrb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Slowly biodegradable hydrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(470)]
        public double Hsb
        {
            get { return hsb; }
            set
            {
                hsb = value;
                ValidateElementValue("Slowly biodegradable hydrogen", ref hsb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non biodegradable hydrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(480)]
        public double Hnb
        {
            get { return hnb; }
            set
            {
                hnb = value;
                ValidateElementValue("Non biodegradable hydrogen", ref hnb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non accesible oxygen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(490)]
        public double Ona
        {
            get { return ona; }
            set
            {
                ona = value;
                ValidateElementValue("Non accesible oxygen", ref ona);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Readily biodegradable oxygen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(500)]
        public double Orb
        {
            get { return orb; }
            set
            {
                orb = value;
                ValidateElementValue("Readily biodegradable oxygen", ref orb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Slowly biodegradable oxygen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(510)]
        public double Osb
        {
            get { return osb; }
            set
            {
                osb = value;
                ValidateElementValue("Slowly biodegradable oxygen", ref osb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non biodegradable oxygen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(520)]
        public double Onb
        {
            get { return onb; }
            set
            {
                onb = value;
                ValidateElementValue("Non biodegradable oxygen", ref onb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non accesible nitrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(530)]
        public double Nna
        {
            get { return nna; }
            set
            {
                nna = value;
                ValidateElementValue("Non accesible nitrogen", ref nna);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Readily biodegradable nitrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(540)]
        public double Nrb
        {
            get { return nrb; }
            set
            {
                nrb = value;
                ValidateElementValue("Readily biodegradable nitrogen", ref nrb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Slowly biodegradable nitrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(550)]
        public double Nsb
        {
            get { return nsb; }
            set
            {
                nsb = value;
                ValidateElementValue("Slowly biodegradable nitrogen", ref nsb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non biodegradable nitrogen")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(560)]
        public double Nnb
        {
            get { return nnb; }
            set
            {
                nnb = value;
                ValidateElementValue("Non biodegradable nitrogen", ref nnb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non accesible shulpur")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(570)]
        public double Sna
        {
            get { return sna; }
            set
            {
                sna = value;
                ValidateElementValue("Non accesible shulpur", ref sna);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Readily biodegradable shulpur")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(580)]
        public double Srb
        {
            get { return srb; }
            set
            {
                srb = value;
                ValidateElementValue("Readily biodegradable shulpur", ref srb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Slowly biodegradable shulpur")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(590)]
        public double Ssb
        {
            get { return ssb; }
            set
            {
                ssb = value;
                ValidateElementValue("Slowly biodegradable shulpur", ref ssb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("4. Solid Composition")]
        [DisplayName("Non biodegradable shulpur")]
        [DescriptionAttribute("Dry weight in kg")]
        [PropertyOrderAttribute(600)]
        public double Snb
        {
            get { return snb; }
            set
            {
                snb = value;
                ValidateElementValue("Non biodegradable shulpur", ref snb);
            }
        }

        #endregion

        #region DissolvedComposition

        /// <summary>
        /// Dissolved setters share the same validation. Flow and biodegradation subtract through
        /// these setters, so an over-draw beyond -1e-10 throws.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Intermediate carbon")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(610)]
        public double DCcho
        {
            get { return dCcho; }
            set
            {
                dCcho = value;
                ValidateElementValue("Intermediate carbon", ref dCcho);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Intermediate hydrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(620)]
        public double DHcho
        {
            get { return dHcho; }
            set
            {
                dHcho = value;
                ValidateElementValue("Intermediate hydrogen", ref dHcho);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Intermediate oxygen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(630)]
        public double DOcho
        {
            get { return dOcho; }
            set
            {
                dOcho = value;
                ValidateElementValue("Intermediate oxygen", ref dOcho);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Acetate")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(640)]
        public double DAC
        {
            get { return dAC; }
            set
            {
                dAC = value;
                ValidateElementValue("Acetate", ref dAC);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Dissolved ammonia nitrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(650)]
        public double DNH3
        {
            get { return dNH3; }
            set
            {
                dNH3 = value;
                ValidateElementValue("Dissolved ammonia nitrogen", ref dNH3);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Dissolved hydrogen sulphide")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(660)]
        public double DSH2
        {
            get { return dSH2; }
            set
            {
                dSH2 = value;
                ValidateElementValue("Dissolved hydrogen sulphide", ref dSH2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Dissolved carbon dioxide")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(670)]
        public double DCO2
        {
            get { return dCO2; }
            set
            {
                dCO2 = value;
                ValidateElementValue("Dissolved carbon dioxide", ref dCO2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Dissolved hydrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(680)]
        public double DH2
        {
            get { return dH2; }
            set
            {
                dH2 = value;
                ValidateElementValue("Dissolved hydrogen", ref dH2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Dissolved methane")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(690)]
        public double DCH4
        {
            get { return dCH4; }
            set
            {
                dCH4 = value;
                ValidateElementValue("Dissolved methane", ref dCH4);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Dissolved nitrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(700)]
        public double DN2
        {
            get { return dN2; }
            set
            {
                dN2 = value;
                ValidateElementValue("Dissolved nitrogen", ref dN2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Dissolved oxygen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(710)]
        public double DO2
        {
            get { return dO2; }
            set
            {
                dO2 = value;
                ValidateElementValue("Dissolved oxygen", ref dO2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Non biodegradable carbon")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(720)]
        public double DCnb
        {
            get { return dCnb; }
            set
            {
                dCnb = value;
                ValidateElementValue("Non biodegradable carbon", ref dCnb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Non biodegradable hydrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(730)]
        public double DHnb
        {
            get { return dHnb; }
            set
            {
                dHnb = value;
                ValidateElementValue("Non biodegradable hydrogen", ref dHnb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Non biodegradable oxygen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(740)]
        public double DOnb
        {
            get { return dOnb; }
            set
            {
                dOnb = value;
                ValidateElementValue("Non biodegradable oxygen", ref dOnb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Non biodegradable nitrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(750)]
        public double DNnb
        {
            get { return dNnb; }
            set
            {
                dNnb = value;
                ValidateElementValue("Non biodegradable nitrogen", ref dNnb);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("5. Dissolved Composition")]
        [DisplayName("Non biodegradable sulphur")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(760)]
        public double DSnb
        {
            get { return dSnb; }
            set
            {
                dSnb = value;
                ValidateElementValue("Non biodegradable sulphur", ref dSnb);
            }
        }

        #endregion

        #region GaseousComposition

        /// <summary>
        /// Gas masses use the same validation as the solid and dissolved masses.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("6. Gaseous Composition")]
        [DisplayName("Carbon dioxide")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(770)]
        public double GCO2
        {
            get { return gCO2; }
            set
            {
                gCO2 = value;
                ValidateElementValue("Carbon dioxide", ref gCO2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("6. Gaseous Composition")]
        [DisplayName("Hydrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(780)]
        public double GH2
        {
            get { return gH2; }
            set
            {
                gH2 = value;
                ValidateElementValue("Hydrogen", ref gH2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("6. Gaseous Composition")]
        [DisplayName("Methane")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(790)]
        public double GCH4
        {
            get { return gCH4; }
            set
            {
                gCH4 = value;
                ValidateElementValue("Methane", ref gCH4);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("6. Gaseous Composition")]
        [DisplayName("Oxygen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(800)]
        public double GO2
        {
            get { return gO2; }
            set
            {
                gO2 = value;
                ValidateElementValue("Oxygen", ref gO2);
            }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("6. Gaseous Composition")]
        [DisplayName("Nitrogen")]
        [DescriptionAttribute("Weight in kg")]
        [PropertyOrderAttribute(810)]
        public double GN2
        {
            get { return gN2; }
            set
            {
                gN2 = value;
                ValidateElementValue("Nitrogen", ref gN2);
            }
        }

        #endregion

        #region Settlements

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Compression ratio")]
        [DescriptionAttribute("Compression ratio for settlements")]
        [PropertyOrderAttribute(820)]
        public double CompressionRatio
        {
            get { return compressionRatio; }
            set { compressionRatio = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Mass loss ratio")]
        [DescriptionAttribute("Mass loss ratio for settlements")]
        [PropertyOrderAttribute(830)]
        public double MassLossRatio
        {
            get { return massLossRatio; }
            set { massLossRatio = value; }
        }

        /// <summary>
        /// Negative or NaN pressure throws with the cell ID.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Average overload pressure")]
        [DescriptionAttribute("Current average overload pressure (kg/m2)")]
        [PropertyOrderAttribute(840)]
        public double AverageOverloadPressure
        {
            get { return averageOverloadPressure; }
            set 
            { 
                averageOverloadPressure = value;
                if (averageOverloadPressure < 0 || double.IsNaN(averageOverloadPressure))
                {
                    throw new Exception("Cell ID " + CellID + ". Invalid average overload pressure value");
                }
            }
        }

        /// <summary>
        /// Running maximum of AverageOverloadPressure, raised by UpdateSettlement. It is the
        /// divisor in the primary-settlement logarithm and in the residual-moisture and
        /// preferential-channel formulas, so it needs a positive value before the first settlement.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Maximum overload pressure")]
        [DescriptionAttribute("Maximum overload pressure (kg/m2)")]
        [PropertyOrderAttribute(850)]
        public double MaximumAverageOverloadPressure
        {
            get { return maximumAverageOverloadPressure; }
            set { maximumAverageOverloadPressure = value; }
        }

        /// <summary>
        /// Accumulated settlement in meters. UpdateSettlement adds the part that actually happened
        /// each day.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Primary settlement")]
        [DescriptionAttribute("Acumulated primary settlement (m)")]
        [PropertyOrderAttribute(860)]
        public double PrimarySettlement
        {
            get { return primarySettlement; }
            set { primarySettlement = value; }
        }

        /// <summary>
        /// Settlement owed from earlier days that went over the allowed daily amount. It is added
        /// to the next day's potential settlement.
        /// </summary>
        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Remaining primary settlement")]
        [DescriptionAttribute("Remaining primary settlement (m)")]
        [PropertyOrderAttribute(870)]
        public double RemainingPrimarySettlement
        {
            get { return remainingPrimarySettlement; }
            set { remainingPrimarySettlement = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Secondary settlement")]
        [DescriptionAttribute("Acumulated secondary settlement (m)")]
        [PropertyOrderAttribute(880)]
        public double SecondarySettlement
        {
            get { return secondarySettlement; }
            set { secondarySettlement = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Remaining secondary settlement")]
        [DescriptionAttribute("Remaining secondary settlement (m)")]
        [PropertyOrderAttribute(890)]
        public double RemainingSecondarySettlement
        {
            get { return remainingSecondarySettlement; }
            set { remainingSecondarySettlement = value; }
        }

        [TypeConverterAttribute(typeof(CustomDoubleConverter))]
        [ReadOnly(true)]
        [CategoryAttribute("7. Settlements")]
        [DisplayName("Apparent specific weight")]
        [DescriptionAttribute("Apparent specific weight (kg/m3 dry weight)")]
        [PropertyOrderAttribute(900)]
        public double ApparentSpecificWeight
        {
            get { return apparentSpecificWeight; }
            set { apparentSpecificWeight = value; }
        }

        #endregion

        #endregion 

        #region Constructors

        /// <summary>
        /// Only the ID is set. All other state keeps its field default until the caller assigns it,
        /// including Model.
        /// </summary>
        public Cell(int cellID)
        {
            this.cellID = cellID;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the ID, so lists and grids identify cells by number.
        /// </summary>
        public override string ToString()
        {
            return cellID.ToString();
        }

        #region Equality implementation

        /// <summary>
        /// Cells are equal when their IDs match, regardless of model or any other state. Null and
        /// non-Cell objects never compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            Cell cell = obj as Cell;
            if (cell == null)
            {
                return false;
            }
            return cellID == cell.CellID;
        }

        /// <summary>
        /// Consistent with Equals: the ID itself is the hash.
        /// </summary>
        public override int GetHashCode()
        {
            return cellID;
        }

        #endregion

        /// <summary>
        /// Round-off guard without a message. Values in (-1e-6, 0) become 0, and the return value
        /// tells whether the result is non-negative; callers throw their own exception when it
        /// returns false.
        /// </summary>
        private bool TestZeroRoundLimit(ref double value)
        {
            double valueError = 0.000001;
            return TestZeroRoundLimit(ref value, valueError);
        }

        private bool TestZeroRoundLimit(ref double value, double delta)
        {
            // A value exactly equal to -delta is not snapped, so the check returns false.
            if (value < 0 && value > -delta)
            {
                value = 0;
            }
            return (value >= 0);
        }
        /// <summary>
        /// Throwing variant with the same 1e-6 tolerance.
        /// </summary>
        private void TestZeroRoundLimit(ref double value, string message)
        {
            double valueError = 0.000001;
            TestZeroRoundLimit(ref value, valueError, message);
        }

        private void TestZeroRoundLimit(ref double value, double delta, string message)
        {
            // Values in (-delta, 0) become 0 and values below -delta throw. A value of exactly
            // -delta matches neither branch and is left as it is.
            if (value < 0 && value > -delta)
            {
                value = 0;
            }
            else if (value < -delta)
            {
                throw new InvalidOperationException(message);
            }
        }

        #region Flow model
        #region UpdateCellMoisture

        /// <summary>
        /// Absorbs the ponded water of the cell below, plus any spray recirculation waiting on it,
        /// into this cell's moisture. Everything beyond this cell's room up to saturation is only
        /// counted as runoff in the daily trace. The ponded depth of the cell below is cleared
        /// either way.
        /// </summary>
        public void UpdateCellMoistureBySurfaceWaterDepth(Cell cellBelow)
        {
            // Converts meters to mm.
            double surfaceWater = cellBelow.SurfaceWaterDepth * 1000;
            if (cellBelow.LastHourSurfaceRecirculation > 0)
            {
                // Pending spray volume on the cell below becomes a depth: volume / CellSurface *
                // 1000. It is reset so it is not applied twice.
                surfaceWater += cellBelow.LastHourSurfaceRecirculation / this.Model.CellSurface * 1000;
                cellBelow.LastHourSurfaceRecirculation = 0;
            }
            double absorbedWater = 0;
            double connectedRunoff = 0;

            // Soil types absorb over the whole cell. Landfill types use only the waste part, so
            // cover moisture does not change here.
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                double totalDensity = TotalDryWeight / TotalVolume;
                // Room to saturation in mm; there is no / 1000, so it matches surfaceWater.
                // Example: saturation 60, moisture 50, density 800 and thickness 2 give 0.1 * 800
                // * 2 = 160 mm.
                double absorptionCapacity = (SaturationMoisture - MoistureContent) / 100 * totalDensity * TotalThickness;
                // With 200 mm waiting, 160 mm fill the cell to saturation and 40 mm count as
                // runoff.
                if (surfaceWater > absorptionCapacity)
                {
                    MoistureContent = SaturationMoisture;
                    absorbedWater += absorptionCapacity;
                    connectedRunoff += surfaceWater - absorptionCapacity;
                }
                else
                {
                    // Converts mm back to percentage points: 100 mm into density 800 and thickness
                    // 2 adds 100 / 800 / 2 * 100 = 6.25 points.
                    MoistureContent += surfaceWater / totalDensity / TotalThickness * 100;
                    absorbedWater += surfaceWater;
                }
            }
            else
            {
                // Landfill branch: the same calculation with waste density and thickness.
                double wasteDensity = WasteDryWeight / WasteVolume;

                double absorptionCapacity = (SaturationMoisture - MoistureContent) / 100 * wasteDensity * WasteThickness;
                if (surfaceWater > absorptionCapacity)
                {
                    MoistureContent = SaturationMoisture;
                    absorbedWater += absorptionCapacity;
                    connectedRunoff += surfaceWater - absorptionCapacity;
                }
                else
                {
                    MoistureContent += surfaceWater / wasteDensity / WasteThickness * 100;
                    absorbedWater += surfaceWater;
                }
            }

            // Cleared even when part of the water was counted as runoff, so that part leaves the
            // water held by both cells.
            cellBelow.SurfaceWaterDepth = 0;

            // Trace totals only. The moisture changes above happen whether or not the day is
            // traced.
            if (Model.TraceDay)
            {
                // mm times CellSurface / 1000 gives a volume in cubic meters when CellSurface is
                // in square meters.
                double surface = this.Model.CellSurface / 1000d;
                if (connectedRunoff > 0)
                {
                    // Runoff is booked only for these four management kinds. It is split by what
                    // Model.Surface.IsCellConnected reports for the cell below.
                    if (cellBelow.RunoffManagement == RunoffManagements.Connected || cellBelow.RunoffManagement == RunoffManagements.NotConnected || cellBelow.RunoffManagement == RunoffManagements.Combined || cellBelow.RunoffManagement == RunoffManagements.Dike)
                    {
                        if (model.Surface.IsCellConnected(cellBelow))
                        {
                            model.Days[Model.SimulationDate].ConnectedRunoff += connectedRunoff * surface;
                        }
                        else
                        {
                            model.Days[Model.SimulationDate].NotConnectedRunoff += connectedRunoff * surface;
                        }

                    }
                }
                if (absorbedWater > 0)
                {
                    // Absorbed water is booked whenever it is positive, independent of runoff
                    // management.
                    model.Days[Model.SimulationDate].Absorption += absorbedWater * surface;
                }
            }
        }

        #endregion


        /// <summary>
        /// Hourly surface step for a top cell, and the order matters. Pending recirculation is
        /// added to precipitation and the rain-spell counter is updated. Evaporation is then taken
        /// first from the rain, then from ponded water, then from soil or cover and waste moisture;
        /// only the rain left after that can infiltrate or run off. The ref totals are only added
        /// to, so a caller can sum them over many cells.
        /// </summary>
        public void UpdateSurfaceCellWater(double precipitation, double potentialEvaporation, double potentialEvapotranspiration,
            ref double evaporatedPrecipitation, ref double evaporatedSurfaceWater, ref double evaporatedSubsurfaceWater, ref double infiltratedWater,
            ref double connectedRunoff, ref double notConnectedRunoff)
        {

            // Precipitation is in mm; the recirculated volume is turned into mm in the same way.
            double precipitationTotalMM = precipitation;
            if (LastHourSurfaceRecirculation > 0)
            {
                precipitationTotalMM += LastHourSurfaceRecirculation / this.Model.CellSurface * 1000;
                LastHourSurfaceRecirculation = 0;
            }
            // Any input, rain or spray, extends the spell. Three wet hours in a row give 0.5, 1.5
            // and 2.5.
            if (precipitationTotalMM > 0)
            {
                if (HoursWithPrecipitation == 0)
                {
                    HoursWithPrecipitation = 0.5;
                }
                else
                {
                    HoursWithPrecipitation += 1;
                }
            }
            else
            {
                HoursWithPrecipitation = 0;
            }

            double existingEvaporation = 0;

            // Soil and Landfill types use potential evaporation; the other types, such as
            // ClosedSoil and ClosedLandfill, use potential evapotranspiration.
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.Landfill)
            {
                existingEvaporation = potentialEvaporation;
            }
            else
            {
                existingEvaporation = potentialEvapotranspiration;
            }

            // existingEvaporation is passed by ref and shrinks at each stage, so later stages only
            // get what the earlier ones left.
            EvaporatePrecipitation(ref existingEvaporation, ref precipitationTotalMM, ref evaporatedPrecipitation);
            EvaporateSurfaceWater(ref existingEvaporation, ref evaporatedSurfaceWater);
            EvaporateMoistureContent(ref existingEvaporation, ref evaporatedSubsurfaceWater);

            double runoffWater = 0;
            // Infiltration can also draw on ponded water. Any depth above the ponding limit comes
            // back as runoffWater in mm.
            InfiltratePrecipitation(ref precipitationTotalMM, ref infiltratedWater, ref runoffWater);

            // Runoff from cells with other management kinds is not added to either total.
            if (RunoffManagement == RunoffManagements.Connected || RunoffManagement == RunoffManagements.NotConnected || RunoffManagement == RunoffManagements.Combined || RunoffManagement == RunoffManagements.Dike)
            {
                if (model.Surface.IsCellConnected(this))
                {
                    connectedRunoff += runoffWater;
                }
                else
                {
                    notConnectedRunoff += runoffWater;
                }

            }
        }

        /// <summary>
        /// Rain that evaporates before reaching the ground. Example: potential 3 and rain 5 give 3
        /// evaporated, rain 2 left and potential 0. Potential 6 and rain 5 give 5 evaporated, rain
        /// 0 and potential 1.
        /// </summary>
        private void EvaporatePrecipitation(ref double potentialEvaporation, ref double precipitation, ref double evaporatedPrecipitation)
        {
            if (potentialEvaporation <= 0 || precipitation <= 0)
                return;

            if (potentialEvaporation >= precipitation)
            {
                evaporatedPrecipitation += precipitation;
                potentialEvaporation -= precipitation;
                precipitation = 0;
            }
            else
            {
                evaporatedPrecipitation += potentialEvaporation;
                precipitation -= potentialEvaporation;
                potentialEvaporation = 0;
            }
        }

        /// <summary>
        /// Evaporates ponded water, converted to mm and written back in meters through the
        /// SurfaceWaterDepth setter. Example: 2 mm ponded and a potential of 5 empty the pond and
        /// leave 3 for subsurface evaporation.
        /// </summary>
        private void EvaporateSurfaceWater(ref double potentialEvaporation, ref double evaporatedSurfaceWater)
        {
            if (potentialEvaporation <= 0)
                return;

            double surfaceWaterMM = SurfaceWaterDepth * 1000;

            if (potentialEvaporation >= surfaceWaterMM)
            {
                evaporatedSurfaceWater += surfaceWaterMM;
                potentialEvaporation -= surfaceWaterMM;
                surfaceWaterMM = 0;
            }
            else
            {
                evaporatedSurfaceWater += potentialEvaporation;
                surfaceWaterMM -= potentialEvaporation;
                potentialEvaporation = 0;
            }

            SurfaceWaterDepth = surfaceWaterMM / 1000;
        }

        /// <summary>
        /// Soil cells lose water from their whole profile. Landfill cells lose water from the cover
        /// first, if they have one, and the waste then gets whatever potential is left.
        /// </summary>
        private void EvaporateMoistureContent(ref double potentialEvaporation, ref double evaporatedSubsurfaceWater)
        {
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                EvaporateCellMoistureContent(ref potentialEvaporation, ref evaporatedSubsurfaceWater);
            }
            else
            {
                if (HasCover)
                {
                    EvaporateCoverMoistureContent(ref potentialEvaporation, ref evaporatedSubsurfaceWater);
                }

                EvaporateWasteMoistureContent(ref potentialEvaporation, ref evaporatedSubsurfaceWater);
            }
        }

        /// <summary>
        /// Takes water from the top EvaporationDepth of a soil cell but spreads the loss over the
        /// whole thickness when converting back to percent. Water below the hygroscopic limit is
        /// not available.
        /// </summary>
        private void EvaporateCellMoistureContent(ref double potentialEvaporation, ref double evaporatedSubsurfaceWater)
        {
            if (CellBaseType != CellBaseTypes.Soil && CellBaseType != CellBaseTypes.ClosedSoil)
            {
                throw new InvalidOperationException("EvaporatedCellMoisture. Cell must be Soil or ClosedSoil.");
            }

            if (potentialEvaporation <= 0)
                return;

            double totalDensity = TotalDryWeight / TotalVolume;
            double evaporationDepth = EvaporationDepth;

            // A cell thinner than the evaporation depth evaporates over its full thickness.
            if (TotalThickness < evaporationDepth)
            {
                evaporationDepth = TotalThickness;
            }

            // 100.0 keeps the division in double arithmetic; hygroscopic 50 and residual 20 give a
            // limit of 10.
            double hygroscopicMoisture = ResidualMoisture * (HygroscopicMoisture / 100.0);
            // Available water in mm. Example: moisture 30, limit 10, density 800 and depth 0.3
            // give 20 / 100 * 800 * 0.3 = 48 mm.
            double moistureAvailability = (MoistureContent - hygroscopicMoisture) / 100 * totalDensity * evaporationDepth;

            // Moisture slightly under the limit because of round-off counts as 0 available; a
            // larger shortfall throws.
            TestZeroRoundLimit(ref moistureAvailability, "Available water for evaporation in cell " + CellID.ToString() + " is lower than 0-delta.");

            if (potentialEvaporation >= moistureAvailability)
            {
                evaporatedSubsurfaceWater += moistureAvailability;
                potentialEvaporation -= moistureAvailability;
                // Removing 48 mm from a 2 m cell of density 800 lowers moisture by 48 / 800 / 2 *
                // 100 = 3 points.
                MoistureContent -= moistureAvailability / totalDensity / TotalThickness * 100;
            }
            else
            {
                evaporatedSubsurfaceWater += potentialEvaporation;
                MoistureContent -= potentialEvaporation / totalDensity / TotalThickness * 100;
                potentialEvaporation = 0;
            }
        }

        /// <summary>
        /// Cover version, using the cover's own residual moisture, density and thickness. The
        /// shared integer HygroscopicMoisture applies to cover and waste alike.
        /// </summary>
        private void EvaporateCoverMoistureContent(ref double potentialEvaporation, ref double evaporatedSubsurfaceWater)
        {
            if (CellBaseType != CellBaseTypes.Landfill && CellBaseType != CellBaseTypes.ClosedLandfill)
            {
                throw new InvalidOperationException("EvaporateCoverMoisture. Cell must be Landfill or ClosedLandfill.");
            }
            if (potentialEvaporation <= 0)
                return;

            double coverDensity = CoverDryWeight / CoverVolume;
            double evaporationDepth = EvaporationDepth;

            // A cover thinner than the evaporation depth evaporates over its full thickness; the
            // rest of the depth is left for the waste.
            if (CoverThickness < evaporationDepth)
            {
                evaporationDepth = CoverThickness;
            }

            double hygroscopicMoisture = CoverResidualMoisture * (HygroscopicMoisture / 100.0);
            double moistureAvailability = (CoverMoistureContent - hygroscopicMoisture) / 100 * coverDensity * evaporationDepth;

            TestZeroRoundLimit(ref moistureAvailability, "Available water for cover evaporation in cell " + CellID.ToString() + " is lower than 0-delta.");

            if (potentialEvaporation >= moistureAvailability)
            {
                evaporatedSubsurfaceWater += moistureAvailability;
                potentialEvaporation -= moistureAvailability;
                CoverMoistureContent -= moistureAvailability / coverDensity / CoverThickness * 100;
            }
            else
            {
                evaporatedSubsurfaceWater += potentialEvaporation;
                CoverMoistureContent -= potentialEvaporation / coverDensity / CoverThickness * 100;
                potentialEvaporation = 0;
            }
        }

        /// <summary>
        /// Waste evaporates only from the part of EvaporationDepth that reaches below the cover.
        /// Example: a depth of 0.5 m and a cover of 0.3 m leave 0.2 m of waste; a depth of 0.3 m or
        /// less leaves none.
        /// </summary>
        private void EvaporateWasteMoistureContent(ref double potentialEvaporation, ref double evaporatedSubsurfaceWater)
        {
            if (CellBaseType != CellBaseTypes.Landfill && CellBaseType != CellBaseTypes.ClosedLandfill)
            {
                throw new InvalidOperationException("EvaporateWasteMoisture. Cell must be Landfill or ClosedLandfill.");
            }
            if (EvaporationDepth <= CoverThickness || potentialEvaporation <= 0)
                return;

            double wasteDensity = WasteDryWeight / WasteVolume;
            double evaporationDepth = EvaporationDepth - CoverThickness;

            if (WasteThickness < evaporationDepth)
            {
                evaporationDepth = WasteThickness;
            }

            double hygroscopicMoisture = ResidualMoisture * (HygroscopicMoisture / 100.0);
            double moistureAvailability = (MoistureContent - hygroscopicMoisture) / 100 * wasteDensity * evaporationDepth;

            TestZeroRoundLimit(ref moistureAvailability, "Available water for waste evaporation in cell " + CellID.ToString() + " is lower than 0-delta.");
            // When the potential equals the availability, both branches remove the same amount.
            if (potentialEvaporation > moistureAvailability)
            {
                evaporatedSubsurfaceWater += moistureAvailability;
                potentialEvaporation -= moistureAvailability;
                MoistureContent -= moistureAvailability / wasteDensity / WasteThickness * 100;
            }
            else
            {
                evaporatedSubsurfaceWater += potentialEvaporation;
                MoistureContent -= potentialEvaporation / wasteDensity / WasteThickness * 100;
                potentialEvaporation = 0;
            }
        }

        /// <summary>
        /// Potential infiltration from the Horton curve is capped by the water on hand, ponded
        /// depth plus rain, both in mm. The infiltrated amount is taken from precipitation, which
        /// can turn negative; adding that to the pond then draws the pond down. Example: 2 mm
        /// ponded, 5 mm rain and a potential of 6 infiltrate 6, precipitation becomes -1 and the
        /// pond drops to 1 mm.
        /// </summary>
        private void InfiltratePrecipitation(ref double precipitation, ref double infiltratedWater, ref double runoffWater)
        {
            double potentialInfiltration = Calculator.GetPotentialInfiltration(minimumInfiltrationRate, maximumInfiltrationRate, hortonParameter, HoursWithPrecipitation);
            double precipitationInfiltrate = Math.Min(potentialInfiltration, SurfaceWaterDepth * 1000 + precipitation);
            if (precipitationInfiltrate > 0)
            {
                double precipitationImpact = 0;

                // Landfill order: fill the cover to field capacity, then the waste to saturation,
                // then the cover on to saturation. precipitationInfiltrate is passed by ref and
                // shrinks at each stage.
                if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
                {
                    InfiltrateCell(ref precipitationInfiltrate, ref precipitationImpact);
                }
                else
                {
                    if (HasCover)
                    {
                        InfiltrateCoverCapacity(ref precipitationInfiltrate, ref precipitationImpact);
                    }

                    InfiltrateWasteSaturation(ref precipitationInfiltrate, ref precipitationImpact);

                    if (HasCover)
                    {
                        InfiltrateCoverSaturation(ref precipitationInfiltrate, ref precipitationImpact);
                    }
                }

                // precipitationImpact is what actually entered the cell, which can be less than
                // the potential when the cell has little room.
                infiltratedWater += precipitationImpact;
                precipitation -= precipitationImpact;
            }

            // Whatever did not infiltrate joins the pond.
            SurfaceWaterDepth += precipitation / 1000;

            runoffWater = 0;
            // Depth over the limit leaves as runoff in mm, and the pond is left exactly full.
            if (SurfaceWaterDepth > MaximumSurfaceAccumulation)
            {
                runoffWater = (SurfaceWaterDepth - MaximumSurfaceAccumulation) * 1000.0;
                SurfaceWaterDepth = MaximumSurfaceAccumulation;
            }
        }

        /// <summary>
        /// Fills a soil cell toward saturation from the potential passed by ref and returns the
        /// unused potential to the caller. A saturated cell takes nothing.
        /// </summary>
        private void InfiltrateCell(ref double potentialInfiltration, ref double infiltratedWater)
        {
            if (CellBaseType != CellBaseTypes.Soil && CellBaseType != CellBaseTypes.ClosedSoil)
            {
                throw new InvalidOperationException("InfiltrateCell. Cell must be Soil or ClosedSoil.");
            }
            if (potentialInfiltration <= 0 || MoistureContent >= SaturationMoisture)
                return;

            double totalDensity = TotalDryWeight / TotalVolume;
            // Room to saturation in mm, the same unit as the potential.
            double infiltrationCapacity = (SaturationMoisture - MoistureContent) / 100 * totalDensity * TotalThickness;

            if (infiltrationCapacity <= potentialInfiltration)
            {
                infiltratedWater += infiltrationCapacity;
                MoistureContent = SaturationMoisture;
                potentialInfiltration -= infiltrationCapacity;
            }
            else
            {
                infiltratedWater += potentialInfiltration;
                MoistureContent += potentialInfiltration / totalDensity / TotalThickness * 100;
                potentialInfiltration = 0;
            }
        }

        /// <summary>
        /// First cover stage, which fills only up to capacity moisture, so water can still reach
        /// the waste before the cover fills to saturation.
        /// </summary>
        private void InfiltrateCoverCapacity(ref double potentialInfiltration, ref double infiltratedWater)
        {
            if (CellBaseType != CellBaseTypes.Landfill && CellBaseType != CellBaseTypes.ClosedLandfill)
            {
                throw new InvalidOperationException("InfiltrateCoverCapacity. Cell must be Landfill or ClosedLandfill.");
            }
            if (potentialInfiltration <= 0 || CoverMoistureContent >= CoverCapacityMoisture)
                return;

            double coverDensity = CoverDryWeight / CoverVolume;
            double infiltrationCapacity = (CoverCapacityMoisture - CoverMoistureContent) / 100 * coverDensity * CoverThickness;

            if (infiltrationCapacity <= potentialInfiltration)
            {
                infiltratedWater += infiltrationCapacity;
                CoverMoistureContent = CoverCapacityMoisture;
                potentialInfiltration -= infiltrationCapacity;
            }
            else
            {
                infiltratedWater += potentialInfiltration;
                CoverMoistureContent += potentialInfiltration / coverDensity / CoverThickness * 100;
                potentialInfiltration = 0;
            }
        }

        /// <summary>
        /// Waste stage, which fills the waste up to saturation.
        /// </summary>
        private void InfiltrateWasteSaturation(ref double potentialInfiltration, ref double infiltratedWater)
        {
            if (CellBaseType != CellBaseTypes.Landfill && CellBaseType != CellBaseTypes.ClosedLandfill)
            {
                throw new InvalidOperationException("InfiltrateWasteSaturation. Cell must be Landfill or ClosedLandfill.");
            }
            if (potentialInfiltration <= 0 || MoistureContent >= SaturationMoisture)
                return;

            double wasteDensity = WasteDryWeight / WasteVolume;
            double infiltrationCapacity = (SaturationMoisture - MoistureContent) / 100 * wasteDensity * WasteThickness;

            if (infiltrationCapacity <= potentialInfiltration)
            {
                infiltratedWater += infiltrationCapacity;
                MoistureContent = SaturationMoisture;
                potentialInfiltration -= infiltrationCapacity;
            }
            else
            {
                infiltratedWater += potentialInfiltration;
                MoistureContent += potentialInfiltration / wasteDensity / WasteThickness * 100;
                potentialInfiltration = 0;
            }
        }

        /// <summary>
        /// Last stage: whatever the waste could not take fills the cover from capacity up to
        /// saturation.
        /// </summary>
        private void InfiltrateCoverSaturation(ref double potentialInfiltration, ref double infiltratedWater)
        {
            if (CellBaseType != CellBaseTypes.Landfill && CellBaseType != CellBaseTypes.ClosedLandfill)
            {
                throw new InvalidOperationException("InfiltrateCoverSaturation. Cell must be Landfill or ClosedLandfill.");
            }
            if (potentialInfiltration <= 0 || CoverMoistureContent >= CoverSaturationMoisture)
                return;

            double coverDensity = CoverDryWeight / CoverVolume;
            double infiltrationCapacity = (CoverSaturationMoisture - CoverMoistureContent) / 100 * coverDensity * CoverThickness;

            if (infiltrationCapacity <= potentialInfiltration)
            {
                infiltratedWater += infiltrationCapacity;
                CoverMoistureContent = CoverSaturationMoisture;
                potentialInfiltration -= infiltrationCapacity;
            }
            else
            {
                infiltratedWater += potentialInfiltration;
                CoverMoistureContent += potentialInfiltration / coverDensity / CoverThickness * 100;
                potentialInfiltration = 0;
            }
        }

        /// <summary>
        /// Water held by the cell in kg / 1000, cover plus waste for landfill types. Example: 30 %
        /// of 200000 kg of dry soil gives 60.
        /// </summary>
        public double GetCurrentMoistureContent()
        {
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                return MoistureContent / 100 * TotalDryWeight / 1000;
            }
            else
            {
                double coverMoisture = CoverMoistureContent / 100 * CoverDryWeight / 1000;
                double wasteMoisture = MoistureContent / 100 * WasteDryWeight / 1000;
                return coverMoisture + wasteMoisture;
            }
        }

        /// <summary>
        /// Same measure at saturation, giving the most water the cell can hold.
        /// </summary>
        public double GetMaximumMoistureContent()
        {
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                return SaturationMoisture / 100 * TotalDryWeight / 1000;
            }
            else
            {
                double coverMoisture = CoverSaturationMoisture / 100 * CoverDryWeight / 1000;
                double wasteMoisture = SaturationMoisture / 100 * WasteDryWeight / 1000;
                return coverMoisture + wasteMoisture;
            }
        }

        /// <summary>
        /// Chooses the vertical-flow routine for one hour (1/24 day) from the element below.
        /// Terrain gives the impermeable routine with bottom leakage to the outside water table. A
        /// saturated cell below, or a soil cell or cover below ImpermeableLimit, gives the
        /// impermeable routine without leakage. Soil or uncovered waste below gives
        /// UpdateVerticalFlowOverSoil, and a permeable cover below gives
        /// UpdateVerticalFlowOverLandfill.
        /// </summary>
        public void UpdateVerticalFlow(ModelElement modelElementBelow)
        {
            double timeInterval = 1.0 / 24;
            if (modelElementBelow.Type == ModelElementTypes.Terrain)
            {
                UpdateVerticalFlowOverImpermeable(timeInterval, true);
            }
            else
            {
                Cell cellBelow = modelElementBelow.Cell;

                // A saturated cell below cannot take water, so it acts as a floor regardless of
                // its conductivity.
                if (cellBelow.IsSaturated)
                {
                    UpdateVerticalFlowOverImpermeable(timeInterval, false);
                }
                else
                {
                    if (cellBelow.CellBaseType == CellBaseTypes.Soil || cellBelow.CellBaseType == CellBaseTypes.ClosedSoil)
                    {
                        if (cellBelow.VerticalHydraulicConductivity < Cell.ImpermeableLimit)
                        {
                            UpdateVerticalFlowOverImpermeable(timeInterval, false);
                        }
                        else
                        {
                            UpdateVerticalFlowOverSoil(timeInterval, cellBelow);
                        }
                    }
                    else
                    {
                        if (!cellBelow.HasCover)
                        {
                            UpdateVerticalFlowOverSoil(timeInterval, cellBelow);
                        }
                        else
                        {
                            if (cellBelow.CoverVerticalHydraulicConductivity < Cell.ImpermeableLimit)
                            {
                                UpdateVerticalFlowOverImpermeable(timeInterval, false);
                            }
                            else
                            {
                                UpdateVerticalFlowOverLandfill(timeInterval, cellBelow);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a perched saturated layer on a floor that passes no water. The rise-curve
        /// parameters are recomputed only after a moisture change of more than 0.2 points, or in
        /// hour 1 after a settlement day. The clock is then placed where the new curve matches the
        /// current thickness, advanced by the interval, and the thickness is read from the curve
        /// and capped at the cell thickness. Landfill cells also track a channel curve whose
        /// gradient time is divided by HydraulicConductivityRatio.
        /// </summary>
        public void UpdateSaturationThicknessImpermeableModel(double timeInterval)
        {
            verticalFlowModel = VerticalFlowModels.Impermeable;

            double minimumMoistureRelativeError = 0.01;
            double exponentValue = 2;
            // Computed once and cached; UpdateSettlement recomputes it when the moisture limits
            // change.
            if (minimumMoisture == 0)
            {
                minimumMoisture = Calculator.GetImpermeableModelMinimumMoisture(minimumMoistureRelativeError, exponentValue, residualMoisture, saturationMoisture);
            }

            // With no conductivity, or with moisture at or below the minimum, nothing drains: all
            // curve state resets and the current moisture becomes the reference.
            if (verticalHydraulicConductivity == 0 || moistureContent <= minimumMoisture)
            {
                moistureCurveValue = moistureContent;
                verticalFlowTime = 0;
                maximumGradientTime = 0;
                maximumSaturationThickness = 0;
                saturationThickness = 0;
                preferentialVerticalFlowTime = 0;
                preferentialMaximumGradientTime = 0;
                preferentialMaximumSaturationThickness = 0;
                preferentialSaturationThickness = 0;
            }
            else
            {
                double totalThickness;
                if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
                {
                    totalThickness = TotalThickness;
                }
                else
                {
                    totalThickness = WasteThickness;
                }

                // Example: a reference of 30.0 and moisture of 30.15 keep the curve; moisture of
                // 30.25 recomputes it.
                if (Math.Abs(moistureContent - moistureCurveValue) > 0.2 || (Model.EvaluateSettlement && this.HasLastDaySettlement && Model.SimulationHour == 1))
                {
                    double cellDensity;
                    if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
                    {
                        cellDensity = TotalDensity;
                    }
                    else
                    {
                        cellDensity = WasteDensity;
                    }

                    double newGradientTime;
                    double newSaturationThickness;
                    Calculator.GetImpermeableModelCurveParameters(minimumMoisture, moistureContent, residualMoisture, saturationMoisture, verticalHydraulicConductivity, cellDensity,
                            totalThickness, out newGradientTime, out newSaturationThickness);
                    MaximumGradientTime = newGradientTime;
                    MaximumSaturationThickness = newSaturationThickness;

                    // If the new curve tops out below the present thickness, the clock jumps to
                    // the end of the curve, so this step sets the thickness to the new maximum.
                    if (maximumSaturationThickness < saturationThickness)
                    {
                        verticalFlowTime = MaximumGradientTime;
                    }
                    else
                    {
                        // Otherwise the clock is placed where the new curve reaches the present
                        // thickness, which keeps the thickness continuous.
                        verticalFlowTime = Calculator.GetImpermeableModelVerticalFlowTime(MaximumGradientTime, MaximumSaturationThickness, saturationThickness);
                    }

                    if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
                    {
                        preferentialMaximumSaturationThickness = MaximumSaturationThickness;
                        // Channels share the matrix maximum thickness but reach it in the gradient
                        // time divided by the ratio; a ratio of 2 halves the time.
                        preferentialMaximumGradientTime = MaximumGradientTime / hydraulicConductivityRatio;

                        if (preferentialMaximumSaturationThickness < preferentialSaturationThickness)
                        {
                            preferentialVerticalFlowTime = preferentialMaximumGradientTime;
                        }
                        else
                        {
                            preferentialVerticalFlowTime = Calculator.GetImpermeableModelVerticalFlowTime(preferentialMaximumGradientTime, preferentialMaximumSaturationThickness, preferentialSaturationThickness);
                        }
                    }

                    // Set only after a recomputation, so small drifts add up until they pass 0.2
                    // points.
                    moistureCurveValue = moistureContent;
                }

                // Advances by one step; once past the gradient time the thickness stays at its
                // maximum.
                verticalFlowTime += timeInterval;
                if (verticalFlowTime >= MaximumGradientTime)
                {
                    saturationThickness = MaximumSaturationThickness;
                }
                else
                {
                    saturationThickness = Calculator.GetImpermeableModelSaturationThickness(MaximumGradientTime, MaximumSaturationThickness, verticalFlowTime);
                }
                // A perched layer cannot be thicker than the cell.
                if (saturationThickness > totalThickness)
                {
                    saturationThickness = totalThickness;
                }

                if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
                {
                    preferentialVerticalFlowTime += timeInterval;
                    if (preferentialVerticalFlowTime >= preferentialMaximumGradientTime)
                    {
                        preferentialSaturationThickness = preferentialMaximumSaturationThickness;
                    }
                    else
                    {
                        preferentialSaturationThickness = Calculator.GetImpermeableModelSaturationThickness(preferentialMaximumGradientTime, preferentialMaximumSaturationThickness, preferentialVerticalFlowTime);
                    }
                    if (preferentialSaturationThickness > totalThickness)
                    {
                        preferentialSaturationThickness = totalThickness;
                    }
                }
            }
        }

        /// <summary>
        /// Cover counterpart of the impermeable model, for a cell sitting on a covered landfill
        /// cell. The empty state is minus the cover thickness of the cell below, and the curve uses
        /// both this cell's conductivity and the cover conductivity below. The thickness comes from
        /// Calculator each hour and is not capped here.
        /// </summary>
        public void UpdateSaturationThicknessCellCoverModel(double timeInterval, Cell cellBelow)
        {
            verticalFlowModel = VerticalFlowModels.WithCover;

            double minimumMoistureRelativeError = 0.01;
            double exponentValue = 2;
            double coverThickness = cellBelow.CoverThickness;
            double cellThickness;

            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellThickness = TotalThickness;
            }
            else
            {
                cellThickness = WasteThickness;
            }

            // minimumMoisture is shared with the impermeable model and with UpdateSettlement, so
            // this setup, including the start at minus the cover thickness, runs only if none of
            // them has set it yet.
            if (minimumMoisture == 0)
            {
                minimumMoisture = Calculator.GetCoverModelMinimumMoisture(minimumMoistureRelativeError, exponentValue, residualMoisture, saturationMoisture);
                saturationThickness = -coverThickness;
                preferentialSaturationThickness = -coverThickness;
            }

            // Nothing drains, so state resets to the empty level of minus the cover thickness
            // rather than to 0.
            if (verticalHydraulicConductivity == 0 || moistureContent <= minimumMoisture)
            {
                moistureCurveValue = moistureContent;
                verticalFlowTime = 0;
                MaximumGradientTime = 0;
                MaximumSaturationThickness = 0;
                saturationThickness = -coverThickness;
                preferentialVerticalFlowTime = 0;
                preferentialMaximumGradientTime = 0;
                preferentialMaximumSaturationThickness = 0;
                preferentialSaturationThickness = -coverThickness;
            }
            else
            {
                if (Math.Abs(moistureContent - moistureCurveValue) > 0.2 || (Model.EvaluateSettlement && this.HasLastDaySettlement && Model.SimulationHour == 1))
                {
                    double cellDensity;
                    if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
                    {
                        cellDensity = TotalDensity;
                    }
                    else
                    {
                        cellDensity = WasteDensity;
                    }

                    double newBeta;
                    double newGradientTime;
                    double newSaturationThickness;
                    Calculator.GetCoverModelCurveParameters(minimumMoisture, moistureContent, residualMoisture, saturationMoisture, verticalHydraulicConductivity, cellBelow.coverVerticalHydraulicConductivity,
                        cellDensity, cellThickness, coverThickness, out newBeta, out newGradientTime, out newSaturationThickness);
                    Beta = newBeta;
                    MaximumGradientTime = newGradientTime;
                    MaximumSaturationThickness = newSaturationThickness;

                    if (maximumSaturationThickness < saturationThickness)
                    {
                        verticalFlowTime = MaximumGradientTime;
                    }
                    else
                    {
                        verticalFlowTime = Calculator.GetCoverModelVerticalFlowTime(MaximumGradientTime, MaximumSaturationThickness, saturationThickness, coverThickness);
                    }

                    if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
                    {
                        // Channels go through the same cover formula with the matrix conductivity
                        // multiplied by the ratio.
                        double preferentialVerticalHydraulicConductivity = verticalHydraulicConductivity * hydraulicConductivityRatio;
                        double newPreferentialBeta;
                        double newPreferentialGradientTime;
                        double newPreferentialSaturationThickness;
                        Calculator.GetCoverModelCurveParameters(minimumMoisture, moistureContent, residualMoisture, saturationMoisture, preferentialVerticalHydraulicConductivity, cellBelow.coverVerticalHydraulicConductivity,
                            cellDensity, cellThickness, coverThickness, out newPreferentialBeta, out newPreferentialGradientTime, out newPreferentialSaturationThickness);
                        PreferentialBeta = newPreferentialBeta;
                        PreferentialMaximumGradientTime = newPreferentialGradientTime;
                        PreferentialMaximumSaturationThickness = newPreferentialSaturationThickness;

                        if (preferentialMaximumSaturationThickness < preferentialSaturationThickness)
                        {
                            preferentialVerticalFlowTime = preferentialMaximumGradientTime;
                        }
                        else
                        {
                            preferentialVerticalFlowTime = Calculator.GetCoverModelVerticalFlowTime(preferentialMaximumGradientTime, preferentialMaximumSaturationThickness, preferentialSaturationThickness, coverThickness);
                        }
                    }

                    // Reference moisture for the 0.2-point test.
                    moistureCurveValue = moistureContent;
                }

                verticalFlowTime += timeInterval;
                // Calculator receives the cell and cover thicknesses and the moisture values, and
                // its result is stored without a further cap.
                saturationThickness = Calculator.GetCoverModelSaturationThickness(MaximumGradientTime, MaximumSaturationThickness, verticalFlowTime,
                        cellThickness, coverThickness, minimumMoisture, saturationMoisture, moistureContent, beta);

                if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
                {
                    preferentialVerticalFlowTime += timeInterval;
                    preferentialSaturationThickness = Calculator.GetCoverModelSaturationThickness(preferentialMaximumGradientTime, preferentialMaximumSaturationThickness, preferentialVerticalFlowTime,
                            cellThickness, coverThickness, minimumMoisture, saturationMoisture, moistureContent, preferentialBeta);
                }
            }

        }

        /// <summary>
        /// Used while flow is limited only by the cell's own drainage; it clears all curve state
        /// and sets the reference moisture to the current value. A following impermeable or cover
        /// step therefore recomputes its curve only after moisture moves more than 0.2 points or
        /// after a settlement day, and until then it works from the zeroed maxima.
        /// </summary>
        public void UpdateSaturationThicknessFreeDrainageModel()
        {
            verticalFlowModel = VerticalFlowModels.FreeDrainage;

            moistureCurveValue = moistureContent;
            verticalFlowTime = 0;
            MaximumGradientTime = 0;
            MaximumSaturationThickness = 0;
            saturationThickness = 0;
            preferentialVerticalFlowTime = 0;
            preferentialMaximumGradientTime = 0;
            preferentialMaximumSaturationThickness = 0;
            preferentialSaturationThickness = 0;
        }

        /// <summary>
        /// Vertical flow onto a floor that passes no water, such as terrain or a saturated or
        /// impermeable cell. With a drain that has spare capacity, free-drainage flow goes to the
        /// drain and any surplus is stored as saturated thickness. Otherwise the impermeable model
        /// builds a saturated layer, and a drain, if present, takes from it. Over terrain, the
        /// column water table is compared with the outside water table to add leakage out through
        /// the bottom or inflow in.
        /// </summary>
        public void UpdateVerticalFlowOverImpermeable(double timeInterval, bool overTerrain)
        {
            double verticalFlowThickness = 0; // m
            double overflowThickess = 0; // m
            // Step length in seconds; 1/24 of a day gives 3600.
            double currentTimeStep = timeInterval * 24 * 3600; // seg

            // Both are taken before any change, so the leakage limits below use the start-of-hour
            // state.
            double moistureAvailability = MoistureAvailability; // m
            double moistureReceptionCapacity = MoistureReceptionCapacity; // m

              double cellDensity;
            double cellThickness;

            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellDensity = TotalDensity;
                cellThickness = TotalThickness;
            }
            else
            {
                cellDensity = WasteDensity;
                cellThickness = WasteThickness;
            }

            // No drain, or a drain that filled in the last hour, goes to the impermeable branch.
            if (HasLCS && !IsDrainFull)
            {
                UpdateSaturationThicknessFreeDrainageModel();

                double verticalFlowRelativeError = 0.01;
                double verticalFlowExponentValue = 2;

                // Escurrimiento vertical obtenido con la formula original.
                double maximumFlow = 0;
                double preferentialMaximumFlow = 0;
                // Free-drainage rates per second for matrix and channels, turned into depths for
                // this step.
                Calculator.GetFreeDrainageModelVerticalFlow(verticalFlowRelativeError, verticalFlowExponentValue, ResidualMoisture, SaturationMoisture, MoistureContent, VerticalHydraulicConductivity, PreferentialChanelsFraction, HydraulicConductivityRatio, ref maximumFlow, ref preferentialMaximumFlow);
                maximumFlow *= currentTimeStep;
                preferentialMaximumFlow *= currentTimeStep;

                double currentVerticalFlow = maximumFlow + preferentialMaximumFlow;
                // A negative total beyond round-off throws; within round-off it becomes 0.
                if (!TestZeroRoundLimit(ref currentVerticalFlow))
                {
                    throw new Exception("Flujo vertical negativo (" + currentVerticalFlow + "). Celda superior " + CellID + ". Celda superior con dren, modelo drenaje libre (VerticalFlowOverImpermeable).");
                }

                // The cell cannot drain more than its water above residual.
                currentVerticalFlow = Math.Min(currentVerticalFlow, moistureAvailability);
                // Example: a capacity of 1e-6 per second gives 0.0036 m for the hour.
                double drainFlux = MaximumLCSCapacity * currentTimeStep;
                // The drain takes what it can. IsDrainFull records whether it reached its limit,
                // which selects the branch next hour.
                if (drainFlux >= currentVerticalFlow)
                {
                    verticalFlowThickness = currentVerticalFlow;
                    currentVerticalFlow = 0;
                    IsDrainFull = false;
                }
                else
                {
                    verticalFlowThickness = drainFlux;
                    currentVerticalFlow -= verticalFlowThickness;
                    IsDrainFull = true;
                }

                // Water the drain could not take stays in the cell as saturated thickness, split
                // by each path's share of the flow. This branch runs only with positive flow, so
                // the sum of the two rates is positive.
                if (currentVerticalFlow > 0)
                {
                    // toCMC converts saturated thickness to water depth: (saturation - residual) /
                    // 100 * density / 1000. Example: 60, 20 and 800 give 0.32 m of water per meter
                    // of saturation.
                    double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
                    SaturationThickness = currentVerticalFlow * (maximumFlow / (maximumFlow + preferentialMaximumFlow)) / (toCMC * (1 - PreferentialChanelsFraction / 100));
                    // A zero fraction is handled separately to avoid dividing by zero.
                    if (PreferentialChanelsFraction == 0)
                    {
                        PreferentialSaturationThickness = 0;
                    }
                    else
                    {
                    PreferentialSaturationThickness = currentVerticalFlow * (preferentialMaximumFlow / (maximumFlow + preferentialMaximumFlow)) / (toCMC * (PreferentialChanelsFraction / 100));
                    }
                }
            }
            else
            {
                // Escurrimiento vertical con modelo de celda impermeable.
                UpdateSaturationThicknessImpermeableModel(timeInterval);
                double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
                double totalSaturationThickness = 0;

                // Water stored in each saturated layer, weighted by its share of the cell: 0.5 m
                // of matrix saturation, toCMC 0.32 and 10 % channels give 0.5 * 0.32 * 0.9 = 0.144
                // m.
                if (SaturationThickness > 0)
                {
                    totalSaturationThickness = SaturationThickness * toCMC * (1 - PreferentialChanelsFraction / 100);
                }

                double totalPreferentialSaturationThickness = 0;
                if (PreferentialSaturationThickness > 0)
                {
                    totalPreferentialSaturationThickness = PreferentialSaturationThickness * toCMC * (PreferentialChanelsFraction / 100);
                }

                double totalRelease = totalSaturationThickness + totalPreferentialSaturationThickness;
                // With no drain, MaximumLCSCapacity is 0, so nothing is released, and IsDrainFull
                // ends up true whenever water is stored.
                double drainFlux = MaximumLCSCapacity * currentTimeStep;

                if (drainFlux >= totalRelease)
                {
                    verticalFlowThickness = totalRelease;
                    SaturationThickness = 0;
                    PreferentialSaturationThickness = 0;
                    IsDrainFull = false;
                }
                else
                {
                    verticalFlowThickness = drainFlux;
                    // Both layers shrink by the fraction drained: a release of 0.02 m against a
                    // drain of 0.005 m leaves 75 % of each.
                    SaturationThickness = (totalSaturationThickness - totalSaturationThickness * verticalFlowThickness / totalRelease) / (toCMC * (1 - PreferentialChanelsFraction / 100));
                    if (PreferentialChanelsFraction == 0)
                    {
                        PreferentialSaturationThickness = 0;
                    }
                    else
                    {
                        PreferentialSaturationThickness = (totalPreferentialSaturationThickness - totalPreferentialSaturationThickness * verticalFlowThickness / totalRelease) / (toCMC * (PreferentialChanelsFraction / 100));
                    }
                    IsDrainFull = true;
                }
            }

            // Se procesa el sobreflujo sobre el terreno (hundimiento)
            if (overTerrain)
            {
                // Se calcula el sobreflujo. 
                double waterTable = 0;
                double preferentialWaterTable = 0;
                // Matrix and channel water-table heights of this column, from Model.
                Model.GetColumnWaterTable(this, ref waterTable, ref preferentialWaterTable);
                
                // Heads above the outside water table, each weighted by its path's share; negative
                // means the outside is higher.
                double nonPreferentialChanelsOverLevel = (waterTable - Model.ExternalWaterTable) * (1 - PreferentialChanelsFraction / 100);
                double preferentialChanelsOverLevel = (preferentialWaterTable - Model.ExternalWaterTable) * (PreferentialChanelsFraction / 100);

                // A positive value means water leaves through the bottom; a negative value means
                // water enters.
                overflowThickess = Model.EquivalentConductance * (nonPreferentialChanelsOverLevel + preferentialChanelsOverLevel) * currentTimeStep;

                // Se aplica el límite por disponibilidad de humedad
                if (overflowThickess > 0)
                {
                    // Outflow cannot exceed what is left after the drain took its part. Inflow,
                    // made negative, is capped by the room to saturation plus the room the drain
                    // just freed.
                    overflowThickess = Math.Min(overflowThickess, moistureAvailability - verticalFlowThickness);
                }
                else
                {
                    // Se aplica el límite de capacidad de retención
                    overflowThickess = -Math.Min(-overflowThickess, moistureReceptionCapacity + verticalFlowThickness);
                }
            }

            // Depth in meters back to moisture points: m * 1000 * 100 / (density * thickness).
            // Example: 0.01 m in a 2 m cell of density 800 is 0.625 points. Negative leakage
            // raises moisture.
            MoistureContent -= (verticalFlowThickness + overflowThickess) * 1000 * 100 / (cellDensity * cellThickness);

            // Failures are rethrown with the cell ID. Negative bottom leakage carries no dissolved
            // mass in UpdateElementsCompositionByFlow, so inflow arrives without solutes.
            try
            {
                if (overflowThickess != 0)
                {
                    UpdateElementsCompositionByFlow(LeachateFlowType.BottomLeakage, this, null, overflowThickess);
                }
                if (verticalFlowThickness > 0)
                {
                    UpdateElementsCompositionByFlow(LeachateFlowType.Collected, this, null, verticalFlowThickness);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cell " + CellID + "\r\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Vertical flow into a covered landfill cell below, through its cover. Without a drain,
        /// the cover model sets the saturated layer, and the flow is the cover conductivity times
        /// the gradient (water table + cover thickness) / cover thickness. With a drain that has
        /// room, the drain takes the free-drainage flow first, and the surplus passes at the lower
        /// of the drain conductance and the cover conductance per meter. A full drain drains the
        /// saturated layer, and the rest again passes the cover. In this routine overflowThickess
        /// is the drained amount.
        /// </summary>
        public void UpdateVerticalFlowOverLandfill(double timeInterval, Cell cellBelow)
        {
            double verticalFlowThickness = 0; // m
            double overflowThickess = 0; // m
            double currentTimeStep = timeInterval * 24 * 3600; // seg
            double cellDensity;
            double cellThickness;

            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellDensity = TotalDensity;
                cellThickness = TotalThickness;
            }
            else
            {
                cellDensity = WasteDensity;
                cellThickness = WasteThickness;
            }

            // This cell's water above residual and the room in the cell below.
            // landfillMoistureAvailability reads the cover's room and coverMoistureAvailability
            // the waste's, and the first is used as the cover share when water arrives.
            double moistureAvailability = MoistureAvailability; // m
            double landfillMoistureAvailability = cellBelow.CoverMoistureReceptionCapacity; // m
            double coverMoistureAvailability = cellBelow.MoistureReceptionCapacity;
            double totalMoistureAvailability = landfillMoistureAvailability + coverMoistureAvailability;
            if (totalMoistureAvailability < 0) totalMoistureAvailability = 0;

            // As with the names above, landfillDensity and landfillThickness hold the cover values
            // of the cell below.
            double landfillDensity = cellBelow.CoverDensity;
            double landfillThickness = cellBelow.CoverThickness;

            double cellBelowDensity = cellBelow.WasteDensity;
            double cellBelowThickness = cellBelow.WasteThickness;

            // No drain: all water that leaves this cell goes through the cover below.
            if (!HasLCS)
            {
                UpdateSaturationThicknessCellCoverModel(timeInterval, cellBelow);

                double cellBelowWaterTable = 0;
                double cellBelowPreferentialWaterTable = 0;
                Model.GetColumnWaterTable(this, ref cellBelowWaterTable, ref cellBelowPreferentialWaterTable);
                
                // Dimensionless gradient across the cover: a water table of 0.2 m over a 0.5 m
                // cover gives (0.2 + 0.5) / 0.5 = 1.4.
                double nonPreferentialChannelsThickness = (cellBelowWaterTable + landfillThickness) / landfillThickness;
                double preferentialChannelsThickness = (cellBelowPreferentialWaterTable + landfillThickness) / landfillThickness;

                // Escurrimiento vertical con modelo de celda cobertura.
                double nonPreferentialChannelsVerticalFlow = cellBelow.CoverVerticalHydraulicConductivity * nonPreferentialChannelsThickness * (1 - PreferentialChanelsFraction / 100) * currentTimeStep;
                double preferentialChannelsVerticalFlow = cellBelow.CoverVerticalHydraulicConductivity * preferentialChannelsThickness * (PreferentialChanelsFraction / 100) * currentTimeStep;

                verticalFlowThickness = nonPreferentialChannelsVerticalFlow + preferentialChannelsVerticalFlow;
                if (!TestZeroRoundLimit(ref verticalFlowThickness))
                {
                    throw new Exception("Flujo vertical negativo (" + verticalFlowThickness + "). Celda superior " + CellID + " y celda inferior " + cellBelow.CellID + ". Celda superior sin dren con modelo celda cobertura (VerticalFlowOverLandfill).");
                }
            }
            else
            {
                // Hay dren.

                if (!IsDrainFull)
                {
                    // Drain with spare capacity: this branch starts from free drainage, as in the
                    // impermeable routine.
                    UpdateSaturationThicknessFreeDrainageModel();

                    double verticalFlowRelativeError = 0.01;
                    double verticalFlowExponentValue = 2;

                    // Las reglas de prueba son: Si el rendimiento del dren es menor que la conductividad vertical de la cobertura se utiliza Impermeable
                    // si es mayor se utiliza celda con cobertura. En caso sin dren se va a Cell\CoverRSC.

                    // Se analiza la celda superior y se obtiene el escurrimiento potencial hacia la celda inferior
                    double maximumFlow = 0;
                    double preferentialMaximumFlow = 0;
                    Calculator.GetFreeDrainageModelVerticalFlow(verticalFlowRelativeError, verticalFlowExponentValue, ResidualMoisture, SaturationMoisture, MoistureContent, VerticalHydraulicConductivity, PreferentialChanelsFraction, HydraulicConductivityRatio, ref maximumFlow, ref preferentialMaximumFlow);
                    maximumFlow *= currentTimeStep;
                    preferentialMaximumFlow = preferentialMaximumFlow * currentTimeStep;

                    verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                    if (!TestZeroRoundLimit(ref verticalFlowThickness))
                    {
                        throw new Exception("Flujo vertical negativo (" + verticalFlowThickness + "). Celda superior " + CellID + " y celda inferior " + cellBelow.CellID + ". Celda superior con dren, modelo drenaje libre (VerticalFlowOverLandfill).");
                    }

                    // Se aplica el límite por humedad disponible
                    verticalFlowThickness = Math.Min(verticalFlowThickness, moistureAvailability);

                    // Se aplica el límite por volumen máximo del dren
                    double verticalFlowDrainFlux = MaximumLCSCapacity * currentTimeStep;
                    // The drain takes its share first; in this routine overflowThickess holds the
                    // collected water.
                    if (verticalFlowDrainFlux >= verticalFlowThickness)
                    {
                        overflowThickess = verticalFlowThickness;
                        verticalFlowThickness = 0;
                        IsDrainFull = false;
                    }
                    else
                    {
                        overflowThickess = verticalFlowDrainFlux;
                        verticalFlowThickness -= overflowThickess;
                        IsDrainFull = true;
                    }

                    // Se ajusta la saturación
                    if (verticalFlowThickness > 0)
                    {
                        // The surplus over drain capacity becomes saturated thickness, split by
                        // each path's share of the flow.
                        double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
                        SaturationThickness = verticalFlowThickness * (maximumFlow / (maximumFlow + preferentialMaximumFlow)) / (toCMC * (1 - PreferentialChanelsFraction / 100));
                        if (PreferentialChanelsFraction == 0)
                        {
                            PreferentialSaturationThickness = 0;
                        }
                        else
                        {
                        PreferentialSaturationThickness = verticalFlowThickness * (preferentialMaximumFlow / (maximumFlow + preferentialMaximumFlow)) / (toCMC * (PreferentialChanelsFraction / 100));
                    }
                    }

                    // Si el rendimiento del dren es menor que la conductividad vertical de la cobertura se utiliza la siguiente conductividad (limitador de la comparación en Zonas)
                    // si es mayor se utiliza celda con cobertura
                    if (LCSType.DrainEquivalentConductance < cellBelow.CoverVerticalHydraulicConductivity / landfillThickness)
                    {
                        // Compares the drain conductance with the cover conductance per meter of
                        // cover, where 1e-7 over 0.5 m is 2e-7. When the drain is the smaller, the
                        // flow scales with the saturated thickness just set.
                        maximumFlow = LCSType.DrainEquivalentConductance * SaturationThickness * currentTimeStep * (1 - PreferentialChanelsFraction / 100);
                        preferentialMaximumFlow = LCSType.DrainEquivalentConductance * PreferentialSaturationThickness * currentTimeStep * (PreferentialChanelsFraction / 100);
                        verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                    }
                    else
                    {
                        // Escurrimiento vertical con modelo de celda cobertura.
                        maximumFlow = cellBelow.CoverVerticalHydraulicConductivity * ((SaturationThickness + landfillThickness) / landfillThickness) * 
                            (1 - PreferentialChanelsFraction / 100) * currentTimeStep;
                        // When the cover is the limit, the flow uses the same gradient formula as
                        // without a drain, with the saturated thickness as the head.
                        preferentialMaximumFlow = cellBelow.CoverVerticalHydraulicConductivity * ((PreferentialSaturationThickness + landfillThickness) / landfillThickness) * 
                            (PreferentialChanelsFraction / 100) * currentTimeStep;

                        verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                    }
                }
                else
                {
                    // Dren lleno
                    if (LCSType.DrainEquivalentConductance < cellBelow.CoverVerticalHydraulicConductivity / landfillThickness)
                    {
                        // Escurrimiento vertical obtenido con el modelo de celda impermeable utilizando como conductividad la del dren'.
                        UpdateSaturationThicknessImpermeableModel(timeInterval);
                        // Full drain with a drain conductance below the cover's: the impermeable
                        // curve builds the layer, the drain takes from it, and the rest flows down
                        // at the drain conductance.
                        double cellBelowWaterTable = 0;
                        double cellBelowPreferentialWaterTable = 0;
                        Model.GetColumnWaterTable(this, ref cellBelowWaterTable, ref cellBelowPreferentialWaterTable);
                        double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
                        double totalSaturationThickness = 0;
                        if (SaturationThickness > 0)
                        {
                            totalSaturationThickness = SaturationThickness * toCMC * (1 - PreferentialChanelsFraction / 100);
                        }

                        double totalPreferentialSaturationThickness = 0;
                        if (PreferentialSaturationThickness > 0)
                        {
                            totalPreferentialSaturationThickness = PreferentialSaturationThickness * toCMC * (PreferentialChanelsFraction / 100);
                        }

                        double totalRelease = totalSaturationThickness + totalPreferentialSaturationThickness;
                        double verticalFlowDrainFlux = MaximumLCSCapacity * currentTimeStep;
                        // Saved so the water table can be lowered by exactly what the drain
                        // removes.
                        double previousSaturationThickness = SaturationThickness;
                        double previousPreferentialSaturationThickness = PreferentialSaturationThickness;

                        // The drain either empties the layer or takes its capacity, and in that
                        // case both layers shrink proportionally.
                        if (verticalFlowDrainFlux >= totalRelease)
                        {
                            overflowThickess = totalRelease;
                            SaturationThickness = 0;
                            PreferentialSaturationThickness = 0;
                            IsDrainFull = false;
                        }
                        else
                        {
                            overflowThickess = verticalFlowDrainFlux;
                            SaturationThickness = (totalSaturationThickness - totalSaturationThickness * overflowThickess / totalRelease) / (toCMC * (1 - PreferentialChanelsFraction / 100));
                            if (PreferentialChanelsFraction == 0)
                            {
                                PreferentialSaturationThickness = 0;
                            }
                            else
                            {
                            PreferentialSaturationThickness = (totalPreferentialSaturationThickness - totalPreferentialSaturationThickness * overflowThickess / totalRelease) / (toCMC * (PreferentialChanelsFraction / 100));
                            }
                            IsDrainFull = true;
                        }
                        // Lowers the column water table by the saturation the drain removed.
                        cellBelowWaterTable -= previousSaturationThickness - SaturationThickness;
                        cellBelowPreferentialWaterTable -= previousPreferentialSaturationThickness - PreferentialSaturationThickness;
                        // Flow to the cell below is the drain conductance times the remaining
                        // water table, weighted by each path's share.
                        double maximumFlow = LCSType.DrainEquivalentConductance * cellBelowWaterTable * currentTimeStep * (1 - PreferentialChanelsFraction / 100);
                        double preferentialMaximumFlow = LCSType.DrainEquivalentConductance * cellBelowPreferentialWaterTable * currentTimeStep * (PreferentialChanelsFraction / 100);
                        verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                        if (!TestZeroRoundLimit(ref verticalFlowThickness))
                        {
                            throw new Exception("Flujo vertical negativo (" + verticalFlowThickness + "). Celda superior " + CellID + " y celda inferior " + cellBelow.CellID + ". Celda superior con dren, modelo celda impermeable (VerticalFlowOverLandfill).");
                        }

                    }
                    else
                    {
                        // Escurrimiento vertical obtenido con el modelo de celda cobertura.
                        UpdateSaturationThicknessCellCoverModel(timeInterval, cellBelow);

                        // Full drain where the cover is the limit: the cover curve builds the
                        // layer, the drain takes from it, and the rest passes the cover using the
                        // lowered water table.
                        double cellBelowWaterTable = 0;
                        double cellBelowPreferentialWaterTable = 0;
                        Model.GetColumnWaterTable(this, ref cellBelowWaterTable, ref cellBelowPreferentialWaterTable);
                        double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
                        double totalSaturationThickness = 0;
                        if (SaturationThickness > 0)
                        {
                            totalSaturationThickness = SaturationThickness * toCMC * (1 - PreferentialChanelsFraction / 100);
                        }

                        double totalPreferentialSaturationThickness = 0;
                        if (PreferentialSaturationThickness > 0)
                        {
                            totalPreferentialSaturationThickness = PreferentialSaturationThickness * toCMC * (PreferentialChanelsFraction / 100);
                        }

                        double totalRelease = totalSaturationThickness + totalPreferentialSaturationThickness;
                        double verticalFlowDrainFlux = MaximumLCSCapacity * currentTimeStep;
                        double previousSaturationThickness = SaturationThickness;
                        double previousPreferentialSaturationThickness = PreferentialSaturationThickness;

                        // With nothing stored, the drain state and thicknesses are left as they
                        // are.
                        if (totalRelease > 0)
                        {
                            if (verticalFlowDrainFlux >= totalRelease)
                            {
                                overflowThickess = totalRelease;
                                SaturationThickness = 0;
                                PreferentialSaturationThickness = 0;
                                IsDrainFull = false;
                            }
                            else
                            {
                                overflowThickess = verticalFlowDrainFlux;
                                SaturationThickness = (totalSaturationThickness - totalSaturationThickness * overflowThickess / totalRelease) / (toCMC * (1 - PreferentialChanelsFraction / 100));
                                if (PreferentialChanelsFraction == 0)
                                {
                                    PreferentialSaturationThickness = 0;
                                }
                                else
                                {
                                PreferentialSaturationThickness = (totalPreferentialSaturationThickness - totalPreferentialSaturationThickness * overflowThickess / totalRelease) / (toCMC * (PreferentialChanelsFraction / 100));
                                }
                                IsDrainFull = true;
                            }
                        }

                        cellBelowWaterTable -= previousSaturationThickness - SaturationThickness;
                        cellBelowPreferentialWaterTable -= previousPreferentialSaturationThickness - PreferentialSaturationThickness;
                        double nonPreferentialChannelsThickness = (cellBelowWaterTable + landfillThickness) / landfillThickness;
                        double preferentialChannelsThickness = (cellBelowPreferentialWaterTable + landfillThickness) / landfillThickness;

                        // Escurrimiento vertical con modelo de celda cobertura.

                        double nonPreferentialChannelsVerticalFlow = cellBelow.CoverVerticalHydraulicConductivity * nonPreferentialChannelsThickness * 
                            (1 - PreferentialChanelsFraction / 100) * currentTimeStep;
                        double preferentialChannelsVerticalFlow = cellBelow.CoverVerticalHydraulicConductivity * preferentialChannelsThickness * 
                            (PreferentialChanelsFraction / 100) * currentTimeStep;

                        verticalFlowThickness = nonPreferentialChannelsVerticalFlow + preferentialChannelsVerticalFlow;
                        if (!TestZeroRoundLimit(ref verticalFlowThickness))
                        {
                            throw new Exception("Flujo vertical negativo (" + verticalFlowThickness + "). Celda superior " + CellID + " y celda inferior " + cellBelow.CellID + ". Celda superior con dren, modelo celda cobertura (VerticalFlowOverLandfill).");
                        }
                    }
                }
            }

            // Water the drain collected comes off availability first; going below 0 here throws.
            moistureAvailability -= overflowThickess;
            if (moistureAvailability < 0)
            {
                throw new Exception("CellID " + CellID.ToString() + ". Moisture availability can't be lower than 0.");
            }
            // Passing flow is limited by this cell's remaining water and by the room in the cover
            // plus waste below.
            verticalFlowThickness = Math.Min(verticalFlowThickness, moistureAvailability);
            verticalFlowThickness = Math.Min(verticalFlowThickness, totalMoistureAvailability);


            // Modificación de la masa almacenada en la celda superior
            MoistureContent -= (verticalFlowThickness * 1000 * 100 / (cellDensity * cellThickness));
            // Both removals go through the MoistureContent setter, so each one is range-checked.
            MoistureContent -= (overflowThickess * 1000 * 100 / (cellDensity * cellThickness));

            // Dissolved mass moves with the water: Inner flow to the cell below, and Collected
            // flow out to the drain records.
            if (verticalFlowThickness > 0)
            {
                UpdateElementsCompositionByFlow(LeachateFlowType.Inner, this, cellBelow, verticalFlowThickness);
            }
            if (overflowThickess > 0)
            {
                UpdateElementsCompositionByFlow(LeachateFlowType.Collected, this, null, overflowThickess);
            }

            // Modificación de la masa almacenada en la celda inferior
            if (verticalFlowThickness >= landfillMoistureAvailability)
            {
                // Arriving water fills the cover to saturation first; only the rest reaches the
                // waste.
                cellBelow.CoverMoistureContent = cellBelow.CoverSaturationMoisture;
                verticalFlowThickness -= landfillMoistureAvailability;

                if (verticalFlowThickness > 0)
                {
                    // Converted with the waste density and thickness of the cell below.
                    cellBelow.MoistureContent += (verticalFlowThickness * 1000 * 100 / (cellBelowDensity * cellBelowThickness));
                }
            }
            else
            {
                // Converted with the cover density and thickness of the cell below.
                cellBelow.CoverMoistureContent += (verticalFlowThickness * 1000 * 100 / (landfillDensity * landfillThickness));
            }
        }

        /// <summary>
        /// Vertical flow into a soil cell or an uncovered landfill cell below; a covered landfill
        /// cell below throws. Without a drain, free drainage passes straight down. With a drain
        /// that has room, the drain takes first and the surplus passes down, limited to the drain
        /// conductance times saturated thickness when that conductance is below the lower cell's
        /// conductivity per thickness. A full drain uses the impermeable curve.
        /// </summary>
        public void UpdateVerticalFlowOverSoil(double timeInterval, Cell cellBelow)
        {
            double verticalFlowThickness = 0; // m
            double overflowThickess = 0; // m

            double currentTimeStep = timeInterval * 24 * 3600; // seg
            double cellDensity;
            double cellThickness;

            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellDensity = TotalDensity;
                cellThickness = TotalThickness;
            }
            else
            {
                cellDensity = WasteDensity;
                cellThickness = WasteThickness;
            }

            double moistureAvailability = MoistureAvailability; // m
            // Room to saturation in the cell below, counting only its waste part for landfill
            // types.
            double cellBelowMoistureAvailability = cellBelow.MoistureReceptionCapacity;

            if (cellBelowMoistureAvailability < 0) cellBelowMoistureAvailability = 0;
            double cellBelowDensity;
            double cellBelowThickness;

            if (cellBelow.CellBaseType == CellBaseTypes.Soil || cellBelow.CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellBelowDensity = cellBelow.TotalDensity;
                cellBelowThickness = cellBelow.TotalThickness;
            }
            else if ((cellBelow.CellBaseType == CellBaseTypes.Landfill || cellBelow.CellBaseType == CellBaseTypes.ClosedLandfill) && !cellBelow.HasCover)
            {
                cellBelowDensity = cellBelow.WasteDensity;
                cellBelowThickness = cellBelow.WasteThickness;
            }
            else
            {
                throw new Exception("Cell type not allowed calculating vertical flow over soil.");
            }

            if (!HasLCS)
            {
                // No drain: free-drainage flow is limited only at the end, by this cell's water
                // and the room below.
                UpdateSaturationThicknessFreeDrainageModel();

                double verticalFlowRelativeError = 0.01;
                double verticalFlowExponentValue = 2;

                // Escurrimiento vertical obtenido con la formula original.
                double maximumFlow = 0;
                double preferentialMaximumFlow = 0;
                Calculator.GetFreeDrainageModelVerticalFlow(verticalFlowRelativeError, verticalFlowExponentValue, ResidualMoisture, SaturationMoisture, MoistureContent, VerticalHydraulicConductivity, PreferentialChanelsFraction, HydraulicConductivityRatio, ref maximumFlow, ref preferentialMaximumFlow);
                maximumFlow *= currentTimeStep;
                preferentialMaximumFlow *= currentTimeStep;

                verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                if (!TestZeroRoundLimit(ref verticalFlowThickness))
                {
                    throw new Exception("Flujo vertical negativo (" + verticalFlowThickness + "). Celda superior " + CellID + " y celda inferior " + cellBelow.CellID + ". Celda superior sin dren, modelo drenaje libre (VerticalFlowOverSoil).");
                }
            }
            else
            {
                if (!IsDrainFull)
                // Hay dren y no está en su capacidad
                {
                    UpdateSaturationThicknessFreeDrainageModel();

                    double verticalFlowRelativeError = 0.01;
                    double verticalFlowExponentValue = 2;

                    // Las reglas de prueba son: Si el rendimiento del dren es menor que la conductividad vertical de la cobertura se utiliza Impermeable
                    // si es mayor se utiliza celda con cobertura. En caso sin dren se va a Cell\CoverRSC.

                    // Se analiza la celda superior y se obtiene el escurrimiento potencial hacia la celda inferior
                    double maximumFlow = 0;
                    double preferentialMaximumFlow = 0;
                    Calculator.GetFreeDrainageModelVerticalFlow(verticalFlowRelativeError, verticalFlowExponentValue, ResidualMoisture, SaturationMoisture, MoistureContent, VerticalHydraulicConductivity, PreferentialChanelsFraction, HydraulicConductivityRatio, ref maximumFlow, ref preferentialMaximumFlow);
                    maximumFlow *= currentTimeStep;
                    preferentialMaximumFlow *= currentTimeStep;

                    verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                    if (!TestZeroRoundLimit(ref verticalFlowThickness))
                    {
                        throw new Exception("Flujo vertical negativo (" + verticalFlowThickness + "). Celda superior " + CellID + " y celda inferior " + cellBelow.CellID + ". Celda superior con dren, modelo drenaje libre (VerticalFlowOverSoil).");
                    }

                    // Se aplica el límite por humedad disponible
                    verticalFlowThickness = Math.Min(verticalFlowThickness, moistureAvailability);

                    // Se aplica el límite por volumen máximo del dren
                    double verticalFlowDrainFlux = MaximumLCSCapacity * currentTimeStep;
                    // The drain takes its share first; overflowThickess again holds the collected
                    // water.
                    if (verticalFlowDrainFlux >= verticalFlowThickness)
                    {
                        overflowThickess = verticalFlowThickness;
                        verticalFlowThickness = 0;
                        IsDrainFull = false;
                    }
                    else
                    {
                        overflowThickess = verticalFlowDrainFlux;
                        verticalFlowThickness -= overflowThickess;
                        IsDrainFull = true;
                    }

                    // Se ajusta la saturación
                    if (verticalFlowThickness > 0 && LCSType.DrainEquivalentConductance < cellBelow.VerticalHydraulicConductivity / cellBelowThickness)
                    {
                        // When the drain conductance is smaller than the lower cell's conductivity
                        // per thickness, the surplus is stored as saturated thickness and the
                        // downward flow is recomputed from it. Otherwise the whole surplus passes
                        // down.
                        double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
                        SaturationThickness = verticalFlowThickness * (maximumFlow / (maximumFlow + preferentialMaximumFlow)) / (toCMC * (1 - PreferentialChanelsFraction / 100));
                        if (PreferentialChanelsFraction == 0)
                        {
                            PreferentialSaturationThickness = 0;
                        }
                        else
                        {
                        PreferentialSaturationThickness = verticalFlowThickness * (preferentialMaximumFlow / (maximumFlow + preferentialMaximumFlow)) / (toCMC * (PreferentialChanelsFraction / 100));
                        }
                        maximumFlow = LCSType.DrainEquivalentConductance * SaturationThickness * currentTimeStep * (1 - PreferentialChanelsFraction / 100);
                        preferentialMaximumFlow = LCSType.DrainEquivalentConductance * PreferentialSaturationThickness * currentTimeStep * (PreferentialChanelsFraction / 100);
                        verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                    }
                }
                else
                {
                    // Hay dren y está lleno
                    if (LCSType.DrainEquivalentConductance > cellBelow.VerticalHydraulicConductivity / cellBelowThickness)
                    {
                        // Equality passes; only a drain conductance strictly above the lower
                        // cell's conductivity per thickness throws.
                        throw new Exception("Cell " + CellID.ToString() + " Vertical Flow over soil cell. There is saturation thickness and there isn't geomembrane. Case not considered.");
                    }

                    // Rendimiento del dren mayor que la conductividad vertical de la celda inferior (puede ser suelo o basura)
                    // Escurrimiento vertical obtenido con el modelo de celda impermeable.
                    UpdateSaturationThicknessImpermeableModel(timeInterval);
                    double cellBelowWaterTable = 0;
                    double cellBelowPreferentialWaterTable = 0;
                    Model.GetColumnWaterTable(this, ref cellBelowWaterTable, ref cellBelowPreferentialWaterTable);
                    double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
                    double totalSaturationThickness = SaturationThickness * toCMC * (1 - PreferentialChanelsFraction / 100);
                    double totalPreferentialSaturationThickness = PreferentialSaturationThickness * toCMC * (PreferentialChanelsFraction / 100);
                    double totalRelease = totalSaturationThickness + totalPreferentialSaturationThickness;
                    double verticalFlowDrainFlux = MaximumLCSCapacity * currentTimeStep;
                    double previousSaturationThickness = SaturationThickness;
                    // Saved so the water table can be reduced by the saturation the drain removed.
                    double previousPreferentialSplaturationThickness = PreferentialSaturationThickness;

                    if (verticalFlowDrainFlux >= totalRelease)
                    {
                        overflowThickess = totalRelease;
                        SaturationThickness = 0;
                        PreferentialSaturationThickness = 0;
                        IsDrainFull = false;
                    }
                    else
                    {
                        overflowThickess = verticalFlowDrainFlux;
                        SaturationThickness = (totalSaturationThickness - totalSaturationThickness * overflowThickess / totalRelease) / (toCMC * (1 - PreferentialChanelsFraction / 100));
                        if (PreferentialChanelsFraction == 0)
                        {
                            PreferentialSaturationThickness = 0;
                        }
                        else
                        {
                        PreferentialSaturationThickness = (totalPreferentialSaturationThickness - totalPreferentialSaturationThickness * overflowThickess / totalRelease) / (toCMC * (PreferentialChanelsFraction / 100));
                        }
                        IsDrainFull = true;
                    }

                    cellBelowWaterTable -= previousSaturationThickness - SaturationThickness;
                    cellBelowPreferentialWaterTable -= previousPreferentialSplaturationThickness - PreferentialSaturationThickness;

                    double maximumFlow = LCSType.DrainEquivalentConductance * cellBelowWaterTable * currentTimeStep * (1 - PreferentialChanelsFraction / 100);
                    double preferentialMaximumFlow = LCSType.DrainEquivalentConductance * cellBelowPreferentialWaterTable * currentTimeStep * (PreferentialChanelsFraction / 100);
                    verticalFlowThickness = maximumFlow + preferentialMaximumFlow;
                    if (!TestZeroRoundLimit(ref verticalFlowThickness))
                    {
                        throw new Exception("Flujo vertical negativo (" + verticalFlowThickness + "). Celda superior " + CellID + " y celda inferior " + cellBelow.CellID + ". Celda superior con dren, modelo impermeable (VerticalFlowOverSoil).");
                    }
                }
            }

            // Drained water comes off availability first; going negative throws.
            moistureAvailability -= overflowThickess;

            if (moistureAvailability < 0)
            {
                throw new Exception("CellID " + CellID.ToString() + ". Moisture availability can't be lower than 0.");
            }
            // The downward flow is limited by this cell's remaining water and the lower cell's
            // room, then applied to both moistures through their setters.
            verticalFlowThickness = Math.Min(verticalFlowThickness, moistureAvailability);
            verticalFlowThickness = Math.Min(verticalFlowThickness, cellBelowMoistureAvailability);

            MoistureContent -= verticalFlowThickness * 1000 * 100 / (cellDensity * cellThickness);
            MoistureContent -= overflowThickess * 1000 * 100 / (cellDensity * cellThickness);
            cellBelow.MoistureContent += verticalFlowThickness * 1000 * 100 / (cellBelowDensity * cellBelowThickness);
            if (verticalFlowThickness > 0)
            {
                UpdateElementsCompositionByFlow(LeachateFlowType.Inner, this, cellBelow, verticalFlowThickness);
            }
            if (overflowThickess > 0)
            {
                UpdateElementsCompositionByFlow(LeachateFlowType.Collected, this, null, overflowThickess);
            }
        }

        /// <summary>
        /// Exchanges saturated water with a neighbour for one hour. The heights of free water above
        /// the higher of the two impermeable floors set the flow, (h1^2 - h2^2) * K * 3600 / (2 *
        /// cellSize^2), with K the harmonic mean of the two horizontal conductivities; the sign
        /// sets the direction. Example: h1 = 2, h2 = 1, both K 1e-5 and size 10 give 3 * 1e-5 *
        /// 3600 / 200 = 5.4e-4 m.
        /// </summary>
        public void UpdateHorizontalFlowWithCell(Cell nextCell, int cellSize)
        {
            // If either side is impermeable, or both are saturated, there is no exchange.
            if (HorizontalHydraulicConductivity < Cell.ImpermeableLimit || nextCell.HorizontalHydraulicConductivity < Cell.ImpermeableLimit)
                return;

            if (IsSaturated && nextCell.IsSaturated)
                return;

            double waterTable = 0;
            double preferentialWaterTable = 0;
            double nextCellWaterTable = 0;
            double nextCellPreferentialWaterTable = 0;

            Model.GetColumnWaterTable(this, ref waterTable, ref preferentialWaterTable);
            Model.GetColumnWaterTable(nextCell, ref nextCellWaterTable, ref nextCellPreferentialWaterTable);

            // Free-water height weighted by the matrix and channel shares; negative heights count
            // as 0.
            double cellFreeWater = waterTable * (1 - PreferentialChanelsFraction / 100) + preferentialWaterTable * (PreferentialChanelsFraction / 100);
            if (cellFreeWater < 0)
                cellFreeWater = 0;
            double nextCellFreeWater = nextCellWaterTable * (1 - nextCell.PreferentialChanelsFraction / 100) + nextCellPreferentialWaterTable * (nextCell.PreferentialChanelsFraction / 100);
            if (nextCellFreeWater < 0)
                nextCellFreeWater = 0;

            // Skipped when both cells are dry or their heights differ by less than 1e-7.
            if ((cellFreeWater == 0 && nextCellFreeWater == 0) || Math.Abs(cellFreeWater - nextCellFreeWater) < 0.0000001)
                return;

            double cellImpermeableFloor = Model.GetCellImpermeableFloor(this);
            double nextCellImpermeableFloor = Model.GetCellImpermeableFloor(nextCell);
            // Heads are measured from the higher floor, so both cells share one datum.
            double impermeableFloor = Math.Max(cellImpermeableFloor, nextCellImpermeableFloor);
            double cellDif = cellFreeWater + BottonElevation - impermeableFloor;
            double nextCellDif = nextCellFreeWater + nextCell.BottonElevation - impermeableFloor;
            // Harmonic mean: 1e-5 and 1e-6 give 2e-11 / 1.1e-5 = 1.82e-6, so the tighter side
            // dominates.
            double harmonicConductivity = (2 * this.horizontalHydraulicConductivity * nextCell.horizontalHydraulicConductivity) /
                (this.horizontalHydraulicConductivity + nextCell.horizontalHydraulicConductivity);
            double seconds = 3600;
            double flow = (Math.Pow(cellDif, 2) - Math.Pow(nextCellDif, 2)) * harmonicConductivity * seconds / (2 * Math.Pow(cellSize, 2));

            Cell sourceCell = this;
            Cell targetCell = nextCell;
            if (flow < 0)
            {
                sourceCell = nextCell;
                targetCell = this;
            }

            flow = Math.Abs(flow);

            // Never moves more than half the head difference, so one step cannot reverse the
            // gradient: heads of 2 and 1 allow at most 0.5 m.
            double maximumFlow = Math.Abs(cellDif - nextCellDif) / 2;
            if (flow > maximumFlow)
            {
                flow = maximumFlow;
            }

            double cellDensity;
            double cellThickness;

            if (sourceCell.CellBaseType == CellBaseTypes.Soil || sourceCell.CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellDensity = sourceCell.TotalDensity;
                cellThickness = sourceCell.TotalThickness;
            }
            else
            {
                cellDensity = sourceCell.WasteDensity;
                cellThickness = sourceCell.WasteThickness;
            }

            double nextCellDensity;
            double nextCellThickness;
            if (targetCell.CellBaseType == CellBaseTypes.Soil || targetCell.CellBaseType == CellBaseTypes.ClosedSoil)
            {
                nextCellDensity = targetCell.TotalDensity;
                nextCellThickness = targetCell.TotalThickness;
            }
            else
            {
                nextCellDensity = targetCell.WasteDensity;
                nextCellThickness = targetCell.WasteThickness;
            }

            double toCMC = (sourceCell.SaturationMoisture - sourceCell.ResidualMoisture) * (cellDensity / 1000) / 100;
            double nextToCMC = (targetCell.SaturationMoisture - targetCell.ResidualMoisture) * (nextCellDensity / 1000) / 100;

            double sourceCellSaturationThickness = sourceCell.SaturationThickness * toCMC;
            if (sourceCellSaturationThickness < 0) sourceCellSaturationThickness = 0;

            // Only saturated water moves, converted to depth with the source's toCMC.
            flow = Math.Min(flow, sourceCellSaturationThickness);

            double sourceMoistureAvailability = sourceCell.MoistureAvailability;
            if (sourceMoistureAvailability < 0) sourceMoistureAvailability = 0;
            // Further limits are the source's water above residual and the target's room to
            // saturation.
            flow = Math.Min(flow, sourceMoistureAvailability);
            double targetMoistureReceptionCapacity = targetCell.MoistureReceptionCapacity;
            if (targetMoistureReceptionCapacity < 0) targetMoistureReceptionCapacity = 0;
            flow = Math.Min(flow, targetMoistureReceptionCapacity);

            // Each side's saturated thickness changes by the flow divided by its own toCMC.
            sourceCell.SaturationThickness -= flow / toCMC;
            targetCell.SaturationThickness += flow / nextToCMC;

            sourceCell.MoistureContent -= flow * 1000 * 100 / (cellDensity * cellThickness);
            targetCell.MoistureContent += flow * 1000 * 100 / (nextCellDensity * nextCellThickness);

            // Dissolved mass moves from source to target with the water.
            if (flow > 0)
            {
                UpdateElementsCompositionByFlow(LeachateFlowType.Inner, sourceCell, targetCell, flow);
            }
        }
        /// <summary>
        /// Drains saturated water out of this cell without a receiving cell and returns the depth
        /// removed. The formula is the two-cell exchange with the far head at 0; covered cells use
        /// the cover vertical conductivity instead of the horizontal one. Example: height 1, K 1e-5
        /// and size 10 give 1e-5 * 3600 / 200 = 1.8e-4 m. Dissolved mass is not moved here; the
        /// callers decide.
        /// </summary>
        public double UpdateHorizontalFlowAlone (int cellSize)
        {
            double flow = 0;
            double waterTable = 0;
            double preferentialWaterTable = 0;
            Model.GetColumnWaterTable(this, ref waterTable, ref preferentialWaterTable);
            double cellDif = waterTable * (1 - PreferentialChanelsFraction / 100) +  preferentialWaterTable * (PreferentialChanelsFraction / 100);

            // No free water means no flow.
            if (cellDif <= 0)
                return 0 ;

            double cellElevation = cellDif;
            double seconds = 3600;
            if (HasCover)
            {
                flow = Math.Pow(cellElevation, 2) * CoverVerticalHydraulicConductivity * seconds / (2 * Math.Pow(cellSize, 2));
            }
            else
            {
                flow = Math.Pow(cellElevation, 2) * HorizontalHydraulicConductivity * seconds / (2 * Math.Pow(cellSize, 2));
            }
            flow = Math.Abs(flow);

            double cellDensity;
            double cellThickness;

            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellDensity = TotalDensity;
                cellThickness = TotalThickness;
            }
            else
            {
                cellDensity = WasteDensity;
                cellThickness = WasteThickness;
            }

            double toCMC = (SaturationMoisture - ResidualMoisture) * (cellDensity / 1000) / 100;
            double sourceCellSaturationThickness = SaturationThickness * toCMC;
            if (sourceCellSaturationThickness < 0) sourceCellSaturationThickness = 0;

            // Limited by saturated water and by water above residual, as in the two-cell exchange.
            flow = Math.Min(flow, sourceCellSaturationThickness);

            double sourceMoistureAvailability = MoistureAvailability;
            if (sourceMoistureAvailability < 0) sourceMoistureAvailability = 0;
            flow = Math.Min(flow, sourceMoistureAvailability);

            // Only this cell is changed; the returned depth is for the caller.
            SaturationThickness -= flow / toCMC;
            MoistureContent -= flow * 1000 * 100 / (cellDensity * cellThickness);
            return flow;
        }

        /// <summary>
        /// Puts this cell's lateral outflow on the surface of the given cell as ponded water, both
        /// in meters. Water above that cell's ponding limit is cut off and, on traced days, booked
        /// as runoff using this cell's management kind and the receiving cell's connection. On this
        /// path the dissolved mass stays in this cell.
        /// </summary>
        public void UpdateHorizontalFlowOverCell(Cell cell, int cellSize)
        {
            double flow = UpdateHorizontalFlowAlone(cellSize);

            if (flow > 0)
            {
                cell.SurfaceWaterDepth += flow;
                
                double runoffWater = 0;
                if (cell.SurfaceWaterDepth > cell.MaximumSurfaceAccumulation)
                {
                    runoffWater = cell.SurfaceWaterDepth - cell.MaximumSurfaceAccumulation;
                    cell.SurfaceWaterDepth = cell.MaximumSurfaceAccumulation;

                    if (Model.TraceDay)
                    {
                        if (RunoffManagement == RunoffManagements.Connected || RunoffManagement == RunoffManagements.NotConnected || RunoffManagement == RunoffManagements.Combined || RunoffManagement == RunoffManagements.Dike)
                        {
                            // The area here is in m2, so a runoff depth in meters becomes m3.
                            double surface = this.Model.CellSizeX * this.Model.CellSizeY;
                            if (model.Surface.IsCellConnected(cell))
                            {
                                model.Days[Model.SimulationDate].ConnectedRunoff += runoffWater * surface;
                            }
                            else
                            {
                                model.Days[Model.SimulationDate].NotConnectedRunoff += runoffWater * surface;
                            }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Lateral outflow leaving the model: UpdateHorizontalFlowAlone removes the water, and its
        /// dissolved mass is taken out and recorded as lateral seepage. With zero flow the call
        /// still runs and records zero amounts.
        /// </summary>
        public void UpdateHorizontalFlowLateralSeepage(int cellSize)
        {
            double flow = UpdateHorizontalFlowAlone(cellSize);
            UpdateElementsCompositionByFlow(LeachateFlowType.LateralSeepage, this, null, flow);
        }

        #endregion

        #region CompositionModel

        /// <summary>
        /// Round-off guard for masses: values in (-1e-10, 0) become 0, and larger negatives or NaN
        /// throw with the element name and cell ID.
        /// </summary>
        public void ValidateElementValue(string elementName, ref double value)
        {
            if (value < 0 && value > -0.0000000001)
            {
                value = 0;
            }
            else if (value < 0 || Double.IsNaN(value))
            {
                throw new Exception(String.Format("{0} content is {1} in cell {2}", elementName, value, CellID));
            }
        }

        /// <summary>
        /// Resets all element masses and, for landfill types, fills them from the initial waste
        /// composition. Accessible pools get the accessibility share, and the non accessible pool
        /// gets the rest of all five categories. Fields are written directly, so the setters and
        /// their validation are skipped. The method then caps DraggingFactor and seeds the gas
        /// phase with oxygen and nitrogen in the empty pore space.
        /// </summary>
        public void InitializeElementsComposition(WasteElementCollection initialElements)
        {
            crb = 0;
            hrb = 0;
            orb = 0;
            nrb = 0;
            srb = 0;

            csb = 0;
            hsb = 0;
            osb = 0;
            nsb = 0;
            ssb = 0;

            cnb = 0;
            hnb = 0;
            onb = 0;
            nnb = 0;
            snb = 0;

            cna = 0;
            hna = 0;
            ona = 0;
            nna = 0;
            sna = 0;

            dCcho = 0;
            dHcho = 0;
            dOcho = 0;
            dAC = 0;
            dNH3 = 0;
            dSH2 = 0;
            dCO2 = 0;
            dH2 = 0;
            dCH4 = 0;
            dN2 = 0;
            dO2 = 0;
            dCnb = 0;
            dHnb = 0;
            dOnb = 0;
            dNnb = 0;
            dSnb = 0;

            gCO2 = 0;
            gH2 = 0;
            gCH4 = 0;
            gO2 = 0;
            gN2 = 0;

            // Soil cells keep every mass at 0.
            if (cellBaseType == CellBaseTypes.Soil || cellBaseType == CellBaseTypes.ClosedSoil)
            {
                // Suelo. 
            }
            else
            {
                // Basura.

                // Componentes solidos biodegradables
                double accesibleFraction = accesibilityFactor;
                
                // Initial values times 1000, times the accessible share. Example for carbon with
                // readily 0.3, slowly 0.2, readily and slowly non-biodegradable 0.05 each, inert
                // 0.1 and accessibility 0.8: crb 240, csb 160 and cnb 160.
                crb= initialElements[Elements.Carbon].ReadilyBiodegradable * 1000 * accesibleFraction;
                hrb = initialElements[Elements.Hydrogen].ReadilyBiodegradable   * 1000 * accesibleFraction;
                orb = initialElements[Elements.Oxygen].ReadilyBiodegradable     * 1000 * accesibleFraction;
                nrb = initialElements[Elements.Nitrogen].ReadilyBiodegradable   * 1000 * accesibleFraction;
                srb = initialElements[Elements.Sulphur].ReadilyBiodegradable    * 1000 * accesibleFraction;

                csb = initialElements[Elements.Carbon].SlowlyBiodegradable      * 1000 * accesibleFraction;
                hsb = initialElements[Elements.Hydrogen].SlowlyBiodegradable    * 1000 * accesibleFraction;
                osb = initialElements[Elements.Oxygen].SlowlyBiodegradable      * 1000 * accesibleFraction;
                nsb = initialElements[Elements.Nitrogen].SlowlyBiodegradable    * 1000 * accesibleFraction;
                ssb = initialElements[Elements.Sulphur].SlowlyBiodegradable     * 1000 * accesibleFraction;

                cnb = (initialElements[Elements.Carbon].ReadilyNonBiodegradable + initialElements[Elements.Carbon].SlowlyNonBiodegradable + initialElements[Elements.Carbon].Inert) * 1000 * accesibleFraction;
                hnb = (initialElements[Elements.Hydrogen].ReadilyNonBiodegradable + initialElements[Elements.Hydrogen].SlowlyNonBiodegradable + initialElements[Elements.Hydrogen].Inert) * 1000 * accesibleFraction;
                onb = (initialElements[Elements.Oxygen].ReadilyNonBiodegradable + initialElements[Elements.Oxygen].SlowlyNonBiodegradable + initialElements[Elements.Oxygen].Inert) * 1000 * accesibleFraction;
                nnb = (initialElements[Elements.Nitrogen].ReadilyNonBiodegradable + initialElements[Elements.Nitrogen].SlowlyNonBiodegradable + initialElements[Elements.Nitrogen].Inert) * 1000 * accesibleFraction;
                snb = (initialElements[Elements.Sulphur].ReadilyNonBiodegradable + initialElements[Elements.Sulphur].SlowlyNonBiodegradable + initialElements[Elements.Sulphur].Inert) * 1000 * accesibleFraction;

                double odorFraction = 1 - accesibleFraction;

                // Same example: the five categories sum to 0.7, so cna = 0.7 * 1000 * 0.2 = 140,
                // and accessible plus non accessible carbon add back up to 700.
                cna= (initialElements[Elements.Carbon].ReadilyBiodegradable + initialElements[Elements.Carbon].SlowlyBiodegradable + initialElements[Elements.Carbon].ReadilyNonBiodegradable + initialElements[Elements.Carbon].SlowlyNonBiodegradable + initialElements[Elements.Carbon].Inert) * 1000 * odorFraction;
                hna= (initialElements[Elements.Hydrogen].ReadilyBiodegradable + initialElements[Elements.Hydrogen].SlowlyBiodegradable + initialElements[Elements.Hydrogen].ReadilyNonBiodegradable + initialElements[Elements.Hydrogen].SlowlyNonBiodegradable + initialElements[Elements.Hydrogen].Inert) * 1000 * odorFraction;
                ona= (initialElements[Elements.Oxygen].ReadilyBiodegradable + initialElements[Elements.Oxygen].SlowlyBiodegradable + initialElements[Elements.Oxygen].ReadilyNonBiodegradable + initialElements[Elements.Oxygen].SlowlyNonBiodegradable + initialElements[Elements.Oxygen].Inert) * 1000 * odorFraction;
                nna= (initialElements[Elements.Nitrogen].ReadilyBiodegradable + initialElements[Elements.Nitrogen].SlowlyBiodegradable + initialElements[Elements.Nitrogen].ReadilyNonBiodegradable + initialElements[Elements.Nitrogen].SlowlyNonBiodegradable + initialElements[Elements.Nitrogen].Inert) * 1000 * odorFraction;
                sna= (initialElements[Elements.Sulphur].ReadilyBiodegradable + initialElements[Elements.Sulphur].SlowlyBiodegradable + initialElements[Elements.Sulphur].ReadilyNonBiodegradable + initialElements[Elements.Sulphur].SlowlyNonBiodegradable + initialElements[Elements.Sulphur].Inert) * 1000 * odorFraction;
 
                // Cálculo del dragging factor. Se considera que con un tiempo se puede extraer aproximadamente el líquido que se hidroliza por lo tanto
                // se compara la cantidad liquida hidrolizable contra la diferencia entre el contenido total de humedad actual y la capacidad de campo.

                if (Crb + Csb > 0)
                    DraggingFactor = Math.Min(DraggingFactor, Cnb / (Crb + Csb)); 
                    // Each if guards only its own next statement, so all five caps apply. Example:
                    // DraggingFactor 1, cnb 160 and crb + csb 400 give 0.4. A DraggingFactor still
                    // at 0 stays 0.
                    if (Hrb + Hsb > 0)
                    DraggingFactor = Math.Min(DraggingFactor, Hnb / (Hrb + Hsb)); 
                    if (Orb + Osb > 0)
                    DraggingFactor = Math.Min(DraggingFactor, Onb / (Orb + Osb)); 
                    if (Nrb + Nsb > 0)
                    DraggingFactor = Math.Min(DraggingFactor, Nnb / (Nrb + Nsb)); 
                    if (Srb + Ssb > 0)
                    DraggingFactor = Math.Min(DraggingFactor, Snb / (Srb + Ssb));
                
                // Gases iniciales
                double initialVolumetricMoistureContent = MoistureContent / 1000 * WasteDryWeight / WasteVolume / 100;
                // Water and saturation as volume fractions: percent / 1000 * density / 100.
                // Example: saturation 60, moisture 40 and density 800 give an empty pore fraction
                // of 0.48 - 0.32 = 0.16.
                double initialMaximumMoisture = SaturationMoisture / 1000 * WasteDryWeight / WasteVolume / 100;
                double initialWasteGas = initialMaximumMoisture - initialVolumetricMoistureContent;
                double universalGasConstant = 0.082057;

                // Pore gas volume is split 0.2 and 0.8, turned into moles using the constant and
                // Temperature + 273, then multiplied by 32 and 28 to give masses.
                gO2 = initialWasteGas * WasteVolume * 0.2 / (universalGasConstant * (Temperature + 273)) * 32;
                gN2 = initialWasteGas * WasteVolume * 0.8 / (universalGasConstant * (Temperature + 273)) * 28;
            }
        }

        /// <summary>
        /// Derives per-kg mole fractions for each element of the readily and slowly pools from the
        /// current solid masses. It then derives the E, A and D values that the biodegradation step
        /// uses for its hydrogen balance. A pool with no mass keeps its previous values, which are
        /// 0 before the first call. Call after InitializeElementsComposition.
        /// </summary>
        public void InitializeBiodegradationParameters()
        {
            double solidReadilyBiodegradableWeight = Crb + Hrb + Orb + Nrb + Srb;
            double solidSlowlyBiodegradableWeight = Csb + Hsb + Osb + Nsb + Ssb;
            double solidNonBiodegradableWeight = Cnb + Hnb + Onb + Nnb + Snb;

            double intermediateCarbon = intermediateCarbonFraction;
            double hydrolisisCarbon = hydrolisisCarbonFraction;

            if (solidReadilyBiodegradableWeight > 0)
            {
                molCrb = crb / 12 / solidReadilyBiodegradableWeight;
                molHrb = hrb / 1 / solidReadilyBiodegradableWeight;
                molOrb = orb / 16 / solidReadilyBiodegradableWeight;
                molNrb = nrb / 14 / solidReadilyBiodegradableWeight;
                molSrb = srb / 32 / solidReadilyBiodegradableWeight;
                // If hydrogen exceeds what carbon (through the hydrolysis and intermediate
                // fractions), nitrogen (times 3) and sulphur (times 2) bind, E is fixed by
                // intermediate carbon and half the surplus goes to A. Otherwise E takes the
                // hydrogen left after hydrolysis carbon, nitrogen and sulphur, and A is 0.
                // Example: C 0.03, H 0.1, N 0.002, S 0.001, hydrolysis 0.5 and intermediate 0.2
                // give a threshold of 0.05, E of 0.012 and A of 0.025.
                if (molHrb > (2 * (hydrolisisCarbon + intermediateCarbon) * molCrb + 3 * molNrb + 2 * molSrb))
                {
                    molErb = 2 * intermediateCarbon * molCrb;
                    molArb = (molHrb - 2 * (hydrolisisCarbon + intermediateCarbon) * molCrb - 3 * molNrb - 2 * molSrb) / 2;
                }
                else
                {
                    molErb = molHrb - 2 * hydrolisisCarbon * molCrb - 3 * molNrb - 2 * molSrb;
                    molArb = 0;
                }
                // Oxygen balance using the same carbon factor that k2rb uses later.
                molDrb = molOrb + (-2 + 2 * intermediateCarbon + hydrolisisCarbon) * molCrb;
            }

            // Same derivation for the slowly biodegradable pool.
            if (solidSlowlyBiodegradableWeight > 0)
            {
                molCsb = csb / 12 / solidSlowlyBiodegradableWeight;
                molHsb = hsb / 1 / solidSlowlyBiodegradableWeight;
                molOsb = osb / 16 / solidSlowlyBiodegradableWeight;
                molNsb = nsb / 14 / solidSlowlyBiodegradableWeight;
                molSsb = ssb / 32 / solidSlowlyBiodegradableWeight;
                if (molHsb > (2 * (hydrolisisCarbon + intermediateCarbon) * molCsb + 3 * molNsb + 2 * molSsb))
                {
                    molEsb = 2 * intermediateCarbon * molCsb;
                    molAsb = (molHsb - 2 * (hydrolisisCarbon + intermediateCarbon) * molCsb - 3 * molNsb - 2 * molSsb) / 2;
                }
                else
                {
                    molEsb = molHsb - 2 * hydrolisisCarbon * molCsb - 3 * molNsb - 2 * molSsb;
                    molAsb = 0;
                }
                molDsb = molOsb + (-2 + 2 * intermediateCarbon + hydrolisisCarbon) * molCsb;
            }
        }

        /// <summary>
        /// Caches, for each dissolved component, the mass per meter of outflowing water: mass *
        /// CellSizeX * CellSizeY * 1000 / water mass. Example: 2 kg dissolved, a 10 x 10 m cell and
        /// 50000 kg of water give 2 * 100000 / 50000 = 4, so 0.01 m of outflow carries 0.04 kg. Dry
        /// cells get 0, which avoids a division by zero.
        /// </summary>
        public void InitializeHourElementsConstants()
        {
            if (moistureContent == 0)
            {
                hourKDCcho = 0;
                hourKDHcho = 0;
                hourKDOcho = 0;
                hourKDAC = 0;
                hourKDNH3 = 0;
                hourKDSH2 = 0;
                hourKDCO2 = 0;
                hourKDH2 = 0;
                hourKDCH4 = 0;
                hourKDN2 = 0;
                hourKDO2 = 0;
                hourKDCnb = 0;
                hourKDHnb = 0;
                hourKDOnb = 0;
                hourKDNnb = 0;
                hourKDSnb = 0;
            }
            else
            {
                double currentCellMoistureMassWeight;
                // Water mass in kg: soil types use the total dry weight, and landfill types use
                // the waste dry weight only.
                if (cellBaseType == CellBaseTypes.Soil || cellBaseType == CellBaseTypes.ClosedSoil)
                {
                    currentCellMoistureMassWeight = moistureContent / 100 * totalDryWeight;
                }
                else
                {
                    currentCellMoistureMassWeight = moistureContent / 100 * wasteDryWeight;
                }

                double surface = model.CellSizeX * model.CellSizeY * 1000;

                hourKDCcho = DCcho * surface / currentCellMoistureMassWeight;
                hourKDHcho = DHcho * surface / currentCellMoistureMassWeight;
                hourKDOcho = DOcho * surface / currentCellMoistureMassWeight;
                hourKDAC = DAC * surface / currentCellMoistureMassWeight;
                hourKDNH3 = DNH3 * surface / currentCellMoistureMassWeight;
                hourKDSH2 = DSH2 * surface / currentCellMoistureMassWeight;
                hourKDCO2 = DCO2 * surface / currentCellMoistureMassWeight;
                hourKDH2 = DH2 * surface / currentCellMoistureMassWeight;
                hourKDCH4 = DCH4 * surface / currentCellMoistureMassWeight;
                hourKDN2 = DN2 * surface / currentCellMoistureMassWeight;
                hourKDO2 = DO2 * surface / currentCellMoistureMassWeight;
                hourKDCnb = DCnb * surface / currentCellMoistureMassWeight;
                hourKDHnb = DHnb * surface / currentCellMoistureMassWeight;
                hourKDOnb = DOnb * surface / currentCellMoistureMassWeight;
                hourKDNnb = DNnb * surface / currentCellMoistureMassWeight;
                hourKDSnb = DSnb * surface / currentCellMoistureMassWeight;
            }
        }

        /// <summary>
        /// One biodegradation step. Hydrolysis removes solid mass from the readily and slowly pools
        /// and drags non-biodegradable solid along by DraggingFactor. The losses become dissolved
        /// intermediates, acetate, ammonia, sulphide and dissolved non-biodegradable matter.
        /// Acetogenesis and methanogenesis then produce carbon dioxide, hydrogen and methane, which
        /// are split between the dissolved and gas phases; whatever the pores cannot hold is
        /// released and booked in the daily trace.
        /// </summary>
        public void UpdateElementsCompositionByBiodegradation(DateTime day)
        {
            // parámetros de tasas iniciales
            double currentKf = 1;
            double solidReadilyBiodegradableWeight = Crb + Hrb + Orb + Nrb + Srb;
            double solidSlowlyBiodegradableWeight = Csb + Hsb + Osb + Nsb + Ssb;
            double solidNonBiodegradableWeight = Cnb + Hnb + Onb + Nnb + Snb;

            // Relative moisture between the hygroscopic limit (0) and saturation (100). Example:
            // saturation 60, limit 10 and moisture 35 give 100 - 25 / 50 * 100 = 50.
            double residualMoistureContent = ResidualMoisture * (HygroscopicMoisture / 100.0);
            double currentMoistureContent = 100 - ((SaturationMoisture - MoistureContent) / (SaturationMoisture - residualMoistureContent) * 100);
            // The curve value is in percent and is scaled here to a fraction.
            double moistureCurveValue = this.MoistureHydrolysisCurve.GetYValue(currentMoistureContent) / 100;
            // Temperature factors for hydrolysis and methanogenesis; acetogenesis uses its base
            // rate unscaled.
            double temperatureCurveValue = Temperature / (60 * (1 + Math.Exp(Temperature / 4 - 18)));
            double methanogenesisTemperatureCurveValue = (Math.Exp(0.08 * Temperature) - Math.Exp(0.05 * Temperature)) / (10.2745 * (1 + Math.Exp(0.45 * (Temperature - 40))));

            double currentReadilyHydrolisis = ReadilyHydrolisisRate * moistureCurveValue * temperatureCurveValue;
            double currentSlowlyHydrolisis = SlowlyHydrolisisRate * moistureCurveValue * temperatureCurveValue;
            double currentAcetogenesis = AcetogenesisRate;
            double currentAMethanogenesis = AMethanogenesisRate * methanogenesisTemperatureCurveValue;
            double currentHMethanogenesis = HMethanogenesisRate * methanogenesisTemperatureCurveValue;
            double intermediateCarbon = IntermediateCarbonFraction;
            double hydrolisisCarbon = HydrolisisCarbonFraction;
            double acetogenesisCarbon = AcetogenesisCarbonFraction;
            double draggingFactor = DraggingFactor;

            // nuevos parámetros a actualizar
            double deltaCrb = 0;
            double deltaHrb = 0;
            double deltaOrb = 0;
            double deltaNrb = 0;
            double deltaSrb = 0;

            double deltaCsb = 0;
            double deltaHsb = 0;
            double deltaOsb = 0;
            double deltaNsb = 0;
            double deltaSsb = 0;

            double deltaCnb = 0;
            double deltaHnb = 0;
            double deltaOnb = 0;
            double deltaNnb = 0;
            double deltaSnb = 0;

            // Age in whole days since filling. Each process waits until the age exceeds its lag.
            int currentDay = (day - FilledDate).Days;

            if (currentDay > ReadilyHydrolisisTime)
            {
                // Loss is -X * r / (1 + r / 2). Example: with r = 0.1, 0.1 / 1.05, or 9.52 %, of
                // each element leaves the pool this step.
                deltaCrb = -(Crb * currentReadilyHydrolisis * currentKf) / (1 + currentReadilyHydrolisis * currentKf / 2);
                deltaHrb = -(Hrb * currentReadilyHydrolisis * currentKf) / (1 + currentReadilyHydrolisis * currentKf / 2);
                deltaOrb = -(Orb * currentReadilyHydrolisis * currentKf) / (1 + currentReadilyHydrolisis * currentKf / 2);
                deltaNrb = -(Nrb * currentReadilyHydrolisis * currentKf) / (1 + currentReadilyHydrolisis * currentKf / 2);
                deltaSrb = -(Srb * currentReadilyHydrolisis * currentKf) / (1 + currentReadilyHydrolisis * currentKf / 2);
                // Non-biodegradable solid is dragged along in proportion to the hydrolyzed mass.
                deltaCnb = draggingFactor * deltaCrb;
                deltaHnb = draggingFactor * deltaHrb;
                deltaOnb = draggingFactor * deltaOrb;
                deltaNnb = draggingFactor * deltaNrb;
                deltaSnb = draggingFactor * deltaSrb;
            }

            if (currentDay > SlowlyHydrolisisTime)
            {
                deltaCsb = -(Csb * currentSlowlyHydrolisis * currentKf) / (1 + currentSlowlyHydrolisis * currentKf / 2);
                deltaHsb = -(Hsb * currentSlowlyHydrolisis * currentKf) / (1 + currentSlowlyHydrolisis * currentKf / 2);
                deltaOsb = -(Osb * currentSlowlyHydrolisis * currentKf) / (1 + currentSlowlyHydrolisis * currentKf / 2);
                deltaNsb = -(Nsb * currentSlowlyHydrolisis * currentKf) / (1 + currentSlowlyHydrolisis * currentKf / 2);
                deltaSsb = -(Ssb * currentSlowlyHydrolisis * currentKf) / (1 + currentSlowlyHydrolisis * currentKf / 2);

                deltaCnb += draggingFactor * deltaCsb;
                deltaHnb += draggingFactor * deltaHsb;
                deltaOnb += draggingFactor * deltaOsb;
                deltaNnb += draggingFactor * deltaNsb;
                deltaSnb += draggingFactor * deltaSsb;
            }

            // The dragged loss cannot exceed what is left in each non-biodegradable pool.
            if (Math.Abs(deltaCnb) > Cnb) deltaCnb = -Cnb;
            if (Math.Abs(deltaHnb) > Hnb) deltaHnb = -Hnb;
            if (Math.Abs(deltaOnb) > Onb) deltaOnb = -Onb;
            if (Math.Abs(deltaNnb) > Nnb) deltaNnb = -Nnb;
            if (Math.Abs(deltaSnb) > Snb) deltaSnb = -Snb;

            double deltaSRB = deltaCrb + deltaHrb + deltaOrb + deltaNrb + deltaSrb;
            double deltaSSB = deltaCsb + deltaHsb + deltaOsb + deltaNsb + deltaSsb;
            double deltaSNB = deltaCnb + deltaHnb + deltaOnb + deltaNnb + deltaSnb;

            // Total solid lost, as a positive number; UpdateSettlement reads it.
            HydrolizedComponentsWeight = -(deltaSRB + deltaSSB + deltaSNB);

            // Landfill dry weights drop by the lost mass while the water mass stays the same, so
            // the moisture percentage rises. For example, 40 % of 1000 kg becomes 40 * 1000 / 990
            // = 40.40 % of 990 kg, capped at saturation. Soil dry weights are left unchanged.
            if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
            {
                double initialWasteDryWeight = WasteDryWeight;

                TotalDryWeight += deltaSRB + deltaSSB + deltaSNB;
                WasteDryWeight += deltaSRB + deltaSSB + deltaSNB;
                double newMoistureContentValue = MoistureContent * initialWasteDryWeight / WasteDryWeight;
                if (newMoistureContentValue > SaturationMoisture)
                {
                    newMoistureContentValue = SaturationMoisture;
                }
                MoistureContent = newMoistureContentValue;
            }

            // Pool updates go through the setters, which reject a negative result beyond
            // round-off.
            Crb += deltaCrb;
            Hrb += deltaHrb;
            Orb += deltaOrb;
            Nrb += deltaNrb;
            Srb += deltaSrb;
            Csb += deltaCsb;
            Hsb += deltaHsb;
            Osb += deltaOsb;
            Nsb += deltaNsb;
            Ssb += deltaSsb;
            Cnb += deltaCnb;
            Hnb += deltaHnb;
            Onb += deltaOnb;
            Nnb += deltaNnb;
            Snb += deltaSnb;

            solidReadilyBiodegradableWeight += deltaSRB;
            solidSlowlyBiodegradableWeight += deltaSSB;
            solidNonBiodegradableWeight += deltaSNB;

            // k1rb, k2rb and k3rb are the intermediate carbon, oxygen and hydrogen gained from
            // hydrolysis minus what acetogenesis consumes, using the same 1 + rate / 2
            // denominator.
            double k1rb = (-intermediateCarbon * deltaCrb + -intermediateCarbon * deltaCsb - currentAcetogenesis * DCcho * currentKf) / (1 + currentAcetogenesis * currentKf / 2);
            double k2rb = (-deltaOrb - (-2 + 2 * intermediateCarbon + hydrolisisCarbon) * 16 / 12 * deltaCrb + -deltaOsb - (-2 + 2 * intermediateCarbon + hydrolisisCarbon) * 16 / 12 * deltaCsb - currentAcetogenesis * DOcho * currentKf) / (1 + currentAcetogenesis * currentKf / 2);
            double k3rb = (-molErb * deltaSRB - molEsb * deltaSSB - currentAcetogenesis * DHcho * currentKf) / (1 + currentAcetogenesis * currentKf / 2);
            // These locals shadow the fields of the same name and hold half-step values used only
            // for the acetogenesis split. The fields change only through the DCcho, DOcho and
            // DHcho setters below.
            double dCcho = DCcho + k1rb / 2;
            if (dCcho < 0) dCcho = 0;
            double dOcho = DOcho + k2rb / 2;
            if (dOcho < 0) dOcho = 0;
            double dHcho = DHcho + k3rb / 2;
            if (dHcho < 0) dHcho = 0;

            // temp2 is the hydrogen surplus of the half-step intermediates. A non-negative surplus
            // splits carbon by acetogenesisCarbon; a negative one is set to 0, and both products
            // come from the oxygen-hydrogen balance instead.
            double temp2 = (4 * (1 - acetogenesisCarbon) * dCcho + dHcho - 2 * dOcho) / 2;
            double hydrogenProductionFromHydrogenatedGaseous = 0;
            double methaneProductionFromHydrogenatedGaseous = 0;
            if (temp2 >= 0)
            {
                methaneProductionFromHydrogenatedGaseous = (acetogenesisCarbon / 2) * dCcho;
                hydrogenProductionFromHydrogenatedGaseous = (1 - acetogenesisCarbon) * dCcho;
            }
            else
            {
                temp2 = 0;
                methaneProductionFromHydrogenatedGaseous = dCcho / 2 - (2 * dOcho - dHcho) / 8;
                hydrogenProductionFromHydrogenatedGaseous = (2 * dOcho - dHcho) / 4;
            }

            double k5rb;
            // Acetate is consumed by methanogenesis only after MethanogenesisTime; before that it
            // only accumulates.
            if (currentDay > MethanogenesisTime)
            {
                k5rb = (-(hydrolisisCarbon / 2 * deltaCrb) - hydrolisisCarbon / 2 * deltaCsb + methaneProductionFromHydrogenatedGaseous * currentAcetogenesis * currentKf - DAC * currentAMethanogenesis * currentKf) / (1 + currentAMethanogenesis * currentKf / 2);
            }
            else
            {
                k5rb = (-(hydrolisisCarbon / 2 * deltaCrb) - hydrolisisCarbon / 2 * deltaCsb + methaneProductionFromHydrogenatedGaseous * currentAcetogenesis * currentKf);
            }

            // Half-step acetate, used below for carbon dioxide and methane production.
            double intermediateAcetate = DAC + k5rb / 2;
            // Nitrogen and sulphur from both pools become ammonia and sulphide, and dragged
            // non-biodegradable solid becomes dissolved non-biodegradable mass.
            double k6rb = -deltaNrb - deltaNsb;
            double k7rb = -deltaSrb - deltaSsb;
            double k8rb = -deltaCnb;
            double k9rb = -deltaHnb;
            double k10rb = -deltaOnb;
            double k11rb = -deltaNnb;
            double k12rb = -deltaSnb;

            // Dissolved totals are clamped at 0 before passing through their setters.
            DCcho = (DCcho + k1rb < 0) ? 0 : DCcho + k1rb;
            DOcho = (DOcho + k2rb < 0) ? 0 : DOcho + k2rb;
            DHcho = (DHcho + k3rb < 0) ? 0 : DHcho + k3rb;
            DAC = (DAC + k5rb < 0) ? 0 : DAC + k5rb;
            DNH3 = (DNH3 + k6rb < 0) ? 0 : DNH3 + k6rb;
            DSH2 = (DSH2 + k7rb < 0) ? 0 : DSH2 + k7rb;
            DCnb = (DCnb + k8rb < 0) ? 0 : DCnb + k8rb;
            DHnb = (DHnb + k9rb < 0) ? 0 : DHnb + k9rb;
            DOnb = (DOnb + k10rb < 0) ? 0 : DOnb + k10rb;
            DNnb = (DNnb + k11rb < 0) ? 0 : DNnb + k11rb;
            DSnb = (DSnb + k12rb < 0) ? 0 : DSnb + k12rb;

            #region gas
            // Gas part. Water and saturation are expressed as volume fractions, as in
            // InitializeElementsComposition; this divides by WasteVolume, which is 0 for soil
            // types.
            double currentCellMoistureMass = MoistureContent / 1000 * WasteDryWeight / WasteVolume / 100;
            double maximumCellMoistureMass = SaturationMoisture / 1000 * WasteDryWeight / WasteVolume / 100;
            double currentCellMaximumMoistureMassDif = maximumCellMoistureMass - currentCellMoistureMass;

            double R = 0.082057;
            double T = Temperature + 273;
            // Per-species partition constants divided by R * T. Each species splits between
            // dissolved and gas in the ratio porosity / (water fraction * constant).
            double PMO2 = 0.0308 / (R * T);
            double PMN2 = 0.0162 / (R * T);
            double PMCO2 = 0.829 / (R * T);
            double PMH2 = 0.0192 / (R * T);
            double PMCH4 = 0.0315 / (R * T);
            // liquidMass sums the gas-phase masses, each divided by its divisor; dissolvedMass
            // does the same for the dissolved gases.
            double liquidMass = GH2 / 2 + GCO2 / 44 + GCH4 / 16 + GN2 / 28 + GO2 / 32;
            double dissolvedMass = DCO2 / 44 + DH2 / 2 + DCH4 / 16 + DN2 / 28 + DO2 / 32;

            // Hydrogen produced this step from the pools' A values and the acetogenesis surplus.
            double DH2header = (-molArb * deltaSRB - molAsb * deltaSSB + temp2 * currentAcetogenesis * currentKf) * 2;
            // Hydrogen consumed by hydrogen methanogenesis, capped at all the hydrogen available.
            double k5rg = (DH2 * (2 + currentCellMaximumMoistureMassDif / (PMH2 * currentCellMoistureMass)) + GH2 + DH2header) / (2 * (1 + currentHMethanogenesis * currentKf / 2 + currentCellMaximumMoistureMassDif / (PMH2 * currentCellMoistureMass))) * currentHMethanogenesis * currentKf;
            if (k5rg > GH2 + DH2 + DH2header)
            {
                k5rg = GH2 + DH2 + DH2header;
            }

            // Net carbon dioxide. If it is negative it is set to 0, and hydrogen consumption is
            // recomputed from the carbon dioxide available instead.
            double k1rg = -(1 - hydrolisisCarbon - intermediateCarbon) * deltaCrb / 12 * 44 - (1 - hydrolisisCarbon - intermediateCarbon) * deltaCsb / 12 * 44 + hydrogenProductionFromHydrogenatedGaseous * currentAcetogenesis / 12 * 44 * currentKf + currentAMethanogenesis * intermediateAcetate / 60 * 44 * currentKf - k5rg / 4 * 44 / 2;
            if (k1rg < 0)
            {
                k1rg = 0;
                k5rg = (-(1 - hydrolisisCarbon - intermediateCarbon) * deltaCrb / 12 * 44 - (1 - hydrolisisCarbon - intermediateCarbon) * deltaCsb / 12 * 44 + hydrogenProductionFromHydrogenatedGaseous * currentAcetogenesis / 12 * 44 * currentKf + currentAMethanogenesis * intermediateAcetate / 60 * 44 * currentKf) * 2 * 4 / 44;
            }
            // Net hydrogen, methane and total moles made; oxygen and nitrogen are not produced,
            // since k4rg and k6rg are 0.
            double k2rg = DH2header - k5rg;
            double k3rg = (intermediateAcetate / 60 * currentAMethanogenesis * currentKf + k5rg / 4 / 2) * 16;
            double k4rg = 0;
            double k6rg = 0;
            double k7rg = k2rg / 2 + k1rg / 44 + k3rg / 16 + k6rg / 28 + k4rg / 32;
            // Per-species totals after production, dissolved plus gas; newLiquidMass4 is their sum
            // in mole units.
            double newLiquidMolarWeight = DH2 + GH2 + k2rg;
            double newLiquidMassWeight = GCO2 + DCO2 + k1rg;
            double newLiquidMass = GCH4 + DCH4 + k3rg;
            double newLiquidMass2 = GO2 + DO2 + k4rg;
            double newLiquidMass3 = GN2 + DN2 + k6rg;
            double newLiquidMass4 = newLiquidMolarWeight / 2 + newLiquidMassWeight / 44 + newLiquidMass / 16 + newLiquidMass2 / 32 + newLiquidMass3 / 28;

            // k8rg is the amount the pores and water cannot hold. With no production and no gas it
            // is minus the pore capacity, so nothing is released.
            double k8rg;
            if (k7rg == 0 && liquidMass == 0)
            {
                k8rg = -(currentCellMaximumMoistureMassDif * WasteVolume / (R * T));
            }
            else
            {
                k8rg = k7rg + liquidMass + dissolvedMass - currentCellMaximumMoistureMassDif * WasteVolume / (R * T) - currentCellMoistureMass * WasteVolume / (R * T) * (newLiquidMassWeight / newLiquidMass4 * (PMCO2 / 88) + newLiquidMolarWeight / newLiquidMass4 * (PMH2 / 4) + newLiquidMass / newLiquidMass4 * (PMCH4 / 32) + newLiquidMass3 / newLiquidMass4 * (PMN2 / 56) + newLiquidMass2 / newLiquidMass4 * (PMO2 / 64));
            }

            double kPHGasBalance1 = 0;
            double kPHGasBalance2 = 0;
            double kPHGasBalance3 = 0;
            double kPHGasBalance4 = 0;
            double kPHGasBalance5 = 0;

            // Gas is released only when there is gas and an excess, and each species leaves in
            // proportion to its share.
            if (newLiquidMass4 > 0 && k8rg >= 0)
            {
                kPHGasBalance1 = newLiquidMolarWeight * k8rg / newLiquidMass4;
                kPHGasBalance2 = newLiquidMassWeight * k8rg / newLiquidMass4;
                kPHGasBalance3 = newLiquidMass * k8rg / newLiquidMass4;
                kPHGasBalance4 = newLiquidMass2 * k8rg / newLiquidMass4;
                kPHGasBalance5 = newLiquidMass3 * k8rg / newLiquidMass4;
            }

            // What remains of each species is split between dissolved and gas by the
            // porosity-to-water ratio; with zero water this divides by zero.
            DH2 = (newLiquidMolarWeight - kPHGasBalance1) / (1 + currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMH2));
            DCO2 = (newLiquidMassWeight - kPHGasBalance2) / (1 + currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMCO2));
            DCH4 = (newLiquidMass - kPHGasBalance3) / (1 + currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMCH4));
            DN2 = (newLiquidMass3 - kPHGasBalance5) / (1 + currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMN2));
            DO2 = (newLiquidMass2 - kPHGasBalance4) / (1 + currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMO2));
            GH2 = DH2 * currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMH2);
            GCO2 = DCO2 * currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMCO2);
            GCH4 = DCH4 * currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMCH4);
            GO2 = DO2 * currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMO2);
            GN2 = DN2 * currentCellMaximumMoistureMassDif / (currentCellMoistureMass * PMN2);
            #endregion

            // Adds to the daily totals of released and generated gases, and sets per-cell values
            // for traced cells.
            if (Model.TraceDay)
            {
                Model.CurrentModelDay.ReleasedMethane += kPHGasBalance3;
                Model.CurrentModelDay.ReleasedCarbonDioxide += kPHGasBalance2;
                Model.CurrentModelDay.ReleasedHydrogen += kPHGasBalance1;
                Model.CurrentModelDay.ReleasedOxygen += kPHGasBalance4;
                Model.CurrentModelDay.ReleasedNitrogen += kPHGasBalance5;
                Model.CurrentModelDay.GeneratedMethane += k3rg;
                Model.CurrentModelDay.GeneratedCarbonDioxide += k1rg;
                Model.CurrentModelDay.GeneratedHydrogen += k2rg;

                if (Model.TraceDayCell && IsTraceCell)
                {
                    Model.CurrentModelDay.Cells[CellID].ReleasedMethane = kPHGasBalance3;
                    Model.CurrentModelDay.Cells[CellID].ReleasedCarbonDioxide = kPHGasBalance2;
                    Model.CurrentModelDay.Cells[CellID].ReleasedHydrogen = kPHGasBalance1;
                    Model.CurrentModelDay.Cells[CellID].ReleasedOxygen = kPHGasBalance4;
                    Model.CurrentModelDay.Cells[CellID].ReleasedNitrogen = kPHGasBalance5;
                    Model.CurrentModelDay.Cells[CellID].GeneratedMethane = k3rg;
                    Model.CurrentModelDay.Cells[CellID].GeneratedCarbonDioxide = k1rg;
                    Model.CurrentModelDay.Cells[CellID].GeneratedHydrogen = k2rg;
                }
            }
        }

        /// <summary>
        /// Moves dissolved mass with a water depth: each component leaves the source as flow *
        /// hourKD. Inner flows add the mass to the target and refresh the target's constants. All
        /// other kinds build a LeachateContent record and send it to the LCS, stream and per-cell
        /// traces, to leachate storage for collected water, and to the day's collected total.
        /// </summary>
        public void UpdateElementsCompositionByFlow(LeachateFlowType flowType, Cell sourceCell, Cell targetCell, double flow)
        {
            double tempDCcho = 0;
            double tempDHcho = 0;
            double tempDOcho = 0;
            double tempDAC = 0;
            double tempDNH3 = 0;
            double tempDSH2 = 0;
            double tempDCO2 = 0;
            double tempDH2 = 0;
            double tempDCH4 = 0;
            double tempDN2 = 0;
            double tempDO2 = 0;
            double tempDCnb = 0;
            double tempDHnb = 0;
            double tempDOnb = 0;
            double tempDNnb = 0;
            double tempDSnb = 0;

            // Negative bottom leakage or lateral seepage means water entering from outside. It
            // brings no dissolved mass, and the source is left unchanged.
            if (flow < 0 && (flowType == LeachateFlowType.BottomLeakage || flowType == LeachateFlowType.LateralSeepage))
            {
                tempDCcho = 0;
                tempDHcho = 0;
                tempDOcho = 0;
                tempDAC   = 0;
                tempDNH3  = 0;
                tempDSH2  = 0;
                tempDCO2  = 0;
                tempDH2   = 0;
                tempDCH4  = 0;
                tempDN2   = 0;
                tempDO2   = 0;
                tempDCnb  = 0;
                tempDHnb  = 0;
                tempDOnb  = 0;
                tempDNnb  = 0;
                tempDSnb  = 0;
            }
            else
            {
                // Uses the source's cached constants, so they must reflect its current water; the
                // source's own constants are not refreshed here.
                tempDCcho = flow * sourceCell.hourKDCcho;
                tempDHcho = flow * sourceCell.hourKDHcho;
                tempDOcho = flow * sourceCell.hourKDOcho;
                tempDAC   = flow * sourceCell.hourKDAC;
                tempDNH3  = flow * sourceCell.hourKDNH3;
                tempDSH2  = flow * sourceCell.hourKDSH2;
                tempDCO2  = flow * sourceCell.hourKDCO2;
                tempDH2   = flow * sourceCell.hourKDH2;
                tempDCH4  = flow * sourceCell.hourKDCH4;
                tempDN2   = flow * sourceCell.hourKDN2;
                tempDO2   = flow * sourceCell.hourKDO2;
                tempDCnb  = flow * sourceCell.hourKDCnb;
                tempDHnb  = flow * sourceCell.hourKDHnb;
                tempDOnb  = flow * sourceCell.hourKDOnb;
                tempDNnb  = flow * sourceCell.hourKDNnb;
                tempDSnb  = flow * sourceCell.hourKDSnb;
            }

            sourceCell.DCcho -= tempDCcho;
            sourceCell.DHcho -= tempDHcho;
            sourceCell.DOcho -= tempDOcho;
            sourceCell.DAC   -= tempDAC;
            sourceCell.DNH3  -= tempDNH3;
            sourceCell.DSH2  -= tempDSH2;
            sourceCell.DCO2  -= tempDCO2;
            sourceCell.DH2   -= tempDH2;
            sourceCell.DCH4  -= tempDCH4;
            sourceCell.DN2   -= tempDN2;
            sourceCell.DO2   -= tempDO2;
            sourceCell.DCnb  -= tempDCnb;
            sourceCell.DHnb  -= tempDHnb;
            sourceCell.DOnb  -= tempDOnb;
            sourceCell.DNnb  -= tempDNnb;
            sourceCell.DSnb  -= tempDSnb;

            if (flowType == LeachateFlowType.Inner)
            {
                targetCell.DCcho += tempDCcho;
                targetCell.DHcho += tempDHcho;
                targetCell.DOcho += tempDOcho;
                targetCell.DAC   += tempDAC;
                targetCell.DNH3  += tempDNH3;
                targetCell.DSH2  += tempDSH2;
                targetCell.DCO2  += tempDCO2;
                targetCell.DH2   += tempDH2;
                targetCell.DCH4  += tempDCH4;
                targetCell.DN2   += tempDN2;
                targetCell.DO2   += tempDO2;
                targetCell.DCnb  += tempDCnb;
                targetCell.DHnb  += tempDHnb;
                targetCell.DOnb  += tempDOnb;
                targetCell.DNnb  += tempDNnb;
                targetCell.DSnb  += tempDSnb;
                // The target's concentrations have changed, so its constants are recomputed at
                // once; a later flow out of the target in the same hour uses them.
                targetCell.InitializeHourElementsConstants();
            }

            if (flowType != LeachateFlowType.Inner)
            {
                LeachateContent leachateFlow = new LeachateContent();
                // Depth in meters times CellSurface gives a volume, which is negative for inflow.
                leachateFlow.Volume = flow * this.Model.CellSurface;
                leachateFlow.Composition[Components.DCcho].Value = tempDCcho;
                leachateFlow.Composition[Components.DHcho].Value = tempDHcho;
                leachateFlow.Composition[Components.DOcho].Value = tempDOcho;
                leachateFlow.Composition[Components.DAC].Value = tempDAC;
                leachateFlow.Composition[Components.DNH3].Value = tempDNH3;
                leachateFlow.Composition[Components.DSH2].Value = tempDSH2;
                leachateFlow.Composition[Components.DCO2].Value = tempDCO2;
                leachateFlow.Composition[Components.DH2].Value = tempDH2;
                leachateFlow.Composition[Components.DCH4].Value = tempDCH4;
                leachateFlow.Composition[Components.DN2].Value = tempDN2;
                leachateFlow.Composition[Components.DO2].Value = tempDO2;
                leachateFlow.Composition[Components.DCnb].Value = tempDCnb;
                leachateFlow.Composition[Components.DHnb].Value = tempDHnb;
                leachateFlow.Composition[Components.DOnb].Value = tempDOnb;
                leachateFlow.Composition[Components.DNnb].Value = tempDNnb;
                leachateFlow.Composition[Components.DSnb].Value = tempDSnb;

                // Only collected water is booked per drain type, keyed by the source's LCS ID. In
                // the vertical-flow callers a positive collected amount needs an LCS, since
                // without one MaximumLCSCapacity is 0.
                if (Model.TraceDay && Model.TraceDayLCS && flowType == LeachateFlowType.Collected)
                {
                    int targetLCS = sourceCell.LCSType.LCSTypeID;
                    ModelDayLCS modelDayLCS = model.CurrentModelDay.LCSTypes[targetLCS];
                    modelDayLCS.Leachate.AddLeachate(leachateFlow);
                }

                // Each outgoing kind goes to its own daily stream.
                if (Model.TraceDay && Model.TraceDayStream && (flowType == LeachateFlowType.Collected || flowType == LeachateFlowType.LateralSeepage || flowType == LeachateFlowType.BottomLeakage))
                {
                    ModelDayStream modelDayStream = null;
                    switch (flowType)
                    {
                        case LeachateFlowType.Collected:
                            modelDayStream = model.CurrentModelDay.LeachateStreams[LeachateStreams.CollectedLeachate];
                            break;
                        case LeachateFlowType.LateralSeepage:
                            modelDayStream = model.CurrentModelDay.LeachateStreams[LeachateStreams.LateralSeepage];
                            break;
                        case LeachateFlowType.BottomLeakage:
                            modelDayStream = model.CurrentModelDay.LeachateStreams[LeachateStreams.BottomLeakage];
                            break;
                    }

                    modelDayStream.Leachate.AddLeachate(leachateFlow);
                }
                if (Model.TraceDay && Model.TraceDayCell && Model.TraceDayCellStream && sourceCell.IsTraceCell && (flowType == LeachateFlowType.Collected || flowType == LeachateFlowType.LateralSeepage || flowType == LeachateFlowType.BottomLeakage))
                {
                    ModelDayStream modelDayStream = null;
                    switch (flowType)
                    {
                        case LeachateFlowType.Collected:
                            modelDayStream = model.CurrentModelDay.Cells[sourceCell.CellID].LeachateStreams[LeachateStreams.CollectedLeachate];
                            break;
                        case LeachateFlowType.LateralSeepage:
                            modelDayStream = model.CurrentModelDay.Cells[sourceCell.CellID].LeachateStreams[LeachateStreams.LateralSeepage];
                            break;
                        case LeachateFlowType.BottomLeakage:
                            modelDayStream = model.CurrentModelDay.Cells[sourceCell.CellID].LeachateStreams[LeachateStreams.BottomLeakage];
                            break;
                    }

                    modelDayStream.Leachate.AddLeachate(leachateFlow);    
                }
                // Collected leachate enters storage only when storage is modeled, is being
                // evaluated, and is fed by the source's LCS type.
                if (flowType == LeachateFlowType.Collected && 
                    this.Model.HasLeachateStorage && Model.EvaluateLeachateStorage && 
                    this.Model.LeachateStorage.HasSourceLCS(sourceCell.LCSType.LCSTypeID))
                {
                    this.Model.LeachateStorage.AddLeachate(leachateFlow);
                }
                if (flowType == LeachateFlowType.Collected)
                {
                    // The day's collected total is kept as a depth, not as a volume.
                    this.Model.CollectedLeachateCurrentDay += flow;
                }


            }
        }

        /// <summary>
        /// Returns the cells a well of wellDepth layers reaches: this cell, then the cells below
        /// down to layer LayerID - (wellDepth - 1). Soil cells along the way are skipped but the
        /// walk continues, and the first non-cell element stops it. Example: depth 3 on layer 5
        /// checks layers 4 and 3; a depth of 1 or less returns only this cell.
        /// </summary>
        private CellCollection GetWellCells(int wellDepth)
        {
            CellCollection wellCells = new CellCollection();

            wellCells.Add(this);

            int x = this.Position.X;
            int y = this.Position.Y;
            int layerID = this.Layer.LayerID;

            for (int layerCount = 1; layerCount < wellDepth; layerCount++)
            {
                ModelElement modelElement = model.Positions[new Position3D(x, y, layerID - layerCount)];
                if (modelElement.Type == ModelElementTypes.Cell)
                {
                    if (modelElement.Cell.CellBaseType == CellBaseTypes.Landfill || modelElement.Cell.CellBaseType == CellBaseTypes.ClosedLandfill)
                    {
                        wellCells.Add(modelElement.Cell);
                    }
                }
                else
                {
                    break;
                }
            }

            return wellCells;
        }

        /// <summary>
        /// Takes RecirculationCapacity from leachate storage. Surface-spraying cells hold the
        /// volume for the next surface update, replacing any pending amount; other cells add it to
        /// their waste moisture at once. In both cases the dissolved mass is added to this cell
        /// immediately.
        /// </summary>
        public void RecirculateLeachate()
        {
            LeachateContent leachateFlow = model.LeachateStorage.ExtractLeachate(RecirculationCapacity);

            if (LRSOperationType != null && LRSOperationType.BaseType == LRSBaseTypes.SurfaceSpraying)
            {
                LastHourSurfaceRecirculation = leachateFlow.Volume;
            }
            else
            {
                double wasteDensity = WasteDryWeight / WasteVolume;
                // Volume to moisture points: 2 m3 on 100 m2 is 0.02 m, which in waste of density
                // 800 and thickness 2 adds 0.02 / 800 / 2 * 100 * 1000 = 1.25 points.
                MoistureContent += leachateFlow.Volume / this.model.CellSurface / wasteDensity / WasteThickness * 100 * 1000;

            }
                DCcho += leachateFlow.DCcho;
                DHcho += leachateFlow.DHcho;
                DOcho += leachateFlow.DOcho;
                DAC += leachateFlow.DAC;
                DNH3 += leachateFlow.DNH3;
                DSH2 += leachateFlow.DSH2;
                DCO2 += leachateFlow.DCO2;
                DH2 += leachateFlow.DH2;
                DCH4 += leachateFlow.DCH4;
                DN2 += leachateFlow.DN2;
                DO2 += leachateFlow.DO2;
                DCnb += leachateFlow.DCnb;
                DHnb += leachateFlow.DHnb;
                DOnb += leachateFlow.DOnb;
                DNnb += leachateFlow.DNnb;
                DSnb += leachateFlow.DSnb;

            // Recirculated leachate is traced for the day and for traced cells.
            if (Model.TraceDay)
            {
                if (Model.TraceDayStream)
                {
                    model.CurrentModelDay.LeachateStreams[LeachateStreams.RecirculatedLeachate].Leachate.AddLeachate(leachateFlow);
                }
                if (Model.TraceDayCell && Model.TraceDayCellStream && IsTraceCell)
                {
                    model.CurrentModelDay.Cells[CellID].LeachateStreams[LeachateStreams.RecirculatedLeachate].Leachate.AddLeachate(leachateFlow);
                }
            }
        }

        /// <summary>
        /// Pumps RecirculationCapacity out of this cell into leachate storage, takes the dissolved
        /// mass out using the cached per-depth constants, and traces the flow as extracted
        /// leachate.
        /// </summary>
        public void ExtractLeachate()
        {
            // Volume over area gives a depth: 2 m3 on 100 m2 is 0.02 m, which with a constant of 4
            // removes 0.08 kg.
            double leachateContentFactor = RecirculationCapacity / model.CellSurface;
            double tempDCcho = leachateContentFactor * hourKDCcho;
            double tempDHcho = leachateContentFactor * hourKDHcho;
            double tempDOcho = leachateContentFactor * hourKDOcho;
            double tempDAC   = leachateContentFactor * hourKDAC;
            double tempDNH3  = leachateContentFactor * hourKDNH3;
            double tempDSH2  = leachateContentFactor * hourKDSH2;
            double tempDCO2  = leachateContentFactor * hourKDCO2;
            double tempDH2   = leachateContentFactor * hourKDH2;
            double tempDCH4  = leachateContentFactor * hourKDCH4;
            double tempDN2   = leachateContentFactor * hourKDN2;
            double tempDO2   = leachateContentFactor * hourKDO2;
            double tempDCnb  = leachateContentFactor * hourKDCnb;
            double tempDHnb  = leachateContentFactor * hourKDHnb;
            double tempDOnb  = leachateContentFactor * hourKDOnb;
            double tempDNnb  = leachateContentFactor * hourKDNnb;
            double tempDSnb  = leachateContentFactor * hourKDSnb;

            LeachateContent leachateFlow = new LeachateContent();

            leachateFlow.Volume = RecirculationCapacity;
            leachateFlow.Composition[Components.DCcho].Value = tempDCcho;
            leachateFlow.Composition[Components.DHcho].Value = tempDHcho;
            leachateFlow.Composition[Components.DOcho].Value = tempDOcho;
            leachateFlow.Composition[Components.DAC].Value = tempDAC;
            leachateFlow.Composition[Components.DNH3].Value = tempDNH3;
            leachateFlow.Composition[Components.DSH2].Value = tempDSH2;
            leachateFlow.Composition[Components.DCO2].Value = tempDCO2;
            leachateFlow.Composition[Components.DH2].Value = tempDH2;
            leachateFlow.Composition[Components.DCH4].Value = tempDCH4;
            leachateFlow.Composition[Components.DN2].Value = tempDN2;
            leachateFlow.Composition[Components.DO2].Value = tempDO2;
            leachateFlow.Composition[Components.DCnb].Value = tempDCnb;
            leachateFlow.Composition[Components.DHnb].Value = tempDHnb;
            leachateFlow.Composition[Components.DOnb].Value = tempDOnb;
            leachateFlow.Composition[Components.DNnb].Value = tempDNnb;
            leachateFlow.Composition[Components.DSnb].Value = tempDSnb;

            double wasteDensity = WasteDryWeight / WasteVolume;
            // The change is converted the same way as the inflow side in RecirculateLeachate,
            // m³/m² → mm → % of dry weight.
            MoistureContent -= RecirculationCapacity / model.CellSurface / wasteDensity / WasteThickness * 100 * 1000;

            DCcho -= tempDCcho;
            DHcho -= tempDHcho;
            DOcho -= tempDOcho;
            DAC -= tempDAC;
            DNH3 -= tempDNH3;
            DSH2 -= tempDSH2;
            DCO2 -= tempDCO2;
            DH2 -= tempDH2;
            DCH4 -= tempDCH4;
            DN2 -= tempDN2;
            DO2 -= tempDO2;
            DCnb -= tempDCnb;
            DHnb -= tempDHnb;
            DOnb -= tempDOnb;
            DNnb -= tempDNnb;
            DSnb -= tempDSnb;

            // Storage receives the same record that is traced.
            model.LeachateStorage.AddLeachate(leachateFlow);

            if (Model.TraceDay)
            {
                if (Model.TraceDayStream)
                {
                    model.CurrentModelDay.LeachateStreams[LeachateStreams.ExtractedLeachate].Leachate.AddLeachate(leachateFlow);
                }
                if (Model.TraceDayCell && Model.TraceDayCellStream && IsTraceCell)
                {
                    model.CurrentModelDay.Cells[CellID].LeachateStreams[LeachateStreams.ExtractedLeachate].Leachate.AddLeachate(leachateFlow);
                }
            }
        }

        #endregion

        #region Settlements

        /// <summary>
        /// Load per unit area from this cell. The dissolved masses other than the dissolved gases,
        /// plus the dry weight (plus the cover for covered landfill cells), are divided by
        /// CellSurface, and the water weight per area is added. Example: 160000 kg on 100 m2 gives
        /// 1600, and 40 % water in 2 m at density 800 adds 640, for 2240.
        /// </summary>
        public double GetOverloadPressure()
        {
            double overloadPressure = 0;
            overloadPressure += DCcho;
            overloadPressure += DHcho;
            overloadPressure += DOcho;
            overloadPressure += DAC;
            overloadPressure += DNH3;
            overloadPressure += DSH2;
            overloadPressure += DCnb;
            overloadPressure += DHnb;
            overloadPressure += DOnb;
            overloadPressure += DNnb;
            overloadPressure += DSnb;

            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                overloadPressure += TotalDryWeight;
                overloadPressure /= this.Model.CellSurface;
                // Water weight per area: percent * thickness * density / 100.
                overloadPressure += MoistureContent * TotalThickness * TotalDensity / 100;
            }
            else
            {
                overloadPressure += WasteDryWeight;
                if (HasCover)
                {
                    overloadPressure += CoverDryWeight;
                }
                overloadPressure /= this.Model.CellSurface;
                overloadPressure += MoistureContent * WasteThickness * WasteDensity / 100;
                if (HasCover)
                {
                    overloadPressure += (CoverMoistureContent * CoverThickness * CoverDensity / 100);
                }
            }

            return overloadPressure;
        }

        /// <summary>
        /// Pressure at the middle of the cell: half of the cell's own load plus the full cover
        /// load. Example: an own load of 2240 gives 1120, plus the cover.
        /// </summary>
        public double GetAverageOverloadPressure()
        {
            double averageOverloadPressure = 0;
            averageOverloadPressure += DCcho;
            averageOverloadPressure += DHcho;
            averageOverloadPressure += DOcho;
            averageOverloadPressure += DAC;
            averageOverloadPressure += DNH3;
            averageOverloadPressure += DSH2;

            averageOverloadPressure += DCnb;
            averageOverloadPressure += DHnb;
            averageOverloadPressure += DOnb;
            averageOverloadPressure += DNnb;
            averageOverloadPressure += DSnb;

            double aop;

            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                averageOverloadPressure += TotalDryWeight;
                averageOverloadPressure /= this.Model.CellSurface;
                averageOverloadPressure += MoistureContent * TotalThickness * TotalDensity / 100;
                aop = averageOverloadPressure / 2;
            }
            else
            {
                averageOverloadPressure += WasteDryWeight;
                averageOverloadPressure /= this.Model.CellSurface;
                averageOverloadPressure += MoistureContent * WasteThickness * WasteDensity / 100;
                aop = averageOverloadPressure / 2;

                if (HasCover)
                {
                    double coverAverageOverloadPressure = CoverDryWeight / model.CellSurface + CoverMoistureContent * CoverThickness * CoverDensity / 100;
                    aop += coverAverageOverloadPressure;
                }
            }

            return aop;
        }

        /// <summary>
        /// Daily settlement. Primary settlement grows only when the average overload pressure
        /// exceeds its historical maximum, and secondary settlement follows the hydrolyzed mass of
        /// landfill types. Both are added to the carry-over from earlier days and limited by the
        /// unsaturated part of the cell; the rest carries forward. After settling, the cell gets
        /// new saturation and residual moisture, minimum moisture, preferential channels, thickness
        /// and conductivities. The method returns the settlement in meters.
        /// </summary>
        public double UpdateSettlement()
        {
            double currentCellThickness;
            double wasteDryWeight;
            double wasteDensity;
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                currentCellThickness = TotalThickness;
                wasteDryWeight = TotalDryWeight;
                wasteDensity = TotalDensity;
            }
            else
            {
                currentCellThickness = WasteThickness;
                // Adds the hydrolyzed mass back, restoring the landfill dry weight from before the
                // latest biodegradation step.
                wasteDryWeight = WasteDryWeight + HydrolizedComponentsWeight;
                wasteDensity = wasteDryWeight / WasteVolume;
            }

            hasLastDaySettlement = false;

            // Límite por estabilidad.
            double currentPrimarySettlement = RemainingPrimarySettlement;
            // Example: ratio 0.1, thickness 2 m and a pressure of 2000 over a maximum of 1000 add
            // 0.1 * 2 * log10(2) = 0.060 m.
            if (AverageOverloadPressure > MaximumAverageOverloadPressure)
            {
                currentPrimarySettlement += CompressionRatio * currentCellThickness * Math.Log10(AverageOverloadPressure / MaximumAverageOverloadPressure);
                MaximumAverageOverloadPressure = AverageOverloadPressure;
            }

            // Basado en el testeo de heterogeneidad de la cobertura
            double currentSecondarySettlement = RemainingSecondarySettlement;
            if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
            {
                // Example: a mass loss ratio of 1, 10 kg hydrolyzed out of 1000 kg, and a
                // thickness of 2 m add 0.02 m.
                currentSecondarySettlement += (MassLossRatio * HydrolizedComponentsWeight / wasteDryWeight) * currentCellThickness; // Se multiplica por el espesor de la celda para obtener la compresión en base de la celda.
            }

            double dailyPotentialPrimarySettlement = currentPrimarySettlement + currentSecondarySettlement;
            // The new settlement of this day, excluding carry-over, must not exceed the total
            // thickness.
            double totalSettlement = dailyPotentialPrimarySettlement - RemainingPrimarySettlement - RemainingSecondarySettlement;
            if (totalSettlement > TotalThickness)
            {
                throw new Exception("Daily potential settlement " + dailyPotentialPrimarySettlement.ToString() + " can't be higher than total thickness " + TotalThickness.ToString() + " in cell " + CellID.ToString());
            }

            if (dailyPotentialPrimarySettlement < 0)
            {
                throw new Exception("Potential settlement " + dailyPotentialPrimarySettlement.ToString() + " can't be lower than 0 in cell " + CellID.ToString());
            }

            // With no settlement the method returns before any other update.
            if (dailyPotentialPrimarySettlement == 0)
            {
                return 0;
            }

            // Allowed settlement equals the unsaturated part of the thickness: moisture 40 against
            // saturation 60 in 2 m allows 0.667 m.
            double hinchMaxLimit = (1 - MoistureContent / SaturationMoisture) * currentCellThickness;
            double dailyRealSettlement;
            double dailyRealPrimarySettlement;
            double dailyRealSecondarySettlement; // m base celda.

            if (dailyPotentialPrimarySettlement <= hinchMaxLimit)
            {
                dailyRealPrimarySettlement = currentPrimarySettlement;
                RemainingPrimarySettlement = 0;
                dailyRealSecondarySettlement = currentSecondarySettlement;
                RemainingSecondarySettlement = 0;
                dailyRealSettlement = dailyPotentialPrimarySettlement;
            }
            else
            {
                // Over the limit, both parts are scaled by the same ratio and the unused parts
                // carry over.
                dailyRealSettlement = hinchMaxLimit;
                dailyRealPrimarySettlement = currentPrimarySettlement * (dailyRealSettlement / dailyPotentialPrimarySettlement);
                dailyRealSecondarySettlement = currentSecondarySettlement * (dailyRealSettlement / dailyPotentialPrimarySettlement);
                RemainingPrimarySettlement = currentPrimarySettlement - dailyRealPrimarySettlement;
                RemainingSecondarySettlement = currentSecondarySettlement - dailyRealSecondarySettlement;
            }

            if (dailyRealSettlement > 0)
            {
                hasLastDaySettlement = true;
            }

            PrimarySettlement += dailyRealPrimarySettlement;
            SecondarySettlement += dailyRealSecondarySettlement;

            // La humedad de saturación se actualiza por disminución del espesor de la celda.
            double newCellSaturationMoisture = SaturationMoisture * (1 - dailyRealSettlement / currentCellThickness) +
                HydrolizedComponentsWeight * 1000 * 100 / (SolidDensity * this.Model.CellSurface * currentCellThickness * wasteDensity); // Espesor en base celda.
            // Saturation shrinks in proportion to the thickness lost and grows by the pore space
            // freed by hydrolyzed solid. The setter throws if it drops below the current moisture
            // by more than 1e-6.
            SaturationMoisture = newCellSaturationMoisture;

            // Acá se actualiza la humedad residual y el % de canales preferenciales.
            if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
            {
                // Residual moisture falls from its initial value toward the minimum as the maximum
                // pressure grows: initial 30, minimum 10 and an influence equal to the maximum
                // give 30 - 20 / 2 = 20. The setter then checks moisture against the new
                // hygroscopic limit.
                double newResidualMoisture = InitialResidualMoisture - (InitialResidualMoisture - MinimumResidualMoisture) / (1 + ResidualMoistureLoadInfluence / MaximumAverageOverloadPressure);
                if (newResidualMoisture < 0)
                {
                    newResidualMoisture = 0;
                }
                else if (newResidualMoisture > SaturationMoisture)
                {
                    newResidualMoisture = SaturationMoisture;
                }
                ResidualMoisture = newResidualMoisture;
            }

            // Valores de actualización de minimo y máximo del modelo impermeable.
            double minimumMoistureRelativeError = 0.01;
            double exponentValue = 2;
            // Recomputed with the impermeable formula for all cells, now that the limits have
            // changed.
            MinimumMoisture = Calculator.GetImpermeableModelMinimumMoisture(minimumMoistureRelativeError, exponentValue, ResidualMoisture, SaturationMoisture);

            // Durante la compresión los canales preferenciales disminuyen.
            if (CellBaseType == CellBaseTypes.Landfill || CellBaseType == CellBaseTypes.ClosedLandfill)
            {
                // The channel share shrinks with pressure by the same factor; an influence equal
                // to the maximum halves it.
                double newPreferentialChannelFraction = InitialPreferentialChanelsFraction * (1 - 1 / (1 + ResidualMoistureLoadInfluence / MaximumAverageOverloadPressure));
                if (newPreferentialChannelFraction < 0) newPreferentialChannelFraction = 0;
                PreferentialChanelsFraction = newPreferentialChannelFraction; 
            }
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                // The thickness loss is applied after the moisture limits were computed with the
                // pre-settlement thickness.
                TotalThickness -= dailyRealSettlement;
            }
            else
            {
                TotalThickness -= dailyRealSettlement;
                WasteThickness -= dailyRealSettlement;
            }

            double cellDensity;
            if (CellBaseType == CellBaseTypes.Soil || CellBaseType == CellBaseTypes.ClosedSoil)
            {
                cellDensity = TotalDensity;
            }
            else
            {
                cellDensity = WasteDensity;
            }

            // Correcion de Kv y Kh
            if (cellDensity > 0)
            {
                // Conductivities scale by exp(-0.0076 * density change) since the last settlement:
                // a density of 810 after 800 gives exp(-0.076), about 0.927.
                HorizontalHydraulicConductivity *= Math.Exp(-0.0076 * (cellDensity - ApparentSpecificWeight));
                VerticalHydraulicConductivity *= Math.Exp(-0.0076 * (cellDensity - ApparentSpecificWeight));
            }

            // Stores the new density so the next correction uses only the next change.
            ApparentSpecificWeight = cellDensity;

            return dailyRealSettlement;
        }
        #endregion

        #endregion
    }
}

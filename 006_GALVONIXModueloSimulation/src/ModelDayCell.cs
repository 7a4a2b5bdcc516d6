/*
 * Holds the simulated state of one landfill cell on one day, together with a collection keyed by
 * cell ID. A ModelDayCell is created with a date and a cell ID. Every number starts at zero and
 * the vertical flow model is FreeDrainage, and when Model.TraceDayCellStream is set, five zeroed
 * leachate stream records are added. The simulation then reads and writes the cell's physical,
 * chemical, settlement and conductivity values through plain properties. ModelDayCellCollection
 * keys these records by CellID and can be pre-filled with one record per traced ID, which is how
 * ModelDay builds its Cells when cell tracing is on. Identity, hashing and display rest on the
 * cell ID alone, not on the date.
 */
using System;
using System.Collections.ObjectModel;
using GALVONIX.Modelling;

namespace GALVONIX.Moduelo.Simulation
{
    #region ModelDayCell Single

    /// <summary>
    /// Apart from Day and CellID, every member is a plain read/write property with no validation,
    /// so the callers keep ranges and keep the values consistent with each other.
    /// </summary>
    public class ModelDayCell
    {
        #region Attributes

        #region IDs

        /// <summary>
        /// Both are readonly. CellID is the key in ModelDayCellCollection and the basis of Equals
        /// and GetHashCode, so it must not change once the record is stored.
        /// </summary>
        private readonly DateTime day;
        private readonly int cellID;

        #endregion IDs

        #region Physicochemical

        #region Physical

        /// <summary>
        /// These start at zero and the setters take any double, so, for instance, a TopElevation
        /// below BottonElevation or a MoistureContent outside the residual-to-saturation range is
        /// stored as given.
        /// </summary>
        private double wasteDryWeight;
        private double bottonElevation;
        private double topElevation;
        private double residualMoisture;
        private double saturationMoisture;
        private double coverMoistureContent;
        private double moistureContent;
        private double surfaceWaterDepth;
        private double minimumMoisture;

        /// <summary>
        /// Holds which vertical flow model applies to this cell; the constructor starts it at
        /// FreeDrainage, and only the caller changes it.
        /// </summary>
        private VerticalFlowModels verticalFlowModel;
        private double moistureCurveValue;

        /// <summary>
        /// Vertical flow state is kept as two parallel sets of five values, this one and a twin
        /// prefixed Preferential below; each value is stored and read on its own, and nothing here
        /// copies one set into the other.
        /// </summary>
        private double verticalFlowTime;
        private double maximumGradientTime;
        private double maximumSaturationThickness;
        private double beta;
        private double saturationElevation;

        private double preferentialVerticalFlowTime;
        private double preferentialMaximumGradientTime;
        private double preferentialMaximumSaturationThickness;
        private double preferentialBeta;
        private double preferentialSaturationElevation;

        /// <summary>
        /// Starts false and changes only when a caller sets it.
        /// </summary>
        private bool isDrainFull;

        #endregion Physical

        #region Chemical

        //particulate
        private double cna;
        private double hna;
        private double ona;
        private double nna;
        private double sna;

        /// <summary>
        /// The particulate values come in four groups of five, each group using the same five
        /// leading letters; the constructor zeroes all twenty through their properties.
        /// </summary>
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

        //dissolved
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

        /// <summary>
        /// Named in parallel with the cnb to snb particulate group but stored separately; nothing
        /// in this class moves amounts between the two.
        /// </summary>
        private double dCnb;
        private double dHnb;
        private double dOnb;
        private double dNnb;
        private double dSnb;

        //generations
        private double gCO2;
        private double gH2;
        private double gCH4;
        private double gO2;
        private double gN2;

        //releases
        private double releasedMethane;
        private double releasedCarbonDioxide;
        private double releasedHydrogen;
        private double releasedOxygen;
        private double releasedNitrogen;

        /// <summary>
        /// Separate from the five g-prefixed values declared above; the class keeps both sets and
        /// never derives one from the other, so they can differ unless callers keep them in step.
        /// </summary>
        private double generatedMethane;
        private double generatedCarbonDioxide;
        private double generatedHydrogen;

        #endregion Chemical

        #endregion Physicochemical

        #region Streams

        /// <summary>
        /// The constructor always creates this collection and fills it only when
        /// Model.TraceDayCellStream is set; the setter can later replace it with any value, null
        /// included.
        /// </summary>
        private ModelDayStreamCollection leachateStreams = null;

        #endregion Streams

        #region Settlement

        /// <summary>
        /// Primary and secondary settlement each have a settled value and a remaining value. All
        /// start at zero, and no rule here ties the remaining amount to the settled one.
        /// </summary>
        private double primarySettlement;
        private double remainingPrimarySettlement;
        private double secondarySettlement;
        private double remainingSecondarySettlement;
        private double averageOverloadPressure;
        private double apparentSpecificWeight;

        #endregion Settlement

        #region Variables

        /// <summary>
        /// These start at zero and no range is enforced, so a channel fraction outside 0 to 1 or a
        /// negative conductivity is stored as given.
        /// </summary>
        private double preferentialChanelsFraction;
        private double horizontalHydraulicConductivity;
        private double verticalHydraulicConductivity;

        #endregion Variables

        #endregion Attributes

        #region Properties

        public DateTime Day
        {
            get { return day; }
        }

        public int CellID
        {
            get { return cellID; }
        }

        public double WasteDryWeight
        {
            get { return wasteDryWeight; }
            set { wasteDryWeight = value; }
        }

        public double BottonElevation
        {
            get { return bottonElevation; }
            set { bottonElevation = value; }
        }

        public double TopElevation
        {
            get { return topElevation; }
            set { topElevation = value; }
        }

        public double ResidualMoisture
        {
            get { return residualMoisture; }
            set { residualMoisture = value; }
        }

        public double SaturationMoisture
        {
            get { return saturationMoisture; }
            set { saturationMoisture = value; }
        }

        public double CoverMoistureContent
        {
            get { return coverMoistureContent; }
            set { coverMoistureContent = value; }
        }

        public double MoistureContent
        {
            get { return moistureContent; }
            set { moistureContent = value; }
        }

        public double SurfaceWaterDepth
        {
            get { return surfaceWaterDepth; }
            set { surfaceWaterDepth = value; }
        }

        public double MinimumMoisture
        {
            get { return minimumMoisture; }
            set { minimumMoisture = value; }
        }

        public VerticalFlowModels VerticalFlowModel
        {
            get { return verticalFlowModel; }
            set { verticalFlowModel = value; }
        }

        public double MoistureCurveValue
        {
            get { return moistureCurveValue; }
            set { moistureCurveValue = value; }
        }

        public double VerticalFlowTime
        {
            get { return verticalFlowTime; }
            set { verticalFlowTime = value; }
        }

        public double MaximumGradientTime
        {
            get { return maximumGradientTime; }
            set { maximumGradientTime = value; }
        }

        public double Beta
        {
            get { return beta; }
            set { beta = value; }
        }

        public double MaximumSaturationThickness
        {
            get { return maximumSaturationThickness; }
            set { maximumSaturationThickness = value; }
        }

        public double SaturationElevation
        {
            get { return saturationElevation; }
            set { saturationElevation = value; }
        }

        public double PreferentialVerticalFlowTime
        {
            get { return preferentialVerticalFlowTime; }
            set { preferentialVerticalFlowTime = value; }
        }

        public double PreferentialMaximumGradientTime
        {
            get { return preferentialMaximumGradientTime; }
            set { preferentialMaximumGradientTime = value; }
        }

        public double PreferentialMaximumSaturationThickness
        {
            get { return preferentialMaximumSaturationThickness; }
            set { preferentialMaximumSaturationThickness = value; }
        }

        public double PreferentialBeta
        {
            get { return preferentialBeta; }
            set { preferentialBeta = value; }
        }

        public double PreferentialSaturationElevation
        {
            get { return preferentialSaturationElevation; }
            set { preferentialSaturationElevation = value; }
        }

        public bool IsDrainFull
        {
            get { return isDrainFull; }
            set { isDrainFull = value; }
        }

        public double Cna
        {
            get { return cna; }
            set { cna = value; }
        }

        public double Crb
        {
            get { return crb; }
            set { crb = value; }
        }

        public double Csb
        {
            get { return csb; }
            set { csb = value; }
        }

        public double Cnb
        {
            get { return cnb; }
            set { cnb = value; }
        }

        public double Hna
        {
            get { return hna; }
            set { hna = value; }
        }

        public double Hrb
        {
            get { return hrb; }
            set { hrb = value; }
        }

        public double Hsb
        {
            get { return hsb; }
            set { hsb = value; }
        }

        public double Hnb
        {
            get { return hnb; }
            set { hnb = value; }
        }

        public double Ona
        {
            get { return ona; }
            set { ona = value; }
        }

        public double Orb
        {
            get { return orb; }
            set { orb = value; }
        }

        public double Osb
        {
            get { return osb; }
            set { osb = value; }
        }

        public double Onb
        {
            get { return onb; }
            set { onb = value; }
        }

        public double Nna
        {
            get { return nna; }
            set { nna = value; }
        }

        public double Nrb
        {
            get { return nrb; }
            set { nrb = value; }
        }

        public double Nsb
        {
            get { return nsb; }
            set { nsb = value; }
        }

        public double Nnb
        {
            get { return nnb; }
            set { nnb = value; }
        }

        public double Sna
        {
            get { return sna; }
            set { sna = value; }
        }

        public double Srb
        {
            get { return srb; }
            set { srb = value; }
        }

        public double Ssb
        {
            get { return ssb; }
            set { ssb = value; }
        }

        public double Snb
        {
            get { return snb; }
            set { snb = value; }
        }

        public double DCcho
        {
            get { return dCcho; }
            set { dCcho = value; }
        }

        public double DHcho
        {
            get { return dHcho; }
            set { dHcho = value; }
        }

        public double DOcho
        {
            get { return dOcho; }
            set { dOcho = value; }
        }

        public double DAC
        {
            get { return dAC; }
            set { dAC = value; }
        }

        public double DNH3
        {
            get { return dNH3; }
            set { dNH3 = value; }
        }

        public double DSH2
        {
            get { return dSH2; }
            set { dSH2 = value; }
        }

        public double DCO2
        {
            get { return dCO2; }
            set { dCO2 = value; }
        }

        public double DH2
        {
            get { return dH2; }
            set { dH2 = value; }
        }

        public double DCH4
        {
            get { return dCH4; }
            set { dCH4 = value; }
        }

        public double DN2
        {
            get { return dN2; }
            set { dN2 = value; }
        }

        public double DO2
        {
            get { return dO2; }
            set { dO2 = value; }
        }

        public double DCnb
        {
            get { return dCnb; }
            set { dCnb = value; }
        }

        public double DHnb
        {
            get { return dHnb; }
            set { dHnb = value; }
        }

        public double DOnb
        {
            get { return dOnb; }
            set { dOnb = value; }
        }

        public double DNnb
        {
            get { return dNnb; }
            set { dNnb = value; }
        }

        public double DSnb
        {
            get { return dSnb; }
            set { dSnb = value; }
        }

        public double GCO2
        {
            get { return gCO2; }
            set { gCO2 = value; }
        }

        public double GH2
        {
            get { return gH2; }
            set { gH2 = value; }
        }

        public double GCH4
        {
            get { return gCH4; }
            set { gCH4 = value; }
        }

        public double GO2
        {
            get { return gO2; }
            set { gO2 = value; }
        }

        public double GN2
        {
            get { return gN2; }
            set { gN2 = value; }
        }

        public double ReleasedMethane
        {
            get { return releasedMethane; }
            set { releasedMethane = value; }
        }

        public double ReleasedCarbonDioxide
        {
            get { return releasedCarbonDioxide; }
            set { releasedCarbonDioxide = value; }
        }

        public double ReleasedHydrogen
        {
            get { return releasedHydrogen; }
            set { releasedHydrogen = value; }
        }

        public double ReleasedOxygen
        {
            get { return releasedOxygen; }
            set { releasedOxygen = value; }
        }

        public double ReleasedNitrogen
        {
            get { return releasedNitrogen; }
            set { releasedNitrogen = value; }
        }

        public double GeneratedMethane
        {
            get { return generatedMethane; }
            set { generatedMethane = value; }
        }

        public double GeneratedCarbonDioxide
        {
            get { return generatedCarbonDioxide; }
            set { generatedCarbonDioxide = value; }
        }

        public double GeneratedHydrogen
        {
            get { return generatedHydrogen; }
            set { generatedHydrogen = value; }
        }

        public ModelDayStreamCollection LeachateStreams 
        {
            get { return leachateStreams; } 
            set { leachateStreams = value; }
        }

        public double PrimarySettlement
        {
            get { return primarySettlement; }
            set { primarySettlement = value; }
        }

        public double RemainingPrimarySettlement
        {
            get { return remainingPrimarySettlement; }
            set { remainingPrimarySettlement = value; }
        }

        public double SecondarySettlement
        {
            get { return secondarySettlement; }
            set { secondarySettlement = value; }
        }

        public double RemainingSecondarySettlement
        {
            get { return remainingSecondarySettlement; }
            set { remainingSecondarySettlement = value; }
        }

        public double AverageOverloadPressure
        {
            get { return averageOverloadPressure; }
            set { averageOverloadPressure = value; }
        }

        public double ApparentSpecificWeight
        {
            get { return apparentSpecificWeight; }
            set { apparentSpecificWeight = value; }
        }

        public double PreferentialChanelsFraction
        {
            get { return preferentialChanelsFraction; }
            set { preferentialChanelsFraction = value; }
        }

        public double HorizontalHydraulicConductivity
        {
            get { return horizontalHydraulicConductivity; }
            set { horizontalHydraulicConductivity = value; }
        }

        public double VerticalHydraulicConductivity
        {
            get { return verticalHydraulicConductivity; }
            set { verticalHydraulicConductivity = value; }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Creates a zeroed record for one cell on one day. For example, new ModelDayCell(d, 12)
        /// gives CellID 12 and Day d, with VerticalFlowModel FreeDrainage, IsDrainFull false and
        /// every double at 0.0. The stream collection is either empty or holds five zeroed streams,
        /// depending on Model.TraceDayCellStream.
        /// </summary>
        public ModelDayCell(DateTime day, int cellID)
        {
            this.day = day;
            this.cellID = cellID;

            wasteDryWeight = 0.0;
            bottonElevation = 0.0;
            topElevation = 0.0;
            residualMoisture = 0.0;
            saturationMoisture = 0.0;
            coverMoistureContent = 0.0;
            moistureContent = 0.0;
            surfaceWaterDepth = 0.0;
            minimumMoisture = 0.0;

            // Every new cell uses the FreeDrainage model until a caller assigns another, so a cell
            // read before any update is treated as free-draining.
            verticalFlowModel = VerticalFlowModels.FreeDrainage;
            moistureCurveValue = 0.0;

            verticalFlowTime = 0.0;
            maximumGradientTime = 0.0;
            maximumSaturationThickness = 0.0;
            beta = 0.0;
            saturationElevation = 0.0;

            preferentialVerticalFlowTime = 0.0;
            preferentialMaximumGradientTime = 0.0;
            preferentialMaximumSaturationThickness = 0.0;
            preferentialBeta = 0.0;
            preferentialSaturationElevation = 0.0;

            isDrainFull = false;

            #region Particulate

            // These go through the property setters rather than the fields; the setters only store
            // the value, so the effect is the same as the direct field writes above.
            Cna = 0.0;
            Crb = 0.0;
            Csb = 0.0;
            Cnb = 0.0;

            Hna = 0.0;
            Hrb = 0.0;
            Hsb = 0.0;
            Hnb = 0.0;

            Ona = 0.0;
            Orb = 0.0;
            Osb = 0.0;
            Onb = 0.0;

            Nna = 0.0;
            Nrb = 0.0;
            Nsb = 0.0;
            Nnb = 0.0;

            Sna = 0.0;
            Srb = 0.0;
            Ssb = 0.0;
            Snb = 0.0;

            #endregion Particulate

            #region Dissolved

            DCcho = 0.0;
            DHcho = 0.0;
            DOcho = 0.0;

            DAC = 0.0;
            DNH3 = 0.0;
            DSH2 = 0.0;

            DCO2 = 0.0;
            DH2 = 0.0;
            DCH4 = 0.0;
            DN2 = 0.0;
            DO2 = 0.0;

            DCnb = 0.0;
            DHnb = 0.0;
            DOnb = 0.0;
            DNnb = 0.0;
            DSnb = 0.0;

            // The g-prefixed values are zeroed here alongside the dissolved ones, even though they
            // are declared in a group of their own.
            GCO2 = 0.0;
            GH2 = 0.0;
            GCH4 = 0.0;
            GO2 = 0.0;
            GN2 = 0.0;

            #endregion Dissolved

            #region Releases

            releasedMethane = 0.0;
            releasedCarbonDioxide = 0.0;
            releasedHydrogen = 0.0;
            releasedOxygen = 0.0;
            releasedNitrogen = 0.0;
            generatedMethane = 0.0;
            generatedCarbonDioxide = 0.0;
            generatedHydrogen = 0.0;
            #endregion Releases

            #region Streams

            // Created before the trace check, so LeachateStreams is never null right after
            // construction, even with tracing off.
            leachateStreams = new ModelDayStreamCollection();

            // Adds one zeroed ModelDayStream for each kind listed, in this order, all dated to
            // this cell's day; with the flag off the collection stays empty.
            if (Model.TraceDayCellStream)
            {
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.BottomLeakage));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.CollectedLeachate));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.LateralSeepage));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.RecirculatedLeachate));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.ExtractedLeachate));
            }

            #endregion Streams

            #region Settlement

            primarySettlement = 0.0;
            remainingPrimarySettlement = 0.0;
            secondarySettlement = 0.0;
            remainingSecondarySettlement = 0.0;
            averageOverloadPressure = 0.0;
            apparentSpecificWeight = 0.0;

            #endregion Settlement

            #region Variables
            preferentialChanelsFraction = 0.0;
            verticalHydraulicConductivity = 0.0;
            horizontalHydraulicConductivity = 0.0;
            #endregion Variables
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Compares CellID only. Two records for the same cell on different days are equal, so a
        /// set or dictionary holding cells from several days treats them as the same entry.
        /// </summary>
        public override bool Equals(object obj)
        {
            ModelDayCell c = obj as ModelDayCell;
            if (c == null) return false;
            return object.Equals(this.CellID, c.CellID);
        }

        /// <summary>
        /// The cell ID itself is the hash, which matches Equals; records with different IDs get
        /// different hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return cellID;
        }

        /// <summary>
        /// Shows just the ID, for example "12" for cell 12, without the date.
        /// </summary>
        public override string ToString()
        {
            return cellID.ToString();
        }

        #endregion Methods
    }

    #endregion ModelDayCell Single

    #region ModelDayCell Collection

    /// <summary>
    /// Keyed by CellID. With int keys, the key indexer takes precedence over the inherited
    /// positional one, so this[12] finds the cell with ID 12, not the thirteenth item.
    /// </summary>
    public class ModelDayCellCollection : KeyedCollection<int, ModelDayCell>
    {
        #region Constructor

        public ModelDayCellCollection()
            : base()
        {
        }

        /// <summary>
        /// Pre-fills one zeroed ModelDayCell per traced ID, all on the given day, in array order.
        /// For example, day d with {3, 8} gives records keyed 3 and 8. An empty array gives an
        /// empty collection, a null array throws NullReferenceException in foreach, and {3, 3}
        /// throws ArgumentException on the second Add.
        /// </summary>
        public ModelDayCellCollection(DateTime day, int[] traceCells)
            : base()
        {
            foreach (int id in traceCells)
            {
                this.Add(new ModelDayCell(day, id));
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// CellID is readonly, so each stored key always stays in step with its item.
        /// </summary>
        protected override int GetKeyForItem(ModelDayCell item)
        {
            return item.CellID;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gives positional access: because this[i] on the collection means a lookup by ID,
        /// ByIndex[i] is how to reach the i-th item in insertion order. It returns this instance,
        /// not a copy.
        /// </summary>
        public Collection<ModelDayCell> ByIndex
        {
            get { return this; }
        }

        #endregion Properties
    }

    #endregion ModelDayCell Collection
}

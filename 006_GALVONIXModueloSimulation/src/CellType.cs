/*
 * Holds the parameters shared by every cell of one type: thickness, moisture limits, hydraulic
 * values, biodegradation values and settlement values. CellTemplate reads them to compute waste
 * thickness, and CreateCell copies them into each new cell, passing moisture values through
 * Calculator.GetDryMoisture and copying most others directly. Identity rests on the ID alone, and
 * only moisture content and density are range-checked when set.
 */
using System;

namespace GALVONIX.Moduelo.Simulation
{
    public class CellType
    {
        public const string DefaultMoistureHydrolysisCurve = "0 ^ 0 | 15 ^ 0 | 35 ^ 25 | 65 ^ 75 | 90 ^ 100 | 100 ^ 100";

        /// <summary>
        /// Sole basis for equality and hashing, the key in CellTypeCollection, and the name shown
        /// when none is set.
        /// </summary>
        private readonly int cellTypeID;
        private string name;
        /// <summary>
        /// Chooses the CreateCell branch: Soil and ClosedSoil cells take whole-layer soil values,
        /// and any other base type is set up as waste under cover.
        /// </summary>
        private CellBaseTypes cellBaseType;
        /// <summary>
        /// Subtracted from the layer thickness to give waste thickness; a value above the layer
        /// thickness makes CellTemplate.WasteThickness throw.
        /// </summary>
        private double coverThickness;
        /// <summary>
        /// Used as the soil moisture for soil cells and as the cover moisture for other cells.
        /// </summary>
        private double initialMoistureContent;
        /// <summary>
        /// Multiplied by the soil or cover volume in CreateCell to give a wet weight, which is then
        /// reduced to dry weight.
        /// </summary>
        private double initialDensity;
        /// <summary>
        /// These three become the cell's residual, capacity and saturation moisture after
        /// GetDryMoisture; saturation is then capped by density.
        /// </summary>
        private double initialResidualMoisture;
        private double initialCapacityMoisture;
        private double initialSaturationMoisture;
        /// <summary>
        /// Used only for non-soil cells, where they set the cover's moisture limits.
        /// </summary>
        private double coverResidualMoisture;
        private double coverCapacityMoisture;
        private double coverSaturationMoisture;
        /// <summary>
        /// An int, copied to the cell as is rather than converted like the other moisture values.
        /// </summary>
        private int hygroscopicMoisture;
        private double evaporationDepth;
        private double maximumInfiltrationRate;
        private double minimumInfiltrationRate;
        private double hortonParameter;
        private double maximumSurfaceAccumulation;
        private double horizontalHydraulicConductivity = 0.0;
        private double verticalHydraulicConductivity = 0.0;
        /// <summary>
        /// Becomes the cover's vertical conductivity for non-soil cells; soil cells get zero.
        /// </summary>
        private double verticalHydraulicConductivityCover = 0.0;
        /// <summary>
        /// Applied only to non-soil cells, and it also becomes the cell's initial channel fraction.
        /// </summary>
        private double preferentialChanelsFraction = 0.0;
        private double hydraulicConductivityRatio = 0.0;
        /// <summary>
        /// Converted with GetDryMoisture and copied to every cell, together with the load influence
        /// factor below.
        /// </summary>
        private double minimumResidualMoisture = 0.0;
        /// <summary>
        /// The times, rates and carbon fractions from here to acetogenesisCarbonFraction reach only
        /// non-soil cells.
        /// </summary>
        private int readilyHydrolisisTime;
        private int slowlyHydrolisisTime;
        private int methanogenesisTime;
        private double readilyHydrolisisRate;
        private double slowlyHydrolisisRate;
        private double acetogenesisRate;
        private double aMethanogenesisRate;
        private double hMethanogenesisRate;
        private double intermediateCarbonFraction;
        private double hydrolisisCarbonFraction;
        private double acetogenesisCarbonFraction;
        /// <summary>
        /// Text passed to MoistureHydrolysisCurve.AddPositions for each non-soil cell that
        /// CreateCell builds.
        /// </summary>
        private string moistureHydrolysisCurve;
        /// <summary>
        /// Compression and mass loss ratios are copied to every cell, whatever its base type.
        /// </summary>
        private double compressionRatio;
        private double massLossRatio;
        private double residualMoistureLoadInfluence;

        public int CellTypeID
        {
            get { return cellTypeID; }
        }

        /// <summary>
        /// Falls back to the ID as text when the name is null or empty, so ToString never returns
        /// an empty string.
        /// </summary>
        public string Name
        {
            get
            {
                if (name != null && name.Length > 0)
                    return name;
                else
                    return cellTypeID.ToString();
            }
            set
            {
                name = value;
            }
        }

        public CellBaseTypes CellBaseType
        {
            get { return cellBaseType; }
            set { cellBaseType = value; }
        }

        public double CoverThickness
        {
            get { return coverThickness; }
            set { coverThickness = value; }
        }

        public double InitialMoistureContent
        {
            get { return initialMoistureContent; }
            set
            {
                // Values below 0 or above 100 throw and leave the stored value unchanged.
                if (value < 0 || value > 100)
                    throw new ArgumentOutOfRangeException("initialMoistureContent", value, "The moisture content of a cell type must be between 0 and 100");
                initialMoistureContent = value;
            }
        }

        public double InitialDensity
        {
            get { return initialDensity; }
            set
            {
                // Zero or negative values throw; the message names the type through Name, which
                // falls back to the ID.
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("initialDensity", value, "The density of cell type '" + Name + "' must be greater than 0");
                initialDensity = value;
            }
        }

        public double InitialResidualMoisture
        {
            get { return initialResidualMoisture; }
            set { initialResidualMoisture = value; }
        }

        public double InitialCapacityMoisture
        {
            get { return initialCapacityMoisture; }
            set { initialCapacityMoisture = value; }
        }

        public double InitialSaturationMoisture
        {
            get { return initialSaturationMoisture; }
            set { initialSaturationMoisture = value; }
        }

        public double CoverResidualMoisture
        {
            get { return coverResidualMoisture; }
            set { coverResidualMoisture = value; }
        }

        public double CoverCapacityMoisture
        {
            get { return coverCapacityMoisture; }
            set { coverCapacityMoisture = value; }
        }

        public double CoverSaturationMoisture
        {
            get { return coverSaturationMoisture; }
            set { coverSaturationMoisture = value; }
        }

        public int HygroscopicMoisture
        {
            get { return hygroscopicMoisture; }
            set { hygroscopicMoisture = value; }
        }

        public double EvaporationDepth
        {
            get { return evaporationDepth; }
            set { evaporationDepth = value; }
        }

        public double MaximumInfiltrationRate
        {
            get { return maximumInfiltrationRate; }
            set { maximumInfiltrationRate = value; }
        }

        public double MinimumInfiltrationRate
        {
            get { return minimumInfiltrationRate; }
            set { minimumInfiltrationRate = value; }
        }

        public double HortonParameter
        {
            get { return hortonParameter; }
            set { hortonParameter = value; }
        }

        public double MaximumSurfaceAccumulation
        {
            get { return maximumSurfaceAccumulation; }
            set { maximumSurfaceAccumulation = value; }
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

        public double VerticalHydraulicConductivityCover
        {
            get { return verticalHydraulicConductivityCover; }
            set { verticalHydraulicConductivityCover = value; }
        }

        public double PreferentialChanelsFraction
        {
            get { return preferentialChanelsFraction; }
            set { preferentialChanelsFraction = value; }
        }

        public double HydraulicConductivityRatio
        {
            get { return hydraulicConductivityRatio; }
            set { hydraulicConductivityRatio = value; }
        }

        public double MinimumResidualMoisture
        {
            get { return minimumResidualMoisture; }
            set { minimumResidualMoisture = value; }
        }

        public int ReadilyHydrolisisTime
        {
            get { return readilyHydrolisisTime; }
            set { readilyHydrolisisTime = value; }
        }

        public int SlowlyHydrolisisTime
        {
            get { return slowlyHydrolisisTime; }
            set { slowlyHydrolisisTime = value; }
        }

        public int MethanogenesisTime
        {
            get { return methanogenesisTime; }
            set { methanogenesisTime = value; }
        }

        public double ReadilyHydrolisisRate
        {
            get { return readilyHydrolisisRate; }
            set { readilyHydrolisisRate = value; }
        }

        public double SlowlyHydrolisisRate
        {
            get { return slowlyHydrolisisRate; }
            set { slowlyHydrolisisRate = value; }
        }

        public double AcetogenesisRate
        {
            get { return acetogenesisRate; }
            set { acetogenesisRate = value; }
        }

        public double AMethanogenesisRate
        {
            get { return aMethanogenesisRate; }
            set { aMethanogenesisRate = value; }
        }

        public double HMethanogenesisRate
        {
            get { return hMethanogenesisRate; }
            set { hMethanogenesisRate = value; }
        }

        public double IntermediateCarbonFraction
        {
            get { return intermediateCarbonFraction; }
            set { intermediateCarbonFraction = value; }
        }

        public double HydrolisisCarbonFraction
        {
            get { return hydrolisisCarbonFraction; }
            set { hydrolisisCarbonFraction = value; }
        }

        public double AcetogenesisCarbonFraction
        {
            get { return acetogenesisCarbonFraction; }
            set { acetogenesisCarbonFraction = value; }
        }

        public string MoistureHydrolysisCurve
        {
            get { return moistureHydrolysisCurve; }
            set { moistureHydrolysisCurve = value; }
        }

        public double CompressionRatio
        {
            get { return compressionRatio; }
            set { compressionRatio = value; }
        }

        public double MassLossRatio
        {
            get { return massLossRatio; }
            set { massLossRatio = value; }
        }

        public double ResidualMoistureLoadInfluence
        {
            get { return residualMoistureLoadInfluence; }
            set { residualMoistureLoadInfluence = value; }
        }

        public CellType(int cellTypeID)
        {
            this.cellTypeID = cellTypeID;
        }

        /// <summary>
        /// Equal when the IDs match, whatever the other settings; GetHashCode returns the ID to
        /// agree with this.
        /// </summary>
        public override bool Equals(object obj)
        {
            CellType other = obj as CellType;
            if (other == null) return false;
            return cellTypeID == other.CellTypeID;
        }

        public override int GetHashCode()
        {
            return cellTypeID;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

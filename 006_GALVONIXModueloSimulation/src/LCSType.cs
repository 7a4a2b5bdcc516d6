/*
 * Describes one LCS type and computes its capacity for a day. The static EvaluateConditions walks
 * the types in a model and calls EvaluateCapacity with the model's cell sizes and the day. That
 * method picks a Calculator routine by LCSBaseType, then scales the result by the fraction of the
 * period covering the day. MaximumCapacity, MaximumCapacityFraction and Capacity have no setters
 * and change only in EvaluateCapacity, so they hold the results of the last evaluated day. Types
 * are keyed and compared by their integer ID.
 */
using System;
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class LCSType
    {
        private readonly int lcsTypeID;
        private string name;
        private LCSBaseTypes lcsBaseType;

        private double gravelThickness;
        private double gravelHydraulicConductivity;

        private double pipeDiameter;
        private double manningCoefficient;

        private double maximumPumpingFlow;

        private double drainageSlope;
        private double servedCellsNumber;

        private double slopeTowardsDrain;
        private double drainEquivalentConductance;

        /// <summary>
        /// Before the first EvaluateCapacity call, MaximumCapacity and Capacity read 0 and the
        /// fraction reads 1.
        /// </summary>
        private double maximumCapacity = 0;
        private double maximumCapacityFraction = 1;

        private double capacity = 0;

        private LCSPeriodCollection periods;

        public int LCSTypeID
        {
            get { return lcsTypeID; }
        }
        public string Name
        {
            get
            {
                // An unset or empty name falls back to the ID, so Name and ToString always yield
                // non-empty text.
                if (name == null || name.Length <= 0)
                    return lcsTypeID.ToString();
                else
                    return name;
            }

            set { name = value; }
        }

        public LCSBaseTypes LCSBaseType
        {
            get { return lcsBaseType; }
            set { lcsBaseType = value; }
        }

        public double GravelThickness
        {
            get { return gravelThickness; }
            set { gravelThickness = value; }
        }
        public double GravelHydraulicConductivity
        {
            get { return gravelHydraulicConductivity; }
            set { gravelHydraulicConductivity = value; }
        }

        public double PipeDiameter
        {
            get { return pipeDiameter; }
            set { pipeDiameter = value; }
        }
        public double ManningCoefficient
        {
            get { return manningCoefficient; }
            set { manningCoefficient = value; }
        }

        public double MaximumPumpingFlow
        {
            get { return maximumPumpingFlow; }
            set { maximumPumpingFlow = value; }
        }

        public double DrainageSlope
        {
            get { return drainageSlope; }
            set { drainageSlope = value; }
        }
        public double ServedCellsNumber
        {
            get { return servedCellsNumber; }
            set { servedCellsNumber = value; }
        }
        public double SlopeTowardsDrain
        {
            get { return slopeTowardsDrain; }
            set { slopeTowardsDrain = value; }
        }
        public double DrainEquivalentConductance
        {
            get { return drainEquivalentConductance; }
            set { drainEquivalentConductance = value; }
        }

        public double MaximumCapacity
        {
            get { return maximumCapacity; }
        }
        public LCSPeriodCollection Periods
        {
            get { return periods; }
            set { periods = value; }
        }
        public double MaximumCapacityFraction
        {
            get { return maximumCapacityFraction; }
        }
        public double Capacity
        {
            get { return capacity; }
        }

        public LCSType(int lcsTypeID)
        {
            this.lcsTypeID = lcsTypeID;
            // A new type has no periods, so it evaluates at the full fraction of 1 until periods
            // are added.
            periods = new LCSPeriodCollection();
        }

        public override bool Equals(object obj)
        {
            LCSType type = obj as LCSType;
            if (type == null)
                return false;
            return LCSTypeID == type.LCSTypeID;
        }
        public override int GetHashCode()
        {
            return lcsTypeID;
        }
        public override string ToString()
        {
            return Name;

        }
        /// <summary>
        /// The model and its LCSTypes must be non-null; every type is evaluated with the same day
        /// and cell sizes.
        /// </summary>
        public static void EvaluateConditions(Model model, DateTime day)
        {
            foreach (LCSType lcsType in model.LCSTypes)
                lcsType.EvaluateCapacity(model.CellSizeX, model.CellSizeY, day);
        }
        public void EvaluateCapacity(int cellSizeX, int cellSizeY, DateTime day)
        {
            // Each branch passes only the parameters for that base type. A base type matching none
            // of the three cases leaves maximumCapacity at whatever the previous call computed.
            switch (LCSBaseType)
            {
                case LCSBaseTypes.Gravel:
                    maximumCapacity =
                        Calculator.GetMaximumGravelCapacity(GravelThickness, GravelHydraulicConductivity,
                            ServedCellsNumber, cellSizeX, cellSizeY);
                    break;
                case LCSBaseTypes.Pipe:
                    maximumCapacity =
                        Calculator.GetMaximumPipeCapacity(PipeDiameter, DrainageSlope,
                            ManningCoefficient, ServedCellsNumber, cellSizeX, cellSizeY);
                    break;
                case LCSBaseTypes.Sump:
                    maximumCapacity = Calculator.GetMaximumSumpCapacity(MaximumPumpingFlow, cellSizeX, cellSizeY);
                    break;
            }

            // Reset on each call so a day outside every period falls back to the full maximum
            // instead of keeping the previous day's fraction.
            maximumCapacityFraction = 1;

            // Both dates are inclusive. Periods are scanned in collection order and each match
            // overwrites the fraction, so when windows overlap the last matching one wins. Periods
            // must not be null here.
            foreach (LCSPeriod period in Periods)
            {
                if (period.InitialDate <= day && period.FinalDate >= day)
                {
                    maximumCapacityFraction = period.MaximumCapacityFraction;
                }
            }

            // Example: a maximum of 10 with a covering period fraction of 0.5 gives a capacity of
            // 5; with no covering period it stays 10.
            capacity = maximumCapacity * maximumCapacityFraction;
        }
    }
    public class LCSTypeCollection : KeyedCollection<int, LCSType>
    {
        public LCSTypeCollection()
            : base()
        { }

        protected override int GetKeyForItem(LCSType item)
        {
            return item.LCSTypeID;
        }
        /// <summary>
        /// Typed as Collection&lt;LCSType&gt; so an int index means a position, while on the
        /// collection itself an int is looked up as an LCSTypeID.
        /// </summary>
        public Collection<LCSType> ByIndex
        {
            get { return this; }
        }
    }
}

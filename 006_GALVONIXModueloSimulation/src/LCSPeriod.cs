/*
 * Holds a dated window with a capacity fraction, keyed by an integer period ID, and a collection
 * that indexes such periods by that ID. LCSType.EvaluateCapacity reads these windows to scale a
 * capacity for a given day. Equality, hashing and text output use only the ID, so two periods with
 * the same ID but different dates count as equal, and the keyed collection rejects the second one.
 */
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class LCSPeriod
    {
        private readonly int periodID;
        private System.DateTime initialDate;
        private System.DateTime finalDate;
        private double maximumCapacityFraction;

        public int PeriodID
        {
            get { return periodID; }
        }
        public System.DateTime InitialDate
        {
            get { return initialDate; }
            set { initialDate = value; }
        }
        public System.DateTime FinalDate
        {
            get { return finalDate; }
            set { finalDate = value; }
        }
        public double MaximumCapacityFraction
        {
            get { return maximumCapacityFraction; }
            set { maximumCapacityFraction = value; }
        }

        public LCSPeriod(int periodID)
        {
            this.periodID = periodID;
        }

        public override bool Equals(object obj)
        {
            LCSPeriod period = obj as LCSPeriod;
            if (period == null)
                return false;
            return periodID == period.PeriodID;
        }
        public override int GetHashCode()
        {
            return periodID;
        }
        public override string ToString()
        {
            return periodID.ToString();
        }
    }
    public class LCSPeriodCollection : KeyedCollection<int, LCSPeriod>
    {
        public LCSPeriodCollection()
            : base()
        { }
        /// <summary>
        /// Returns the same collection typed as Collection&lt;LCSPeriod&gt;, whose int indexer is a
        /// position; on the collection itself an int index is looked up as a PeriodID.
        /// </summary>
        public Collection<LCSPeriod> ByIndex
        {
            get { return this; }
        }

        protected override int GetKeyForItem(LCSPeriod item)
        {
            return item.PeriodID;
        }
    }
}

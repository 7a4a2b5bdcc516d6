/*
 * Holds a dated window with a maximum global flow, keyed by an integer period ID, and a collection
 * that indexes such periods by that ID. Equality, hashing and text output use only the ID, so
 * periods sharing an ID are treated as the same entry and the keyed collection rejects the second
 * one.
 */
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class LRSPeriod
    {
        private readonly int periodID;
        private System.DateTime initialDate;
        private System.DateTime finalDate;
        private double maximumGlobalFlow;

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
        public double MaximumGlobalFlow
        {
            get { return maximumGlobalFlow; }
            set { maximumGlobalFlow = value; }
        }

        public LRSPeriod(int periodID)
        {
            this.periodID = periodID;
        }

        public override bool Equals(object obj)
        {
            LRSPeriod period = obj as LRSPeriod;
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
    public class LRSPeriodCollection : KeyedCollection<int, LRSPeriod>
    {
        public LRSPeriodCollection()
            : base()
        { }
        /// <summary>
        /// Typed as Collection&lt;LRSPeriod&gt; so an int index means a position; on the collection
        /// itself an int is looked up as a PeriodID.
        /// </summary>
        public Collection<LRSPeriod> ByIndex
        {
            get { return this; }
        }

        protected override int GetKeyForItem(LRSPeriod item)
        {
            return item.PeriodID;
        }
    }
}

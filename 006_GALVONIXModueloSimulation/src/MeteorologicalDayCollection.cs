using System;
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Represents a collection of meteorological days.
    /// </summary>
    public class MeteorologicalDayCollection : KeyedCollection<DateTime, MeteorologicalDay>
    {
        public MeteorologicalDayCollection()
        {
        }

        /// <summary>
        /// The date is the key, so adding a second day with the same date throws, and Day must stay
        /// read-only so the key cannot change after the day is added.
        /// </summary>
        protected override DateTime GetKeyForItem(MeteorologicalDay item)
        {
            return item.Day;
        }

        /// <summary>
        /// Returns a collection sorted by index.
        /// </summary>
        public Collection<MeteorologicalDay> ByIndex
        {
            // Returns this same collection, not a copy; indexing it by int gives position in
            // insertion order, not a date lookup.
            get { return this; }
        }
    }
}

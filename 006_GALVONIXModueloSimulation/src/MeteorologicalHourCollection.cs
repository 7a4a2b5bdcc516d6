using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Represents a collection of meteorological hours.
    /// </summary>
    public class MeteorologicalHourCollection : KeyedCollection<int, MeteorologicalHour>
    {
        public MeteorologicalHourCollection()
        {
        }

        /// <summary>
        /// The hour number is the key, so duplicate hour numbers cannot be added; the read-only
        /// Hour keeps the key stable.
        /// </summary>
        protected override int GetKeyForItem(MeteorologicalHour item)
        {
            return item.Hour;
        }

        /// <summary>
        /// Returns a collection sorted by index
        /// </summary>
        public Collection<MeteorologicalHour> ByIndex
        {
            // Returns this same collection; because the int key hides position indexing on the
            // collection itself, this gives access by position, where position 0 holds hour 1.
            get { return this; }
        }
    }
}

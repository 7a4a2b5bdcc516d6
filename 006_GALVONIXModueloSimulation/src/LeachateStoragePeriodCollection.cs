using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Colección de periodos de almacenamiento de lixiviados
    /// </summary>
    public class LeachateStoragePeriodCollection : KeyedCollection<int, LeachateStoragePeriod>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LeachateStoragePeriodCollection() : base()
        { }

        /// <summary>
        /// Permite buscar y/o establecer un periodo de lixiviados en la colección por índice.
        /// </summary>
        public Collection<LeachateStoragePeriod> ByIndex
        {
            // Returned as Collection so an int index means position, not PeriodID, which the
            // collection's own indexer would use.
            get { return this; }
        }

        /// <summary>
        /// Método que indica como generar la clave en
        /// función del elemento indicado. En este caso
        /// se define que la clave lo constituye la propiedad
        /// PeriodID
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override int GetKeyForItem(LeachateStoragePeriod item)
        {
            // PeriodID is readonly, so the key cannot drift after insertion; adding two periods
            // with the same ID throws ArgumentException.
            return item.PeriodID;
        }
    }
}

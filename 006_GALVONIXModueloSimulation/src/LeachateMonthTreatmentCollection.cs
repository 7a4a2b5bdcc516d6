using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Clase que representa la colección de los
    /// caudales de lixiviados tratados a partir
    /// de ciertos meses
    /// </summary>
    public class LeachateMonthTreatmentCollection : KeyedCollection<YearMonth, LeachateMonthTreatment>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public LeachateMonthTreatmentCollection()
            : base()
        { }

        /// <summary>
        /// Permite buscar y/o establecer un 
        /// caudal de lixiviados tratados en la
        /// colección por índice.
        /// </summary>
        public Collection<LeachateMonthTreatment> ByIndex
        {
            // Exposed as Collection so an int index means position; the collection's own indexer
            // takes a YearMonth key instead.
            get { return this; }
        }

        /// <summary>
        /// Método que indica como generar la clave en
        /// función del elemento indicado. En este caso
        /// se define que la clave lo constituye la propiedad
        /// Month, objeto de la clase YearMonth
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override YearMonth GetKeyForItem(LeachateMonthTreatment item)
        {
            // Lookup by key relies on YearMonth value equality, so a new YearMonth(2, 5) finds an
            // item added with an equal but different instance; a duplicate month throws
            // ArgumentException on add.
            return item.Month;
        }

    }
}

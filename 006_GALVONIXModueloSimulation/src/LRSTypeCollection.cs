using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Colección de tipos de residuos
    /// </summary>
    public class LRSTypeCollection : KeyedCollection<int, LRSType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LRSTypeCollection() : base()
        { }

        /// <summary>
        /// Permite buscar y/o establecer un tipo de residuo en la colección por índice.
        /// </summary>
        public Collection<LRSType> ByIndex
        {
            // The collection itself is returned typed as Collection, so this[int] here means
            // position, not the LRSTypeID key used by the collection's own indexer.
            get { return this; }
        }

        /// <summary>
        /// Método que indica como generar la clave en
        /// función del elemento indicado. En este caso
        /// se define que la clave lo constituye la propiedad
        /// LRSTypeID
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override int GetKeyForItem(LRSType item)
        {
            // The key is read when the item is added; changing LRSTypeID afterwards leaves the
            // lookup under the old key, and adding a second type with the same ID throws
            // ArgumentException.
            return item.LRSTypeID;
        }
    }
}

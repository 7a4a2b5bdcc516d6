/*
 * Holds cell types keyed by CellTypeID; ByIndex exposes the positional int indexer that the key
 * indexer hides.
 */
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class CellTypeCollection : KeyedCollection<int, CellType>
    {
        public CellTypeCollection()
        {

        }

        protected override int GetKeyForItem(CellType item)
        {
            return item.CellTypeID;
        }

        public Collection<CellType> ByIndex
        {
            get { return this; }
        }
    }
}

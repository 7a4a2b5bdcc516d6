/*
 * Holds cell templates keyed by CellID; ByIndex exposes the positional int indexer that the key
 * indexer hides.
 */
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class CellTemplateCollection : KeyedCollection<int, CellTemplate>
    {
        public CellTemplateCollection()
        {

        }

        protected override int GetKeyForItem(CellTemplate item)
        {
            return item.CellID;
        }

        public Collection<CellTemplate> ByIndex
        {
            get { return this; }
        }
    }
}

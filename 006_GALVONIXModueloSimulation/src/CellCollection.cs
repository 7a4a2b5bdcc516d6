/*
 * Keeps simulation cells keyed by CellID and raises Added after each insertion, passing the new
 * cell in CellAddedEventArgs.
 */
using System;
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class CellCollection : KeyedCollection<int, Cell>
    {
        public CellCollection()
        {

        }

        /// <summary>
        /// Returns the collection typed as Collection&lt;Cell&gt;, so an int indexer there picks by
        /// position instead of by CellID key.
        /// </summary>
        public Collection<Cell> ByIndex
        {
            get { return this; }
        }

        protected override int GetKeyForItem(Cell item)
        {
            return item.CellID;
        }

        /// <summary>
        /// Add routes here; the event fires only after the base insert succeeds, so a duplicate
        /// CellID throws before any listener runs.
        /// </summary>
        protected override void InsertItem(int index, Cell newItem)
        {
            base.InsertItem(index, newItem);

            if (Added != null)
                Added(this, new CellAddedEventArgs(newItem));
        }

        public event EventHandler<CellAddedEventArgs> Added;

    }

    public class CellAddedEventArgs : EventArgs
    {
        private Cell addedCell;

        public Cell AddedCell
        {
            get { return addedCell; }
        }

        public CellAddedEventArgs(Cell addedCell)
        {
            this.addedCell = addedCell;
        }
    }
}

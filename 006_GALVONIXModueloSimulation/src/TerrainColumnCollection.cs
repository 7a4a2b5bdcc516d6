/*
 * Stores terrain columns keyed by their position and raises Added after each successful insertion.
 */
using System;
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class TerrainColumnCollection : KeyedCollection<Position2D, TerrainColumn>
    {
        public TerrainColumnCollection() : base() { }

        /// <summary>
        /// Esta propiedad ayuda para poder acceder a la colección por indice. 
        /// </summary>
        public Collection<TerrainColumn> ByIndex { get { return this; } }

        protected override Position2D GetKeyForItem(TerrainColumn item) { return item.Position; }

        protected override void InsertItem(int index, TerrainColumn newItem)
        {
            // The event fires only after the base insert succeeds, so a duplicate position throws
            // without notifying subscribers. Add and Insert both pass through here, while
            // replacing an item through the int indexer does not.
            base.InsertItem(index, newItem);
            if (this.Added != null) { Added(this, new TerrainColumnAddedEventArgs(newItem)); }
        }

        public event EventHandler<TerrainColumnAddedEventArgs> Added;
    }

    /// <summary>
    /// Carries the column that was just inserted to Added handlers.
    /// </summary>
    public class TerrainColumnAddedEventArgs : EventArgs
    {
        private TerrainColumn addedTerrainColumn;
        public TerrainColumn AddedTerrainColumn { get { return addedTerrainColumn; } }

        public TerrainColumnAddedEventArgs(TerrainColumn addedTerrainColumn) { this.addedTerrainColumn = addedTerrainColumn; }
    }
}

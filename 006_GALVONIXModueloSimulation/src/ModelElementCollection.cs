/*
 * Keys model elements by their 3D position and builds them from terrain columns or landfill cells.
 * A terrain column becomes a stack of elements, one for each layer number from its LayerID down to
 * 1, while a cell becomes a single element at its own layer. Adding an element whose key compares
 * equal to one already stored makes Add throw ArgumentException.
 */
using System;
using System.Collections.ObjectModel;
using GALVONIX.Modelling;

namespace GALVONIX.Moduelo.Simulation
{
    public class ModelElementCollection : KeyedCollection<Position3D, ModelElement>
    {
        #region Constructor

        public ModelElementCollection()
            : base()
        { }

        #endregion Constructor

        #region Properties

        public Collection<ModelElement> ByIndex { get { return this; } }        

        #endregion Properties

        #region Methods
        
        protected override Position3D GetKeyForItem(ModelElement item)
        {
            return item.Position;
        }

        public void AddTerrainColumn(TerrainColumn terrainColumn)
        {
            // For example, LayerID 3 at X 5, Y 2 adds elements at (5,2,3), (5,2,2) and (5,2,1),
            // all referring to the same column; a LayerID of 0 or below adds nothing.
            for (int i = terrainColumn.Layer.LayerID; i > 0; i--)
            {
                ModelElement modelElement = new ModelElement(
                    new GALVONIX.Modelling.Position3D(terrainColumn.Position.X, terrainColumn.Position.Y, i),
                    terrainColumn);

                this.Add(modelElement);
            }
        }

        /// <summary>Add a new ModelElement to the matrix from an existing Landfill Cell</summary>
        public void AddCell(Cell cell)
        {
            // Checked before the Position3D is built, so a bad cell fails with a message naming it
            // rather than with a bare NullReferenceException.
            if (cell.Position == null || cell.Layer == null)
                throw new InvalidOperationException("The position or layer in cell " + cell.ToString() + " is null.");
            
            ModelElement modelElement = new ModelElement(
             new GALVONIX.Modelling.Position3D(cell.Position.X, cell.Position.Y, cell.Layer.LayerID),
             cell);

            this.Add(modelElement);
        }

        #endregion Methods
    }
}

/*
 * Represents one terrain column as an immutable pairing of a grid position and a layer, both
 * required at construction.
 */
using System;

namespace GALVONIX.Moduelo.Simulation
{
    public class TerrainColumn
    {
        private readonly Position2D position;
        private readonly Layer layer;

        public Position2D Position { get { return position; } }
        public Layer Layer { get { return layer; } }

        public TerrainColumn(Position2D position, Layer layer)
        {
            if (position == null) { throw new ArgumentNullException("position", "Position2D of a terrain column can not be null."); }
            if (layer == null) { throw new ArgumentNullException("layer", "Layer of a terrain column can not be null."); }

            this.position = position;
            this.layer = layer;
        }

        public override bool Equals(object obj)
        {
            TerrainColumn input = obj as TerrainColumn;
            if (input == null) { return false; }
            // Equality and the hash use only the position, so two columns at the same position
            // with different layers are equal. This matches the position key used by
            // TerrainColumnCollection.
            return object.Equals(this.position, input.Position);
        }

        public override int GetHashCode() { return this.position.GetHashCode(); }

        public override string ToString() { return "Position " + this.position.ToString() + " - Layer " + this.layer.ToString(); }
    }
}

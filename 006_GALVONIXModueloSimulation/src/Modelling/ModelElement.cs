using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Modelling
{
    /// <summary>
    /// One position of the 3D model matrix, filled by a terrain column or by a landfill cell.
    /// </summary>
    public class ModelElement
    {
        private readonly Position3D position;
        private readonly ModelElementTypes type;
        private readonly Cell cell;

        public Position3D Position { get { return position; } }
        public ModelElementTypes Type { get { return type; } }
        public Cell Cell { get { return cell; } }

        public ModelElement(Position3D position, TerrainColumn terrainColumn)
        {
            this.position = position;
            this.type = terrainColumn == null ? ModelElementTypes.Empty : ModelElementTypes.Terrain;
        }

        public ModelElement(Position3D position, Cell cell)
        {
            this.position = position;
            this.cell = cell;
            this.type = cell == null ? ModelElementTypes.Empty : ModelElementTypes.Cell;
        }
    }
}

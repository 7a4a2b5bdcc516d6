using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Modelling
{
    /// <summary>
    /// One position of the model surface: empty, terrain, or a cell (a cell placed over terrain
    /// makes the position a cell position).
    /// </summary>
    public class SurfaceElement
    {
        private readonly Position2D position;
        private TerrainColumn terrainColumn;
        private Cell cell;

        public Position2D Position { get { return position; } }
        public TerrainColumn TerrainColumn { get { return terrainColumn; } set { terrainColumn = value; } }
        public Cell Cell { get { return cell; } set { cell = value; } }

        public SurfaceElementTypes Type
        {
            get
            {
                if (cell != null) { return SurfaceElementTypes.Cell; }
                if (terrainColumn != null) { return SurfaceElementTypes.Terrain; }
                return SurfaceElementTypes.Empty;
            }
        }

        public SurfaceElement(Position2D position) { this.position = position; }
    }
}

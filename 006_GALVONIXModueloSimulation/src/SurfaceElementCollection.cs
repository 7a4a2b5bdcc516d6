/*
 * Holds a rectangular grid of surface elements keyed by Position2D, with one element per position
 * once both dimensions are positive. Terrain columns and cells are then placed onto those existing
 * elements. The runoff counts sort cells into connected and not connected; a Combined cell is
 * decided by scanning along its runoff direction for a landfill cell on a higher layer. Every
 * keyed lookup here assumes the position lies inside the grid built by InitializeSurface.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace GALVONIX.Moduelo.Simulation
{
    public class SurfaceElementCollection : KeyedCollection<Position2D, SurfaceElement>
    {
        /// <summary>
        /// Grid dimensions; both start at 0, so no elements exist until each setter has been given
        /// a positive value.
        /// </summary>
        private int cellsNumberX = 0;
        private int cellsNumberY = 0;


        public SurfaceElementCollection() : base() {}

        /// <summary>
        /// Esta propiedad ayuda para poder acceder a la colección por indice. 
        /// </summary>
        public Collection<SurfaceElement> ByIndex { get { return this;} }

        public int CellsNumberX
        {
            get { return cellsNumberX; }
            set
            {
                // Any assignment while both sizes are positive rebuilds the grid and removes
                // terrain columns and cells already placed, so set both sizes before adding
                // content.
                cellsNumberX = value;
                if (cellsNumberX > 0 && cellsNumberY > 0) InitializeSurface();
            }
        }
        public int CellsNumberY
        {
            get { return cellsNumberY; }
            set
            {
                cellsNumberY = value;
                if (cellsNumberX > 0 && cellsNumberY > 0) InitializeSurface();
            }
        }

        /// <summary>
        /// These counts are recomputed by scanning all elements on every read.
        /// </summary>
        public int CellsNumber { get { return Items.Where(c => c.Type == SurfaceElementTypes.Cell).Count(); } }
        public int CellsNumberRunoffManagementConnected { get { return Items.Where(c => c.Type == SurfaceElementTypes.Cell && c.Cell.RunoffManagement == RunoffManagements.Connected).Count(); } }
        public int CellsNumberRunoffManagementNotConnected { get { return Items.Where(c => c.Type == SurfaceElementTypes.Cell && c.Cell.RunoffManagement == RunoffManagements.NotConnected).Count(); } }
        public int CellsNumberRunoffManagementDike { get { return Items.Where(c => c.Type == SurfaceElementTypes.Cell && c.Cell.RunoffManagement == RunoffManagements.Dike).Count(); } }

        protected override Position2D GetKeyForItem(SurfaceElement item) { return item.Position; }

        /// <summary>
        /// Clears the collection, then adds cellsNumberX × cellsNumberY elements with X in the
        /// outer loop; for a 3 by 2 grid the order is (0,0), (0,1), (1,0), (1,1), (2,0), (2,1).
        /// </summary>
        private void InitializeSurface()
        {
            this.Clear();
            for (int x = 0; x < cellsNumberX; x++)
            {
                for (int y = 0; y < cellsNumberY; y++)
                {
                    this.Add(new SurfaceElement(new Position2D(x, y)));
                }
            }
        }

        public void AddTerrainColumn(TerrainColumn terrainColumn)
        {
            // A terrain column is placed only on an element of type Empty; otherwise the call
            // returns without change. A position outside the grid throws KeyNotFoundException from
            // the keyed indexer.
            if (this[terrainColumn.Position].Type != SurfaceElementTypes.Empty) { return; }
            this[terrainColumn.Position].TerrainColumn = terrainColumn;
        }

        public void AddCell(Cell cell)
        {
            if (cell.Layer == null) { throw new System.InvalidOperationException("The layer in cell " + cell.ToString() + " is null."); }
            Position2D position = cell.Position;
            // Terrain on a lower layer than the cell permits placement, and terrain on an equal or
            // higher layer throws. An existing cell on a higher layer is kept and the candidate is
            // dropped, while one on an equal or lower layer is replaced.
            switch (this[position].Type)
            {
                case SurfaceElementTypes.Terrain:
                    if (this[position].TerrainColumn.Layer >= cell.Layer) { throw new System.InvalidOperationException("In surface area position " + position.ToString() + " the terrain layer is greater or equal than candidate cell " + cell.ToString() + " layer."); }
                    break;

                case SurfaceElementTypes.Cell:
                    if (this[position].Cell.Layer > cell.Layer) { return; }
                    break;
            }
            this[position].Cell = cell;
        }

        public void CalculateCellsConnection(out int connected, out int notConnected)
        {
            // Connected cells count as connected, and NotConnected plus Dike cells count as not
            // connected; only Combined cells need the directional scan. Cells with any other
            // runoff management fall into neither total.
            connected = this.CellsNumberRunoffManagementConnected;
            notConnected = this.CellsNumberRunoffManagementNotConnected;
            notConnected += this.CellsNumberRunoffManagementDike;
            IEnumerable<Cell> cellsCombined = this.Items.Where(c => c.Type == SurfaceElementTypes.Cell && c.Cell.RunoffManagement == RunoffManagements.Combined).Select(c => c.Cell);
            foreach (Cell cell in cellsCombined)
            {
                if (this.IsCellConnected(cell))
                {
                    connected++;
                }
                else { notConnected++; }
            }
        }

        public bool IsCellConnected(Cell cell)
        {
            if (cell.RunoffManagement == RunoffManagements.Connected)
            {
                return true;
            }
            if (cell.RunoffManagement == RunoffManagements.NotConnected || cell.RunoffManagement == RunoffManagements.Dike)
            {
                return false;
            }
            if (cell.RunoffManagement == RunoffManagements.Combined)
            {
                // Each scan starts at the neighbour and walks toward the grid edge: Down increases
                // Y, Up decreases Y, Left increases X and Right decreases X. It stops at the first
                // non-cell element or Dike cell. It passes over other cells and returns true at
                // the first Landfill or ClosedLandfill cell with a higher LayerID.
                switch (cell.RunoffDirection)
                {
                    case RunoffDirections.Down:
                        int x1 = cell.Position.X;
                        // Example: a cell at (2,1) in a grid five rows high checks (2,2), (2,3)
                        // and (2,4), then falls through to false.
                        for (int y = cell.Position.Y + 1; y < this.cellsNumberY; y++)
                        {
                            SurfaceElement element = this[new Position2D(x1, y)];
                            if (element.Type != SurfaceElementTypes.Cell) { break; }
                            else if (element.Cell.RunoffManagement == RunoffManagements.Dike) { break; }
                            else if ((element.Cell.CellBaseType == CellBaseTypes.Landfill || element.Cell.CellBaseType == CellBaseTypes.ClosedLandfill) &&
                                     element.Cell.Layer.LayerID > cell.Layer.LayerID) { return true; }
                        }
                        break;

                    case RunoffDirections.Up:
                        int x2 = cell.Position.X;
                        for (int y = cell.Position.Y - 1; y >= 0; y--)
                        {
                            SurfaceElement element = this[new Position2D(x2, y)];
                            if (element.Type != SurfaceElementTypes.Cell) { break; }
                            else if (element.Cell.RunoffManagement == RunoffManagements.Dike) { break; }
                            else if ( (element.Cell.CellBaseType == CellBaseTypes.Landfill || element.Cell.CellBaseType == CellBaseTypes.ClosedLandfill) &&
                                     element.Cell.Layer.LayerID > cell.Layer.LayerID) { return true; }
                        }
                        break;

                    case RunoffDirections.Left:
                        int y4 = cell.Position.Y;
                        for (int x = cell.Position.X + 1; x < this.cellsNumberX; x++)
                        {
                            SurfaceElement element = this[new Position2D(x, y4)];
                            if (element.Type != SurfaceElementTypes.Cell) { break; }
                            else if (element.Cell.RunoffManagement == RunoffManagements.Dike) { break; }
                            else if ((element.Cell.CellBaseType == CellBaseTypes.Landfill || element.Cell.CellBaseType == CellBaseTypes.ClosedLandfill) &&
                                      element.Cell.Layer.LayerID > cell.Layer.LayerID) { return true; }
                        }
                        break;

                    case RunoffDirections.Right:
                        int y3 = cell.Position.Y;
                        for (int x = cell.Position.X - 1; x >= 0; x--)
                        {
                            SurfaceElement element = this[new Position2D(x, y3)];
                            if (element.Type != SurfaceElementTypes.Cell) { break; }
                            else if (element.Cell.RunoffManagement == RunoffManagements.Dike) { break; }
                            else if ((element.Cell.CellBaseType == CellBaseTypes.Landfill || element.Cell.CellBaseType == CellBaseTypes.ClosedLandfill) &&
                                      element.Cell.Layer.LayerID > cell.Layer.LayerID) { return true; }
                        }
                        break;

                    // A Combined cell whose direction is none of the four handled values throws.
                    default: throw new System.InvalidOperationException("Can't evaluate runoff in cell " + cell.ToString() + " without a Runoff direction."); 
                }
            }
            // Reached when a scan hits a barrier or the grid edge without a higher landfill cell,
            // or when runoff management is none of the handled values.
            return false;
        }
    }
}

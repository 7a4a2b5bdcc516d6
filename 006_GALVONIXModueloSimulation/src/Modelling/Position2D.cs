namespace GALVONIX.Modelling
{
    /// <summary>
    /// Grid position (X, Y). A class with value equality: it keys the surface and terrain
    /// collections and may be null.
    /// </summary>
    public class Position2D
    {
        private readonly int x;
        private readonly int y;

        public int X { get { return x; } }
        public int Y { get { return y; } }

        public Position2D(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        public override bool Equals(object obj)
        {
            Position2D input = obj as Position2D;
            if (input == null) { return false; }
            return x == input.x && y == input.y;
        }

        public override int GetHashCode() { return (x * 397) ^ y; }

        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }
}

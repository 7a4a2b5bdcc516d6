namespace GALVONIX.Modelling
{
    /// <summary>
    /// Model position (X, Y, Z), Z being the layer. Value equality: it keys the model elements.
    /// </summary>
    public class Position3D
    {
        private readonly int x;
        private readonly int y;
        private readonly int z;

        public int X { get { return x; } }
        public int Y { get { return y; } }
        public int Z { get { return z; } }

        public Position3D(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override bool Equals(object obj)
        {
            Position3D input = obj as Position3D;
            if (input == null) { return false; }
            return x == input.x && y == input.y && z == input.z;
        }

        public override int GetHashCode() { return (((x * 397) ^ y) * 397) ^ z; }

        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }
}

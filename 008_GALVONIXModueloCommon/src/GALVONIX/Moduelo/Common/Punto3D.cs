/*
 * A mutable point whose X, Y and Z coordinates are doubles; the constructor sets all three, and
 * each property reads or replaces one of them.
 */
namespace GALVONIX.Moduelo.Common
{
    /// <summary>
    /// Punto del terreno en coordenadas X, Y, Z.
    /// </summary>
    public class Punto3D
    {
        private double x;
        private double y;
        private double z;

        public Punto3D(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public double X { get { return x; } set { x = value; } }
        public double Y { get { return y; } set { y = value; } }
        public double Z { get { return z; } set { z = value; } }
    }
}

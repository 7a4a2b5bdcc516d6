using System;
using System.Linq;
using System.Collections;

namespace GALVONIX.Moduelo.Simulation
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1053:StaticHolderTypesShouldNotHaveDefaultConstructors")]
    public class MoistureHydrolysisCurve
    {
        private ArrayList positions;
        public ArrayList Positions { get { return positions; } }

        public MoistureHydrolysisCurve() { positions = new ArrayList(); }

        public void Clear() { positions.Clear(); }

        /// <summary>
        /// Adds a new moisture hydrolysis curve point.
        /// </summary>
        /// <param name="x">Number between 0 and 100 ("% moist baseline" variable value).</param>
        /// <param name="y">Number between 0 and 100 ("% Gas Generation Hydrolysis" variable value).</param>
        public void AddPosition(int x, int y)
        {
            Position2D position = new Position2D(x, y);
            this.AddPosition(position);
        }
        /// <summary>
        /// Adds a new moisture hydrolysis curve point.
        /// </summary>
        /// <param name="position">(X,Y) position of new point to add: 0 to 100 "% moist baseline" and 0 to 100 "% Gas Generation Hydrolysis" variables value.</param>
        public void AddPosition(Position2D position)
        {
            // Bounds are inclusive: 0 and 100 are accepted.
            if (position.X < 0 || position.X > 100) { throw new Exception("Moisture hydrolysis curve point x position out of range: " + position.X); }
            if (position.Y < 0 || position.Y > 100) { throw new Exception("Moisture hydrolysis curve point y position out of range: " + position.Y); }
            if (positions.Count > 0)
            {
                Position2D previousPosition = (Position2D)positions[positions.Count - 1];
                // Equal X is rejected so the interpolation divisor in GetYValue is never zero.
                if (!(position.X > previousPosition.X)) { throw new Exception("Moisture hydrolysis curve new point x position (" + position.X + ") lower or equal than last point x position (" + previousPosition.X + ")"); }
                // Equal Y is allowed, so flat segments are valid; only a drop below the previous
                // point fails.
                if (position.Y < previousPosition.Y) { throw new Exception("Moisture hydrolysis curve new point y position (" + position.Y + ") lower or equal than last point y position (" + previousPosition.Y + ")"); }
            }
            positions.Add(position);
        }

        /// <summary>
        /// Copies (x,y) values of a string to the end of moisture hydrolysis curve points list.
        /// </summary>
        /// <param name="positionsData">Example: "0^2|10^6|20^12|30^22|40^32|50^42" or "0^2-10^6-20^12-30^22-40^32-50^42" </param>
        public void AddPositions(string positionsData)
        {
            char[] separators = new char[1];
            // A single separator is used for the whole string: if any '|' appears, '-' is not
            // treated as a separator, so "0^2|10^6-20^12" yields a malformed middle point.
            if (positionsData.Contains("|"))
            {
                separators[0] = '|';
            }
            else
            {
                separators[0] = '-';
            }
            // Empty entries are dropped, so a trailing or doubled separator is ignored.
            string[] points = positionsData.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            foreach (string point in points)
            {
                string[] pointCoordinates = point.Split(new char[] { '^' }, StringSplitOptions.RemoveEmptyEntries);
                // Points without exactly two coordinates are skipped silently rather than
                // rejected; a bad number still throws from Convert.ToInt32.
                if (pointCoordinates.Length == 2)
                {
                    // Points are appended after any existing ones, so the first parsed X must
                    // exceed the current last X or AddPosition throws.
                    this.AddPosition(Convert.ToInt32(pointCoordinates[0].Trim()), Convert.ToInt32(pointCoordinates[1].Trim()));
                }
            }
        }

        /// <summary>
        /// Calculates y value corresponding to x as linear increment between moisture hydrolysis curve points located at horizontal range that contains x.
        /// </summary>
        /// <param name="x">X value where y correspondend value is needed.</param>
        /// <returns></returns>
        public double GetYValue(double x)
        {
            double fuzzyRange = 1e-6;
            // Values up to 1e-6 outside 0..100 are accepted and clamped below; anything further
            // out throws.
            if (x + fuzzyRange < 0 || x - fuzzyRange > 100) { throw new Exception("Moisture hydrolysis curve point x position out of range: " + x); }
            //-- The following are for tolerance errors
            if (x < 0) { x = 0; }
            if (x > 100) { x = 100; }
            if (this.positions.Count < 2) { throw new Exception("There must be at less two moisture hydrolysis curve points to calculate y value"); }
            // The curve need not span 0..100; x outside the first and last point X throws even
            // when inside 0..100.
            if (((Position2D)positions[0]).X > x || ((Position2D)positions[positions.Count - 1]).X < x) { throw new Exception("x value (" + x + ") is out of range of moisture hydrolysis curve points"); }
            Position2D lowerPosition = null, upperPosition = null;
            for (int i = 1; i < positions.Count; i++)
            {
                // The first point with X >= x ends the segment, so x exactly on an interior point
                // uses the segment to its left and returns that point's Y.
                if (((Position2D)positions[i]).X >= x)
                {
                    lowerPosition = (Position2D)positions[i - 1];
                    upperPosition = (Position2D)positions[i];
                    break;
                }
            }
            if (lowerPosition == null || upperPosition == null) { throw new Exception("Moisture hydrolysis curve reference points not found"); }
            // Example with points (10,6) and (20,12): x = 15 gives 6 + 5 * (6 / 10.0) = 9.
            double y = lowerPosition.Y + (x - lowerPosition.X) * ((upperPosition.Y - lowerPosition.Y) / ((double)(upperPosition.X - lowerPosition.X)));
            return y;
        }



        /// <summary>
        /// Produces "{p1, p2, ...}" using each point's ToString; Equals and GetHashCode depend on
        /// this text.
        /// </summary>
        public override string ToString()
        {
            string curveString = "{";
            foreach (Position2D pos in this.positions)
            {
                if (curveString.Length > 1) curveString += ", "; //--add separator
                curveString += pos.ToString();
            }
            curveString += "}";
            return curveString;
        }

        public override bool Equals(object obj)
        {
            MoistureHydrolysisCurve input = obj as MoistureHydrolysisCurve;
            if (input == null)
            {
                return false;
            }
            // Two curves are equal when their point lists print identically, so equality follows
            // Position2D.ToString.
            return this.ToString() == input.ToString();
        }

        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

    }
}

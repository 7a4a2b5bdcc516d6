/*
 * Checks that a moisture-to-hydrolysis curve parses point strings, interpolates linearly between
 * points, compares and prints by its points, and rejects bad input. The first test builds the same
 * six points from two string forms and expects them equal; the second adds points one at a time
 * and expects an exception when X does not rise, when Y falls, or when a queried X lies before the
 * first point.
 */
using System;
using GALVONIX.Moduelo.Simulation;
using Xunit;

namespace GALVONIX.Moduelo.Simulation.Tests
{
    public class MoistureHydrolysisCurveTests
    {
        [Fact]
        public void ParsesPointsAndInterpolatesLinearlyBetweenThem()
        {
            var curve = new MoistureHydrolysisCurve();
            curve.AddPositions("0 ^ 0 | 15 ^ 0 | 35 ^ 25 | 65 ^ 75 | 90 ^ 100 | 100 ^ 100");

            Assert.Equal(6, curve.Positions.Count);
            // Between (35,25) and (65,75): 25 + 15 * 50 / 30 = 50.
            Assert.Equal(50, curve.GetYValue(50), 9);
            // On an interior point the segment to its left gives that point's Y.
            Assert.Equal(25, curve.GetYValue(35), 9);
            Assert.Equal(100, curve.GetYValue(100), 9);
            // Equality follows the printed points.
            var same = new MoistureHydrolysisCurve();
            // The same points without spaces and with '-' between them.
            same.AddPositions("0^0-15^0-35^25-65^75-90^100-100^100");
            Assert.Equal(curve, same);
            Assert.Equal("{(0, 0), (15, 0), (35, 25), (65, 75), (90, 100), (100, 100)}", curve.ToString());
        }

        [Fact]
        public void RejectsPointsOutOfOrderAndValuesOutsideTheCurve()
        {
            var curve = new MoistureHydrolysisCurve();
            curve.AddPosition(10, 6);
            curve.AddPosition(20, 12);
            Assert.Throws<Exception>(() => curve.AddPosition(20, 15));  // equal X
            Assert.Throws<Exception>(() => curve.AddPosition(30, 11));  // Y goes down
            // Between (10,6) and (20,12): 6 + 5 * 6 / 10 = 9.
            Assert.Equal(9, curve.GetYValue(15), 9);
            Assert.Throws<Exception>(() => curve.GetYValue(5));         // inside 0..100, outside the points
        }
    }
}

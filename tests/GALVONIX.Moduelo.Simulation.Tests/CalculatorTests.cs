using System;
using GALVONIX.Moduelo.Simulation;
using Xunit;

// One test at a time: Mono's class loader once crashed this test host with the classes' tests run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVONIX.Moduelo.Simulation.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void MoistureWeightAndHortonInfiltrationFollowTheirFormulas()
        {
            // w = d / (1 + d/100): 25 % dry is 20 % wet, and back.
            Assert.Equal(20, Calculator.GetWetMoisture(25), 9);
            Assert.Equal(25, Calculator.GetDryMoisture(20), 9);
            // 100 kg at 20 % wet moisture holds 80 kg dry, and back.
            Assert.Equal(80, Calculator.GetDryWeight(100, 20), 9);
            Assert.Equal(100, Calculator.GetWetWeight(80, 20), 9);
            // fc + (fo - fc) e^(-b t) = 1 + 4 e^-1.
            Assert.Equal(1 + 4 * Math.Exp(-1), Calculator.GetPotentialInfiltration(1, 5, 0.001, 1000), 9);
        }

        [Fact]
        public void ImpermeableCurvePeaksAtMaximumGradientTimeAndInvertsOnTheRisingBranch()
        {
            // eo = 4 tgmax eomax tg / (tg + tgmax)^2: at tg = tgmax it is eomax; at tg = 25,
            // 4 * 100 * 2 * 25 / 125^2 = 1.28.
            Assert.Equal(2, Calculator.GetImpermeableModelSaturationThickness(100, 2, 100), 9);
            Assert.Equal(1.28, Calculator.GetImpermeableModelSaturationThickness(100, 2, 25), 9);
            // b = 200 - 800 / 1.28 = -425, delta = 425^2 - 4 * 100^2 = 375^2, tg = (425 - 375) / 2.
            Assert.Equal(25, Calculator.GetImpermeableModelVerticalFlowTime(100, 2, 1.28), 9);
            // Above the peak there is no real root and the time is 0.
            Assert.Equal(0, Calculator.GetImpermeableModelVerticalFlowTime(100, 2, 3));
        }

        [Fact]
        public void FreeDrainageAtSaturationSplitsTheFlowByPreferentialChannels()
        {
            // Saturated: relative conductivity 1, so the flow is ks (60 alfa + 1.3) = 1e-5 * 1.9.
            double slow = 0, fast = 0;
            Calculator.GetFreeDrainageModelVerticalFlow(0.01, 2, 10, 40, 40, 1e-5, 20, 10, ref slow, ref fast);
            Assert.Equal(1.9e-5 * 0.8, slow, 12);
            Assert.Equal(1.9e-5 * 0.2 * 10, fast, 12);
        }

        [Fact]
        public void MonthlyEvaporationUsesTheCropFactorOfTheHemisphere()
        {
            // tmin 10, tmax 20, radiation 400: e1 = 59.732 - 0.0564 * 15 = 58.886,
            // ep = 0.0023 * sqrt(10) * (15 + 17.8) * 400 / 58.886 = 1.62050...
            double ep = 0.0023 * Math.Sqrt(10) * 32.8 * 400 / 58.886;
            double evaporation, evapotranspiration;

            Calculator.GetPotencialEvaporation(10, 20, 400, 40, 1, out evaporation, out evapotranspiration);
            Assert.Equal(1.62050, evaporation, 5);
            Assert.Equal(ep * 0.6, evapotranspiration, 9);   // northern winter

            Calculator.GetPotencialEvaporation(10, 20, 400, -40, 1, out evaporation, out evapotranspiration);
            Assert.Equal(ep * 0.8, evapotranspiration, 9);   // southern summer

            Calculator.GetPotencialEvaporation(10, 20, 400, 10, 7, out evaporation, out evapotranspiration);
            Assert.Equal(ep * 0.8, evapotranspiration, 9);   // tropics
        }
    }
}

using System;
using GALVONIX.Modelling;
using GALVONIX.Moduelo.Simulation;
using Xunit;

namespace GALVONIX.Moduelo.Simulation.Tests
{
    public class ModelTests
    {
        // 10 m x 10 m cells; terrain is layer 1, cells sit in layer 2.
        private static Model NewModel(int cellsX, int cellsY)
        {
            var model = new Model(1, 10, 10);
            model.CellsNumberX = cellsX;
            model.CellsNumberY = cellsY;
            model.Layers.Add(new Layer(1, 1));
            model.Layers.Add(new Layer(2, 1));
            model.Layers.Add(new Layer(3, 1));
            return model;
        }

        private static Cell NewCell(Model model, int id, int x, int y, int layer, CellBaseTypes baseType, RunoffManagements runoff, RunoffDirections direction)
        {
            var cell = new Cell(id);
            cell.Model = model;
            cell.Position = new Position2D(x, y);
            cell.Layer = model.Layers[layer];
            cell.CellBaseType = baseType;
            cell.RunoffManagement = runoff;
            cell.RunoffDirection = direction;
            return cell;
        }

        // 1 m of soil at 1000 kg/m3 dry: 1 mm of water changes the moisture by 0.1 %.
        private static Cell NewSoilCell(Model model, int id, int x, RunoffManagements runoff)
        {
            var cell = NewCell(model, id, x, 0, 2, CellBaseTypes.Soil, runoff, RunoffDirections.None);
            cell.TotalThickness = 1;
            cell.TotalDryWeight = 1000 * 10 * 10;
            cell.SaturationMoisture = 30;
            cell.HygroscopicMoisture = 50;
            cell.ResidualMoisture = 5;
            cell.MoistureContent = 10;
            cell.EvaporationDepth = 0.2;
            cell.MinimumInfiltrationRate = 1;   // 1 mm per hour, no Horton decay
            cell.MaximumInfiltrationRate = 1;
            cell.MaximumSurfaceAccumulation = 0.005;
            return cell;
        }

        [Fact]
        public void SimulateDayKeepsTheSurfaceWaterBalanceOfTwoSoilCells()
        {
            Model.TraceDay = true;
            Model.TraceDayCell = true;
            Model.EvaluateSurfaceWater = true;
            Model.EvaluateVerticalFlow = false;
            Model.EvaluateHorizontalFlow = false;
            Model.EvaluateBiodegradation = false;
            Model.EvaluateLeachateStorage = false;
            Model.EvaluateSettlement = false;

            var model = NewModel(2, 1);
            model.TerrainColumns.Add(new TerrainColumn(new Position2D(0, 0), model.Layers[1]));
            model.TerrainColumns.Add(new TerrainColumn(new Position2D(1, 0), model.Layers[1]));
            var connected = NewSoilCell(model, 1, 0, RunoffManagements.Connected);
            var notConnected = NewSoilCell(model, 2, 1, RunoffManagements.NotConnected);
            model.Cells.Add(connected);
            model.Cells.Add(notConnected);

            // Day 1: 10 mm in hour 1, potential evaporation 1 mm every hour. Day 2: dry.
            var day1 = new DateTime(2020, 7, 1);
            var day2 = day1.AddDays(1);
            model.Meteorology = new Meteorology();
            var meteo1 = new MeteorologicalDay(day1);
            meteo1.PotentialEvaporation = 24;
            meteo1.Hours[1].Precipitation = 10;
            model.Meteorology.Days.Add(meteo1);
            var meteo2 = new MeteorologicalDay(day2);
            meteo2.PotentialEvaporation = 24;
            model.Meteorology.Days.Add(meteo2);

            model.SimulateDay(day1);

            // Per cell, in mm: hour 1 evaporates 1 of the rain, infiltrates 1, ponds 5 and runs
            // off 3; hours 2-3 each evaporate 1 and infiltrate 1 of the pond, hour 4 evaporates
            // the last 1; hours 5-24 take 1 each from the soil moisture.
            // Volumes are mm x 100 m2 / 1000 per cell.
            var trace = model.Days[day1];
            Assert.Equal(10, trace.TotalPrecipitationHeight, 9);
            Assert.Equal(2.0, trace.TotalPrecipitationVolume, 9);
            Assert.Equal(0.2, trace.EvaporatedPrecipitation, 9);
            Assert.Equal(0.6, trace.EvaporatedSurfaceWater, 9);
            Assert.Equal(0.6, trace.Infiltration, 9);
            Assert.Equal(0.3, trace.ConnectedRunoff, 9);
            Assert.Equal(0.3, trace.NotConnectedRunoff, 9);
            Assert.Equal(4.0, trace.EvaporatedSubsurfaceWater, 9);
            Assert.Equal(0, trace.TotalSurfaceWater, 9);
            // Rain in = evaporated + infiltrated + runoff + ponded.
            Assert.Equal(trace.TotalPrecipitationVolume,
                trace.EvaporatedPrecipitation + trace.EvaporatedSurfaceWater + trace.Infiltration
                + trace.ConnectedRunoff + trace.NotConnectedRunoff + trace.TotalSurfaceWater, 9);
            // Moisture 10 % + 3 mm infiltrated - 20 mm evaporated = 8.3 %.
            Assert.Equal(8.3, connected.MoistureContent, 9);
            Assert.Equal(2 * 8.3, trace.TotalLandfillMoistureContent, 9);
            Assert.Equal(0.6, model.RunoffLastDay, 9);

            model.SimulateDay(day2);

            // 24 mm more leave the soil of each cell: 8.3 % - 2.4 % = 5.9 %.
            Assert.Equal(4.8, model.Days[day2].EvaporatedSubsurfaceWater, 9);
            Assert.Equal(5.9, notConnected.MoistureContent, 9);
            Assert.Equal(0, model.RunoffLastDay, 9);
        }

        [Fact]
        public void NewCellAbsorbsThePondOfTheCellBelowAndTracesTheVolume()
        {
            Model.TraceDay = true;
            Model.TraceDayCell = true;
            var model = NewModel(1, 1);
            Model.SimulationDate = new DateTime(2020, 7, 1);
            model.Days.Add(new ModelDay(Model.SimulationDate));
            var below = NewSoilCell(model, 1, 0, RunoffManagements.Connected);
            below.SurfaceWaterDepth = 0.004;
            var above = NewSoilCell(model, 2, 0, RunoffManagements.Connected);

            above.UpdateCellMoistureBySurfaceWaterDepth(below);

            // 4 mm into 1 m of soil at 1000 kg/m3: +0.4 %; 4 mm over 100 m2 is 0.4 m3.
            Assert.Equal(10.4, above.MoistureContent, 9);
            Assert.Equal(0, below.SurfaceWaterDepth);
            Assert.Equal(0.4, model.Days[Model.SimulationDate].Absorption, 9);
        }

        [Fact]
        public void CombinedRunoffIsConnectedOnlyWhenItReachesAHigherLandfillCell()
        {
            // Column x = 0 (Y down): A at y = 0 drains Down onto landfill B (layer 3) -> connected;
            // C at y = 2 drains Up onto B -> connected. D at (1,0) drains Left, off the grid
            // -> not connected. E at (1,2) drains Right onto C (same layer) -> not connected.
            var model = NewModel(2, 3);
            model.Cells.Add(NewCell(model, 1, 0, 0, 2, CellBaseTypes.Soil, RunoffManagements.Combined, RunoffDirections.Down));
            model.Cells.Add(NewCell(model, 2, 0, 1, 3, CellBaseTypes.Landfill, RunoffManagements.Connected, RunoffDirections.None));
            model.Cells.Add(NewCell(model, 3, 0, 2, 2, CellBaseTypes.Landfill, RunoffManagements.Combined, RunoffDirections.Up));
            model.Cells.Add(NewCell(model, 4, 1, 0, 2, CellBaseTypes.Soil, RunoffManagements.Combined, RunoffDirections.Left));
            model.Cells.Add(NewCell(model, 5, 1, 2, 2, CellBaseTypes.Soil, RunoffManagements.Combined, RunoffDirections.Right));

            int connected, notConnected;
            model.Surface.CalculateCellsConnection(out connected, out notConnected);

            Assert.Equal(3, connected);
            Assert.Equal(2, notConnected);
            Assert.True(model.Surface.IsCellConnected(model.Cells[1]));
            Assert.False(model.Surface.IsCellConnected(model.Cells[5]));
        }

        [Fact]
        public void ExtractedLeachateLeavesTheWasteMoistureAsTheVolumeStored()
        {
            Model.TraceDay = false;
            var model = NewModel(1, 1);
            model.LeachateStorage = new LeachateStorage();
            var cell = NewCell(model, 1, 0, 0, 2, CellBaseTypes.Landfill, RunoffManagements.Connected, RunoffDirections.None);
            cell.WasteThickness = 1;
            cell.WasteDryWeight = 1000 * 10 * 10;
            cell.SaturationMoisture = 50;
            cell.MoistureContent = 30;
            cell.RecirculationCapacity = 0.1;

            cell.ExtractLeachate();

            // 0.1 m3 over 100 m2 is 1 mm, 1 kg of water per 1000 kg of dry waste: 0.1 %.
            Assert.Equal(0.1, model.LeachateStorage.CurrentVolume, 9);
            Assert.Equal(29.9, cell.MoistureContent, 9);
        }

        [Fact]
        public void FullDrainOverSoilCollectsTheWaterItTakes()
        {
            Model.TraceDay = false;
            var model = NewModel(1, 1);
            var below = NewSoilCell(model, 1, 0, RunoffManagements.Connected);
            var above = NewSoilCell(model, 2, 0, RunoffManagements.Connected);
            above.Layer = model.Layers[3];
            above.MoistureContent = 29;
            below.VerticalHydraulicConductivity = 1e-5;
            above.VerticalHydraulicConductivity = 1e-5;
            above.LCSType = new LCSType(1);
            above.LCSType.LCSBaseType = LCSBaseTypes.Sump;
            above.LCSType.MaximumPumpingFlow = 0.01;
            above.LCSType.DrainEquivalentConductance = 1e-6;
            above.LCSType.EvaluateCapacity(10, 10, new DateTime(2020, 7, 1));
            above.IsDrainFull = true;
            model.Cells.Add(below);
            model.Cells.Add(above);

            above.UpdateVerticalFlowOverSoil(1.0 / 24, below);

            // The drain takes the whole saturated release: it leaves the cell's moisture
            // (1 % is 10 mm here) and is collected, nothing reaches the soil below.
            Assert.True(model.CollectedLeachateCurrentDay > 0);
            Assert.Equal(29 - above.MoistureContent, model.CollectedLeachateCurrentDay * 100, 9);
            Assert.Equal(10, below.MoistureContent, 9);
        }

        [Fact]
        public void WaterTableOfASaturatedCellRisesIntoTheCellAbove()
        {
            var model = NewModel(1, 1);
            var below = NewSoilCell(model, 1, 0, RunoffManagements.Connected);
            var above = NewSoilCell(model, 2, 0, RunoffManagements.Connected);
            above.Layer = model.Layers[3];
            below.MoistureContent = 30;
            below.BottonElevation = 1;
            below.SaturationThickness = 1;
            above.BottonElevation = 2;
            above.SaturationThickness = 0.3;
            model.Cells.Add(below);
            model.Cells.Add(above);

            double waterTable = 0, preferentialWaterTable = 0;
            model.GetColumnWaterTable(below, ref waterTable, ref preferentialWaterTable);

            // Saturated up to 2.3 m, measured from the lower cell's bottom at 1 m.
            Assert.Equal(1.3, waterTable, 9);
        }
    }
}

/*
 * Exercises the Moduelo services against a real database. Every test builds typed data sets in
 * memory with the Add helper and saves them. Some saves go through a service and some straight
 * through the ModueloDAS data-access layer. Each test then checks what the services derive: next
 * IDs, copies, names and simulation values. The tests share one database and avoid each other only
 * by using their own ID ranges (3/7, 20, 30, 40, 50, 60, 70, 80), and they are not run in
 * parallel.
 */
using System;
using System.Data;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Simulation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVONIX.Moduelo.Tests
{
    /// <summary>
    /// Rules of the Moduelo services on a database of their own: next IDs, copies with their children, name
    /// look-ups, the cached domains and the database codes turned into simulation values.
    /// </summary>
    public class ServicesTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this set-up call runs before
        /// each test, not once per run.
        /// </summary>
        public ServicesTests()
        {
            TestDatabase.Create();
        }

        /// <summary>
        /// Fills a new row from name/value pairs, for example ("Name", "Reds") sets column Name.
        /// Columns it does not name keep their data-set defaults.
        /// </summary>
        private static DataRow Add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            // Values are read two at a time. An odd count makes values[i + 1] throw
            // IndexOutOfRangeException, and a non-string name fails the cast.
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void PaletteCopyTakesTheNextIDAndKeepsItsColors()
        {
            var services = new PaletteServices();
            var data = new PaletteData();
            Add(data.Palette, "PaletteID", 3, "Name", "Reds");
            Add(data.Palette, "PaletteID", 7, "Name", "Blues");
            Add(data.PaletteColor, "PaletteID", 7, "ColorID", 1, "Color", 255);
            Add(data.PaletteColor, "PaletteID", 7, "ColorID", 4, "Color", 128);
            services.UpdatePaletteData(data);

            // The next palette ID is expected to be the highest existing ID plus one, 7 + 1 = 8,
            // not the row count + 1 = 3. Color IDs are numbered within palette 7: 4 + 1 = 5.
            Assert.Equal(8, services.GetNextPaletteID());
            Assert.Equal(5, services.GetNextColorID(7));

            // The copy is expected to take ID 8, be renamed "Copy of " + the original name, and
            // get its own color rows. Palette 7 still keeps its two colors afterwards.
            services.CreatePaletteCopy(7);

            PaletteData copy = services.GetPaletteFullDataByID(8);
            Assert.Equal("Copy of Blues", copy.Palette.Rows[0]["Name"]);
            Assert.Equal(2, copy.PaletteColor.Rows.Count);
            Assert.Equal(2, services.GetPaletteFullDataByID(7).PaletteColor.Rows.Count);
        }

        [Fact]
        public void ModelCopyKeepsLayersTerrainAndCells()
        {
            var services = new ModelServices();
            var data = new ModelData();
            Add(data.Model, "ModelID", 20, "Name", "Site");
            Add(data.ModelLayer, "ModelID", 20, "LayerID", 1);
            Add(data.ModelTerrain, "ModelID", 20, "PositionX", 0, "PositionY", 0, "CellsNumber", 1);
            Add(data.ModelCell, "ModelID", 20, "CellID", 1, "PositionZ", 1);
            services.UpdateModelData(data);
            // The ID is read before copying, because the copy is expected to receive exactly this
            // next free model ID.
            int copyID = services.GetNextModelID();

            services.CreateModelCopy(20);

            ModelData copy = services.GetModelFullDataByID(copyID);
            Assert.Equal("Copy of Site", copy.Model.Rows[0]["Name"]);
            // One row is expected in each child table, so the layers, terrain and cells of model
            // 20 are all copied along with the model row.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { copy.ModelLayer.Rows.Count, copy.ModelTerrain.Rows.Count, copy.ModelCell.Rows.Count });
        }

        [Fact]
        public void LCSTypeCopyKeepsItsPeriods()
        {
            var services = new LCSTypeServices();
            var data = new LCSTypeData();
            Add(data.LCSType, "LCSTypeID", 30, "LCSBaseType", "gravel", "Name", "Gravel bed");
            Add(data.LCSPeriod, "LCSTypeID", 30, "PeriodID", 1, "MaximumCapacityFraction", 0.5);
            Add(data.LCSPeriod, "LCSTypeID", 30, "PeriodID", 2, "MaximumCapacityFraction", 0.8);
            services.UpdateLCSTypeData(data);
            int copyID = services.GetNextLCSTypeID();

            services.CreateLCSTypeCopy(30);

            Assert.Equal("Copy of Gravel bed", services.GetLCSTypeName(copyID));
            // Periods 1 and 2 are expected to come along with the copy, so the copy's next period
            // ID is 2 + 1 = 3.
            Assert.Equal(3, services.GetNextPeriodID(copyID));
        }

        [Fact]
        public void DomainIsCachedUntilTheServiceSavesData()
        {
            var model = new ModelData();
            Add(model.Model, "ModelID", 40, "Name", "Cached");
            new ModelServices().UpdateModelData(model);
            var services = new ModelSimulationServices();
            var data = new ModelSimulationData();
            Add(data.ModelSimulation, "ModelID", 40, "SimulationID", 1, "Name", "First", "IsSimulated", (byte)1);
            services.UpdateModelSimulationData(data);
            Assert.Equal(2, services.GetNextModelSimulationID(40));

            var direct = new ModelSimulationData();
            Add(direct.ModelSimulation, "ModelID", 40, "SimulationID", 5, "Name", "Direct", "IsSimulated", (byte)0);
            // This write goes straight through the data-access layer, so the service's cached
            // domain does not see simulation 5. The next ID stays 1 + 1 = 2, and simulation 1
            // still reads as simulated.
            ModueloDAS.ModelSimulationDA.UpdateModelSimulationData(direct);
            Assert.Equal(2, services.GetNextModelSimulationID(40));
            Assert.True(services.IsSimulated(40, 1));

            // Saving even an empty data set through the service refreshes its domain. Simulation 5
            // then becomes visible, giving a next ID of 5 + 1 = 6.
            services.UpdateModelSimulationData(new ModelSimulationData());
            Assert.Equal(6, services.GetNextModelSimulationID(40));
            Assert.Equal("Direct", services.GetModelSimulationName(40, 5));
        }

        [Fact]
        public void WasteComponentNamesAndParentsAreLookedUp()
        {
            var services = new WasteModelServices();
            var data = new WasteModelData();
            Add(data.WasteModel, "WasteModelID", 50, "Name", "Town");
            Add(data.WasteComponent, "WasteModelID", 50, "ComponentID", 1, "Name", "Paper");
            Add(data.WasteComponent, "WasteModelID", 50, "ComponentID", 2, "ParentComponentID", 1, "Name", "Cardboard");
            // The rows are saved without the service, so the look-ups below must read them from
            // the database.
            ModueloDAS.WasteModelDA.UpdateWasteModelData(data);

            Assert.Equal("Cardboard", services.GetComponentName(50, 2));
            Assert.False(services.IsParentComponent(50, 2));
            Assert.Equal(1, services.GetParentComponentID(50, 2));
            // Component 1 has no ParentComponentID and is expected to report its own ID. Component
            // 2 reports its stored parent, 1.
            Assert.Equal(1, services.GetParentComponentID(50, 1));
            Assert.Equal(3, services.GetNextComponentID(50));
            // An unknown component ID throws a plain Exception instead of returning a default.
            // This is unlike the LRS type name look-up below.
            Exception error = Assert.Throws<Exception>(() => services.GetComponentName(50, 9));
            Assert.Contains("Can't find the component", error.Message);
        }

        [Fact]
        public void DeletedLRSTypeLeavesTheDomain()
        {
            var services = new LRSTypeServices();
            var data = new LRSTypeData();
            Add(data.LRSType, "LRSTypeID", 80, "LRSBaseTypeID", "OPSP", "Name", "Old pond");
            services.UpdateLRSTypeData(data);
            Assert.Equal("Old pond", services.GetLRSTypeName(80));

            var item = new GALVONIX.Moduelo.Common.ItemLRSType();
            item.Columns["LRSTypeID"].Data = "80";
            services.DeleteLRSTypeByItem(item);

            // Once the row is deleted, the name look-up falls back to the literal "Unknow". It
            // does not throw.
            Assert.Equal("Unknow", services.GetLRSTypeName(80));
        }

        [Fact]
        public void PeriodWhoseDecimalContentsAddUpTo100IsSaved()
        {
            var data = new WasteModelData();
            Add(data.WasteModel, "WasteModelID", 70, "Name", "Decimals");
            // The carbon, hydrogen and oxygen contents 0.1 + 64.1 + 35.8 make 100 on paper. The
            // same figures repeat in the three fractions. Adding these doubles need not give
            // exactly 100.0, and the test expects the period to be saved anyway.
            Add(data.WastePeriod, "WasteModelID", 70, "WastePeriodID", 1, "Name", "2010", "PeriodType", "GBM",
                "InitialDate", new DateTime(2010, 1, 1), "FinalDate", new DateTime(2010, 1, 31),
                "CarbonContent", 0.1, "HydrogenContent", 64.1, "OxygenContent", 35.8, "NitrogenContent", 0.0, "SulphurContent", 0.0,
                "AshesContent", 0.0, "ReadilyBiodegradableFraction", 0.1, "SlowlyBiodegradableFraction", 64.1, "InertFraction", 35.8,
                "AccesibilityFactor", 1.0, "DraggingFactor", 1.0, "GlobalMoistureContent", 30.0, "GlobalDensity", 0.8, "CalorificPower", 10.0);
            // One monthly generation row, January 2010, matching the period's single month from 1
            // to 31 January.
            Add(data.WastePeriodGlobalGeneration, "WasteModelID", 70, "WastePeriodID", 1, "YearID", 2010, "MonthID", 1, "MonthlyGeneration", 3100.0);

            new WasteModelServices().UpdateWasteModelData(data);

            // The filter expression returns the saved periods of model 70. Exactly one row proves
            // the period was not rejected.
            Assert.Single(new WasteModelServices().GetWasteModelData().WastePeriod.Select("WasteModelID = 70"));
        }

        [Fact]
        public void ModelCellCodesBecomeSimulationValues()
        {
            var cellTypes = new CellTypeData();
            Add(cellTypes.CellType, "CellTypeID", 60, "CellBaseType", "landfill", "Name", "Waste", "InitialDensity", 0.9);
            new CellTypeServices().UpdateCellTypeData(cellTypes);
            var lrsTypes = new LRSTypeData();
            Add(lrsTypes.LRSType, "LRSTypeID", 60, "LRSBaseTypeID", "OPSP", "Name", "Perimeter sprinklers");
            new LRSTypeServices().UpdateLRSTypeData(lrsTypes);
            var data = new ModelData();
            Add(data.Model, "ModelID", 60, "Name", "Coded", "CellSizeX", 10, "CellSizeY", 10, "CellsNumberX", 1, "CellsNumberY", 1);
            Add(data.ModelLayer, "ModelID", 60, "LayerID", 1, "LayerThickness", 2.0);
            Add(data.ModelLayer, "ModelID", 60, "LayerID", 2, "LayerThickness", 2.0);
            Add(data.ModelTerrain, "ModelID", 60, "PositionX", 0, "PositionY", 0, "CellsNumber", 1);
            // CellTypeID 60 and LRSOperationTypeID 60 point at the types saved above. Those types
            // must exist before GetModel resolves them.
            Add(data.ModelCell, "ModelID", 60, "CellID", 1, "PositionX", 0, "PositionY", 0, "PositionZ", 2, "CellTypeID", 60,
                "FillingOrder", 1, "RunOffDirection", "D", "RunOffManagement", "DK", "LRSOperationTypeID", 60);
            new ModelServices().UpdateModelData(data);

            // GetModel reads model 60 and turns its stored codes into simulation values. In this
            // test, run-off management "DK" is expected to become Dike.
            Model model = new ModelSimulationServices().GetModel(60);

            CellTemplate cell = model.CellTemplates[1];
            Assert.Equal(RunoffManagements.Dike, cell.RunoffManagement);
            // LRS type 60's base type code "OPSP" is expected to give a SurfacePond base type in
            // the Operation phase.
            Assert.Equal(LRSBaseTypes.SurfacePond, cell.LRSOperationType.BaseType);
            Assert.Equal(LRSPhases.Operation, cell.LRSOperationType.Phase);
        }
    }
}

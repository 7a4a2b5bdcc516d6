/*
 * Round-trips the Moduelo tables through their data-access classes. Each test fills a typed
 * DataSet with Add, writes it with an Update or BulkCopy method, and reads it back with the Get
 * methods. Most tests then delete or clear some rows and check what remains. The static import of
 * ModueloDAS brings the accessors in by their short names. Each test uses its own keys (101, 201,
 * up to 1001), and parallel runs are turned off for the assembly.
 */
using System;
using System.Data;
using GALVONIX.Moduelo.Common.DataSets;
using Xunit;
using static ModueloDAS;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVONIX.Moduelo.Tests
{
    /// <summary>
    /// Each Moduelo data-access class (through ModueloDAS, as the services reach them) writes its tables with
    /// UpdateXxxData or BulkCopy and reads them back through its select procedures.
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so TestDatabase.Create runs before every
        /// test.
        /// </summary>
        public DataAccessTests()
        {
            TestDatabase.Create();
        }

        /// <summary>
        /// Values alternate column name and value: Add(t, "PaletteID", 101, "Name", "Greys") sets
        /// two columns of one new row. An odd count throws IndexOutOfRangeException, and a name
        /// that is not a string throws InvalidCastException. The row is added in the Added state,
        /// so the next update inserts it.
        /// </summary>
        internal static DataRow Add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void PaletteIsStoredWithItsColorsAndDeletedWithThem()
        {
            var data = new PaletteData();
            Add(data.Palette, "PaletteID", 101, "Name", "Greys");
            Add(data.PaletteColor, "PaletteID", 101, "ColorID", 1, "Color", -1);
            Add(data.PaletteColor, "PaletteID", 101, "ColorID", 2, "Color", -16777216);

            // The count is the rows written: one palette and two colours make 3.
            Assert.Equal(3, PaletteDA.UpdatePaletteData(data));
            // The full read returns the palette with its colours; the single-table reads below
            // check each table after the delete.
            PaletteData stored = PaletteDA.GetPaletteFullDataByID(101);
            Assert.Equal("Greys", stored.Palette.Rows[0]["Name"]);
            Assert.Equal(2, stored.PaletteColor.Rows.Count);

            // Deleting the palette also removes its colour rows, as the second read shows.
            PaletteDA.DeletePaletteByID(101);
            Assert.Equal(0, PaletteDA.GetPaletteDataByID(101).Palette.Rows.Count);
            Assert.Equal(0, PaletteDA.GetPaletteColorByPaletteID(101).PaletteColor.Rows.Count);
        }

        [Fact]
        public void CellTypeIsUpdatedAndFoundByBaseType()
        {
            var data = new CellTypeData();
            Add(data.CellType, "CellTypeID", 201, "CellBaseType", "landfill", "Name", "MSW", "InitialDensity", 0.9);
            // The type is stored first, so the next read returns a stored, unchanged row.
            CellTypeDA.UpdateCellTypeData(data);

            data = CellTypeDA.GetCellTypeDataByID(201);
            // Changing a row that was read marks it modified, so the update writes that one row
            // and returns 1.
            data.CellType.Rows[0]["InitialDensity"] = 1.1;
            Assert.Equal(1, CellTypeDA.UpdateCellTypeData(data));

            DataRow[] rows = CellTypeDA.GetCellTypeDataByCellBaseType("landfill").CellType.Select("CellTypeID = 201");
            Assert.Equal(1.1, Convert.ToDouble(rows[0]["InitialDensity"]));
            // A different base type must not return this type.
            Assert.Empty(CellTypeDA.GetCellTypeDataByCellBaseType("soil").CellType.Select("CellTypeID = 201"));
        }

        [Fact]
        public void LCSTypePeriodIsDeletedAlone()
        {
            var data = new LCSTypeData();
            Add(data.LCSType, "LCSTypeID", 301, "LCSBaseType", "pipe", "Name", "Drain");
            Add(data.LCSPeriod, "LCSTypeID", 301, "PeriodID", 1, "InitialDate", new DateTime(2001, 1, 1), "FinalDate", new DateTime(2001, 12, 31));
            // Two periods are stored so that the delete can be seen to spare one of them.
            Add(data.LCSPeriod, "LCSTypeID", 301, "PeriodID", 2, "InitialDate", new DateTime(2002, 1, 1), "FinalDate", new DateTime(2002, 12, 31));
            LCSTypeDA.UpdateLCSTypeData(data);

            // Only period 1 of type 301 is deleted; the type and period 2 stay.
            LCSTypeDA.DeleteLCSPeriodByID(301, 1);

            LCSTypeData stored = LCSTypeDA.GetLCSTypeFullDataByID(301);
            Assert.Equal(1, stored.LCSType.Rows.Count);
            Assert.Equal(2, Convert.ToInt32(stored.LCSPeriod.Rows[0]["PeriodID"]));
            // Select picks type 301 out of any other types with the same base type.
            Assert.Equal(1, LCSTypeDA.GetLCSTypeDataByLCSBaseType("pipe").LCSType.Select("LCSTypeID = 301").Length);
        }

        [Fact]
        public void LRSTypesAreFoundByBaseTypeAndPhase()
        {
            // The array only supplies the expected count, 5, of base types in phase AC.
            Assert.Equal(new[] { "ACSS", "ACSP", "ACHI", "ACVI", "ACVE" }.Length, LRSBaseTypeDA.GetLRSBaseTypeDataByPhase("AC").LRSBaseType.Rows.Count);

            var data = new LRSTypeData();
            Add(data.LRSType, "LRSTypeID", 401, "LRSBaseTypeID", "ACVI", "Name", "Wells");
            Add(data.LRSPeriod, "LRSTypeID", 401, "PeriodID", 1, "MaximunGlobalRecirculationFlow", 12.5);
            LRSTypeDA.UpdateLRSTypeData(data);

            Assert.Equal(1, LRSTypeDA.GetLRSTypeDataByLRSBaseTypeID("ACVI").LRSType.Select("LRSTypeID = 401").Length);
            // Phase AC also returns type 401, whose base type is ACVI.
            Assert.Equal(1, LRSTypeDA.GetLRSTypeDataByPhase("AC").LRSType.Select("LRSTypeID = 401").Length);
            Assert.Equal(12.5, Convert.ToDouble(LRSTypeDA.GetLRSPeriodDataByID(401, 1).LRSPeriod.Rows[0]["MaximunGlobalRecirculationFlow"]));
        }

        [Fact]
        public void ModelIsStoredWithLayersTerrainAndCells()
        {
            var data = new ModelData();
            // Only the named columns are set; the rest keep their defaults or DBNull.
            Add(data.Model, "ModelID", 501, "Name", "Site", "CellSizeX", 10, "CellSizeY", 10);
            Add(data.ModelLayer, "ModelID", 501, "LayerID", 1, "LayerThickness", 2.0);
            Add(data.ModelTerrain, "ModelID", 501, "PositionX", 0, "PositionY", 0, "Height", 100.0, "CellsNumber", 3);
            Add(data.ModelCell, "ModelID", 501, "CellID", 1, "PositionX", 0, "PositionY", 0, "PositionZ", 1, "RunOffDirection", "D", "RunOffManagement", "CO");
            ModelDA.UpdateModelData(data);

            ModelData stored = ModelDA.GetModelFullDataByID(501);
            Assert.Equal(1, stored.ModelLayer.Rows.Count);
            Assert.Equal(3, Convert.ToInt32(stored.ModelTerrain.Rows[0]["CellsNumber"]));
            Assert.Equal("CO", stored.ModelCell.Rows[0]["RunOffManagement"]);

            // Deleting cell 1, the only cell, leaves model 501 with none.
            ModelDA.DeleteModelCellByID(501, 1);
            Assert.Equal(0, ModelDA.GetModelCellByModelID(501).ModelCell.Rows.Count);
        }

        [Fact]
        public void ModelSimulationResultsAreClearedButTheSimulationKept()
        {
            var model = new ModelData();
            Add(model.Model, "ModelID", 601, "Name", "Simulated");
            // The model is stored before its simulation, which refers to it by ModelID.
            ModelDA.UpdateModelData(model);
            var data = new ModelSimulationData();
            Add(data.ModelSimulation, "ModelID", 601, "SimulationID", 1, "Name", "Base", "IsSimulated", (byte)0);
            Add(data.ModelSimulationCellTrace, "ModelID", 601, "SimulationID", 1, "CellID", 7);
            ModelSimulationDA.UpdateModelSimulationData(data);

            var results = new ModelSimulationData();
            // Constraints are off so that day and day-cell rows can be added without their
            // simulation row in this DataSet; that row is already stored.
            results.EnforceConstraints = false;
            Add(results.ModelSimulationDay, "ModelID", 601, "SimulationID", 1, "DayID", new DateTime(2010, 1, 1), "Infiltration", 0.25);
            Add(results.ModelSimulationDayCell, "ModelID", 601, "SimulationID", 1, "DayID", new DateTime(2010, 1, 1), "CellID", 7, "VerticalFlowModel", "F");
            ModelSimulationDA.BulkCopyModelSimulationData(results);

            Assert.Equal(0.25, Convert.ToDouble(ModelSimulationDA.GetModelSimulationDayBySimulationID(601, 1).ModelSimulationDay.Rows[0]["Infiltration"]));
            Assert.Equal("F", ModelSimulationDA.GetModelSimulationDayCellByCellID(601, 1, 7).ModelSimulationDayCell.Rows[0]["VerticalFlowModel"]);

            // Clearing removes results such as the day rows, while the simulation row and its cell
            // trace stay, as the three reads below check.
            ModelSimulationDA.ClearModelSimulationDataByID(601, 1);

            Assert.Equal(0, ModelSimulationDA.GetModelSimulationDayBySimulationID(601, 1).ModelSimulationDay.Rows.Count);
            Assert.Equal(1, ModelSimulationDA.GetModelSimulationDataByID(601, 1).ModelSimulation.Rows.Count);
            Assert.Equal(1, ModelSimulationDA.GetModelSimulationCellTraceByModelSimulationID(601, 1).ModelSimulationCellTrace.Rows.Count);
        }

        [Fact]
        public void MeteorologicalYearsComeFromTheDays()
        {
            var data = new MeteorologicalModelData();
            Add(data.MeteorologicalModel, "MeteorologicalModelID", 701, "Name", "Station", "Latitude", 43);
            // Days on either side of a year end give two years, 2005 and 2006, which are read back
            // in that order.
            Add(data.MeteorologicalDay, "MeteorologicalModelID", 701, "MeteorologicalDayID", new DateTime(2005, 12, 31), "Precipitation", 3.0);
            Add(data.MeteorologicalDay, "MeteorologicalModelID", 701, "MeteorologicalDayID", new DateTime(2006, 1, 1), "Precipitation", 4.0);
            Add(data.MeteorologicalHour, "MeteorologicalModelID", 701, "MeteorologicalDayID", new DateTime(2006, 1, 1), "MeteorologicalHourID", 1, "Precipitation", 4.0);
            MeteorologicalModelDA.UpdateMeteorologicalModelData(data);

            MeteorologicalYearData years = MeteorologicalModelDA.GetMeteorologicalYearByModelID(701);
            Assert.Equal(new[] { 2005, 2006 }, new[] { years.MeteorologicalYear[0].MeteorologicalYearID, years.MeteorologicalYear[1].MeteorologicalYearID });
            // The year 2006 holds only the one day stored in it.
            Assert.Equal(1, MeteorologicalModelDA.GetMeteorologicalDayByModelIDYearID(701, 2006).MeteorologicalDay.Rows.Count);
            Assert.Equal(1, MeteorologicalModelDA.GetMeteorologicalHourByDayID(701, new DateTime(2006, 1, 1)).MeteorologicalHour.Rows.Count);
        }

        [Fact]
        public void WasteComponentsAreListedAsRootsAndChildren()
        {
            var data = new WasteModelData();
            Add(data.WasteModel, "WasteModelID", 801, "Name", "Town");
            Add(data.WasteComponent, "WasteModelID", 801, "ComponentID", 1, "Name", "Organic");
            // Component 2 names component 1 as its parent; component 1 has no parent and so is
            // listed as a root.
            Add(data.WasteComponent, "WasteModelID", 801, "ComponentID", 2, "ParentComponentID", 1, "Name", "Food");
            Add(data.WastePeriod, "WasteModelID", 801, "WastePeriodID", 1, "Name", "2000s", "PeriodType", "CPP");
            // This row ties period 1 to the child component 2, which the period read below
            // returns.
            Add(data.WastePeriodComponent, "WasteModelID", 801, "WastePeriodID", 1, "ComponentID", 2, "InitialComponentContent", 40.0);
            WasteModelDA.UpdateWasteModelData(data);

            Assert.Equal("Organic", WasteModelDA.GetWasteComponentRootsByWasteModelID(801).WasteComponent.Rows[0]["Name"]);
            Assert.Equal("Food", WasteModelDA.GetWasteComponentByParentComponentID(801, 1).WasteComponent.Rows[0]["Name"]);
            Assert.Equal(1, WasteModelDA.GetWastePeriodDataByID(801, 1).WastePeriodComponent.Rows.Count);
            Assert.True(WasteModelDA.GetWasteComponentAllowEditByID(801, 2));
        }

        [Fact]
        public void WasteSimulationResultsAreClearedButTheSimulationKept()
        {
            var model = new WasteModelData();
            Add(model.WasteModel, "WasteModelID", 901, "Name", "Simulated");
            // A period is stored with the model so that the simulation period below can refer to
            // it.
            Add(model.WastePeriod, "WasteModelID", 901, "WastePeriodID", 1, "Name", "All");
            WasteModelDA.UpdateWasteModelData(model);
            var data = new WasteSimulationData();
            Add(data.WasteSimulation, "WasteModelID", 901, "WasteSimulationID", 1, "Name", "Run", "IsSimulated", (byte)1);
            Add(data.WasteSimulationPeriod, "WasteModelID", 901, "WasteSimulationID", 1, "WastePeriodID", 1);
            WasteSimulationDA.UpdateWasteSimulationData(data);

            var results = new WasteSimulationData();
            // As with model simulations, constraints are off for result rows whose parent rows
            // exist only in the database.
            results.EnforceConstraints = false;
            Add(results.WasteSimulationMonth, "WasteModelID", 901, "WasteSimulationID", 1, "YearID", 2000, "MonthID", 1, "GeneratedWaste", 12.0);
            Add(results.WasteSimulationMonthElement, "WasteModelID", 901, "WasteSimulationID", 1, "YearID", 2000, "MonthID", 1, "WasteElementID", 1, "Inert", 1.5);
            WasteSimulationDA.BulkCopyWasteSimulationData(results);

            WasteSimulationData stored = WasteSimulationDA.GetWasteSimulationFullDataByID(901, 1);
            // The typed table's key lookup takes all five key parts and returns null when no row
            // matches.
            Assert.NotNull(stored.WasteSimulationMonthElement.FindByWasteModelIDWasteSimulationIDYearIDMonthIDWasteElementID(901, 1, 2000, 1, 1));
            Assert.Equal(1, stored.WasteSimulationPeriod.Rows.Count);

            WasteSimulationDA.ClearWasteSimulationDataByID(901, 1);

            stored = WasteSimulationDA.GetWasteSimulationFullDataByID(901, 1);
            Assert.Equal(0, stored.WasteSimulationMonth.Rows.Count);
            // The month results are gone, but the simulation row stays.
            Assert.Equal(1, stored.WasteSimulation.Rows.Count);
        }

        [Fact]
        public void LeachateStorageModelIsStoredWithItsChildrenAndDeletedWithThem()
        {
            var data = new LeachateStorageModelData();
            Add(data.LeachateStorageModel, "LeachateStorageModelID", 1001, "Name", "Pond", "LeachateStorageType", "pond");
            Add(data.LeachateStorageLCSType, "LeachateStorageModelID", 1001, "LCSTypeID", 1001);
            Add(data.LeachateStoragePeriod, "LeachateStorageModelID", 1001, "PeriodID", 1, "Volume", 50.0);
            Add(data.LeachateStoragePeriodComponent, "LeachateStorageModelID", 1001, "PeriodID", 1, "LeachateComponentID", 5, "Value", 0.3);
            LeachateStorageModelDA.UpdateLeachateStorageModelData(data);

            LeachateStorageModelData stored = LeachateStorageModelDA.GetLeachateStorageModelFullDataByID(1001);
            Assert.Equal(1, stored.LeachateStorageLCSType.Rows.Count);
            // The period component table is reached by name through the DataSet's Tables.
            Assert.Equal(0.3, Convert.ToDouble(stored.Tables["LeachateStoragePeriodComponent"].Rows[0]["Value"]));

            LeachateStorageModelDA.DeleteLeachateStorageModelByID(1001);
            stored = LeachateStorageModelDA.GetLeachateStorageModelFullDataByID(1001);
            // The counts are summed, so the sum is 0 only when both the model and its periods are
            // gone.
            Assert.Equal(0, stored.LeachateStorageModel.Rows.Count + stored.LeachateStoragePeriod.Rows.Count);
        }

        [Fact]
        public void CatalogsAreReadAndUpdated()
        {
            Assert.Equal(6, WasteElementDA.GetWasteElementData().WasteElement.Rows.Count);
            Assert.Equal(17, LeachateComponentDA.GetLeachateComponentData().LeachateComponent.Rows.Count);
            Assert.Equal(4, RunOffDirectionDA.GetRunOffDirectionData().RunOffDirection.Rows.Count);

            LeachateStreamData streams = LeachateStreamDA.GetLeachateStreamData();
            // Changing stream 8's description marks one row modified, so the update reports 1.
            streams.LeachateStream.Select("LeachateStreamID = 8")[0]["Description"] = "pumped out";
            Assert.Equal(1, LeachateStreamDA.UpdateLeachateStreamData(streams));
            Assert.Equal("pumped out", LeachateStreamDA.GetLeachateStreamData().LeachateStream.Select("LeachateStreamID = 8")[0]["Description"]);

            // DK is read by its key, and Rows[0] throws if no such row is stored.
            RunOffManagementData managements = RunOffManagementDA.GetRunOffManagementDataByID("DK");
            managements.RunOffManagement.Rows[0]["Color"] = 255;
            RunOffManagementDA.UpdateRunOffManagementData(managements);
            Assert.Equal(255, Convert.ToInt32(RunOffManagementDA.GetRunOffManagementDataByID("DK").RunOffManagement.Rows[0]["Color"]));

            EvaporationLatitudeParameterData parameters = EvaporationLatitudeParameterDA.GetEvaporationLatitudeParameterData();
            // Only the first row changes, so one row is updated.
            parameters.EvaporationLatitudeParameter.Rows[0]["MaximumInsolationHours"] = 9.5;
            Assert.Equal(1, EvaporationLatitudeParameterDA.UpdateEvaporationLatitudeParameterData(parameters));
        }
    }
}

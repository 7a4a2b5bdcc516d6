/*
 * Serves model simulation records and converts between database rows and the in-memory simulation
 * model. Reads, updates and deletes pass through to ModueloDAS.ModelSimulationDA, while a domain
 * copy of simulation data is kept in CacheManager under one key that updates and deletes drop.
 * GetModel assembles a Model from cell, LCS and LRS type data and the model's full data, and
 * LoadSimulation then lays a stored simulation's cell state over it, turning matched templates
 * into cells. The two save methods flatten cells and days back into rows for bulk copy. Export
 * writes a simulation's inputs to a pipe-delimited text file, and import reads result files in the
 * same layout into the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using GALVONIX.Core.DataCache;
using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Modelling;
using GALVONIX.Moduelo.DataAccess;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Services
{
    /// <summary>
    /// Declares no fields of its own, so the only state shared between calls is the CacheManager
    /// entry keyed "ModelSimulationDomain". Separate instances therefore see the same cached
    /// domain, including the extra instance that ExportModelSimulationData creates.
    /// </summary>
    [TypeCategory(TypeCategories.Service)]
    public class ModelSimulationServices
    {
        /// <summary>
        /// Goes to the data layer on every call; unlike GetModelSimulationDataDomain it neither
        /// reads nor fills the cache.
        /// </summary>
        [MethodCategory(MethodCategories.Read)]
        public ModelSimulationData GetModelSimulationData()
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationData();
        }

        /// <summary>
        /// Returns the simulation record that ExportModelSimulationData and
        /// ImportSimulationResultsData read as ModelSimulation.Rows[0]; both callers assume at
        /// least one row comes back for the pair.
        /// </summary>
        public ModelSimulationData GetModelSimulationDataByID(int modelID, int simulationID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDataByID(modelID, simulationID);
        }

        public ModelSimulationData GetModelSimulationFullDataByID(int modelID, int simulationID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationFullDataByID(modelID, simulationID);
        }

        /// <summary>
        /// LoadSimulation reads the ModelSimulation, cell, cell element, cell component, day, day
        /// stream and day stream component tables from this result, and the export takes the same
        /// kind of tables from it for a base simulation.
        /// </summary>
        public ModelSimulationData GetModelSimulationFinalDataByID(int modelID, int simulationID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationFinalDataByID(modelID, simulationID);
        }

        /// <summary>
        /// Lazy cache: the first call, or the first after UpdateModelSimulationData or
        /// DeleteModelSimulationByItem removed the entry, loads from the data layer and stores the
        /// result under the key. Later calls take it from the cache without a query for as long as
        /// CacheManager still returns it. GetNextModelSimulationID, IsSimulated,
        /// GetModelSimulationName and GetModelSimulationCellTrace all read through this method, so
        /// their answers are only as current as the cached copy.
        /// </summary>
        [MethodCategory(MethodCategories.RetrieveDomainValues)]
        public ModelSimulationData GetModelSimulationDataDomain()
        {
            ModelSimulationData data = (ModelSimulationData)CacheManager.Get("ModelSimulationDomain");
            // A null from CacheManager, meaning there is no entry under the key, is what triggers
            // the reload.
            if (data == null)
            {
                data = ModueloDAS.ModelSimulationDA.GetModelSimulationDataDomain();
                CacheManager.Add("ModelSimulationDomain", data);
            }

            return data;
        }

        /// <summary>
        /// Drops the cached domain before writing, so the next GetModelSimulationDataDomain call
        /// reloads from the database and sees the update. The returned int is whatever the data
        /// layer returns for the update.
        /// </summary>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateModelSimulationData(ModelSimulationData data)
        {
            CacheManager.Remove("ModelSimulationDomain");

            return ModueloDAS.ModelSimulationDA.UpdateModelSimulationData(data);
        }

        /// <summary>
        /// The parent item must carry a ModelID column. Its Data value goes through
        /// Convert.ToInt32, which throws on DBNull or on text that is not a number.
        /// </summary>
        public ModelSimulationData GetModelSimulationByParent(Item parent)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationByModelID(Convert.ToInt32(parent.Columns["ModelID"].Data));
        }

        /// <summary>
        /// Needs both ModelID and SimulationID columns on the item and forwards them as the key
        /// pair to the data layer's GetModelSimulationDataByID.
        /// </summary>
        public ModelSimulationData GetModelSimulationByItem(Item item)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDataByID(Convert.ToInt32(item.Columns["ModelID"].Data), Convert.ToInt32(item.Columns["SimulationID"].Data));
        }

        /// <summary>
        /// Deletes first and drops the cached domain only afterwards. If the delete throws, the
        /// cache entry is left as it was.
        /// </summary>
        public void DeleteModelSimulationByItem(Item item)
        {
            ModueloDAS.ModelSimulationDA.DeleteModelSimulationByID(Convert.ToInt32(item.Columns["ModelID"].Data), Convert.ToInt32(item.Columns["SimulationID"].Data));
            CacheManager.Remove("ModelSimulationDomain");
        }

        /// <summary>
        /// Both trace readers take the ModelID and SimulationID pair from the parent item and query
        /// the data layer directly, without going through the domain cache.
        /// </summary>
        public ModelSimulationData GetModelSimulationCellTraceByParent(Item parent)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationCellTraceByModelSimulationID(Convert.ToInt32(parent.Columns["ModelID"].Data), Convert.ToInt32(parent.Columns["SimulationID"].Data));
        }

        public ModelSimulationData GetModelSimulationLCSTraceByParent(Item parent)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationLCSTraceByModelSimulationID(Convert.ToInt32(parent.Columns["ModelID"].Data), Convert.ToInt32(parent.Columns["SimulationID"].Data));
        }

        /// <summary>
        /// Computes one past the highest SimulationID that the cached domain holds for the model,
        /// starting from 1. Rows with IDs 1, 4 and 2 give 5, and a model with no rows gives 1. Gaps
        /// such as 3 are not reused.
        /// </summary>
        public int GetNextModelSimulationID(int modelID)
        {
            ModelSimulationData modelSimData = GetModelSimulationDataDomain();
            // The filter is built as text for DataTable.Select. Because modelID is an int, the
            // expression always has the form "ModelID = 7".
            DataRow[] modelSimulationRows = modelSimData.ModelSimulation.Select("ModelID = " + modelID.ToString());
            int nextSimID = 1;

            foreach (DataRow row in modelSimulationRows)
            {
                int currentSimID = Convert.ToInt32(row["SimulationID"]);
                // Using >= rather than > also advances past an ID equal to the current candidate.
                // A single row with ID 1 therefore yields 2 instead of 1.
                if (currentSimID >= nextSimID)
                    nextSimID = currentSimID + 1;
            }

            return nextSimID;
        }

        /// <summary>
        /// Looks the pair up in the cached domain and converts its IsSimulated value with
        /// Convert.ToBoolean, so a numeric 0 is false and any other number is true. When no row
        /// matches, rows[0] throws IndexOutOfRangeException. Extra matching rows are ignored.
        /// </summary>
        public bool IsSimulated(int modelID, int simulationID)
        {
            ModelSimulationData modelSimData = GetModelSimulationDataDomain();
            DataRow[] rows = modelSimData.ModelSimulation.Select("ModelID = " + modelID.ToString()
                + " AND SimulationID = " + simulationID.ToString());

            return Convert.ToBoolean(rows[0]["IsSimulated"]);
        }

        /// <summary>
        /// Requires exactly one matching row in the cached domain. Zero or several matches throw,
        /// and so does a DBNull name; each case has its own message.
        /// </summary>
        public string GetModelSimulationName(int modelID, int simulationID)
        {
            ModelSimulationData modelSimData = GetModelSimulationDataDomain();
            DataRow[] rows = modelSimData.ModelSimulation.Select("ModelID = " + modelID.ToString()
                + " AND SimulationID = " + simulationID.ToString());

            if (rows.Length == 1)
            {
                if (rows[0]["Name"] != DBNull.Value)
                {
                    return Convert.ToString(rows[0]["Name"]);
                }
                else
                {
                    throw new Exception("Getting model simulation name. The model simulation name is null.");
                }
            }
            else
            {
                throw new Exception("Getting model simulation name. Can't find the model simulation.");
            }
        }

        /// <summary>
        /// Returns the CellID values of the pair's ModelSimulationCellTrace rows from the cached
        /// domain, in the order Select returns them. No rows gives an empty array rather than null.
        /// </summary>
        public int[] GetModelSimulationCellTrace(int modelID, int simulationID)
        {
            ModelSimulationData modelSimData = GetModelSimulationDataDomain();

            DataRow[] rows = modelSimData.ModelSimulationCellTrace.Select("ModelID = " + modelID.ToString()
                + " AND SimulationID = " + simulationID.ToString());

            int[] returnValue = new int[rows.Length];

            for (int i = 0; i < rows.Length; i++)
            {
                returnValue[i] = Convert.ToInt32(rows[i]["CellID"]);
            }

            return returnValue;
        }

        /// <summary>
        /// ImportSimulationResultsData calls this to remove earlier results before it loads new
        /// ones.
        /// </summary>
        public void ClearModelSimulationDataByID(int modelID, int simulationID)
        {
            ModueloDAS.ModelSimulationDA.ClearModelSimulationDataByID(modelID, simulationID);
        }

        /// <summary>
        /// Every save and import path in this class ends here. Each hands over a new
        /// ModelSimulationData that holds only freshly built rows and has EnforceConstraints turned
        /// off.
        /// </summary>
        public void BulkCopyModelSimulationData(ModelSimulationData data)
        {
            ModueloDAS.ModelSimulationDA.BulkCopyModelSimulationData(data);
        }

        /// <summary>
        /// This reader and the ones after it forward their key values unchanged to the matching
        /// data-layer query, with no caching or checks. The cell, LCS type and stream IDs narrow
        /// the query beyond the model and simulation pair.
        /// </summary>
        public ModelSimulationData GetModelSimulationCellBySimulationID(int modelID, int simulationID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationCellBySimulationID(modelID, simulationID);
        }

        public ModelSimulationData GetModelSimulationCellElementBySimulationID(int modelID, int simulationID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationCellElementBySimulationID(modelID, simulationID);
        }

        public ModelSimulationData GetModelSimulationCellComponentBySimulationID(int modelID, int simulationID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationCellComponentBySimulationID(modelID, simulationID);
        }

        public ModelSimulationData GetModelSimulationDayBySimulationID(int modelID, int simulationID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayBySimulationID(modelID, simulationID);
        }

        public ModelSimulationData GetModelSimulationDayCellByCellID(int modelID, int simulationID, int cellID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayCellByCellID(modelID, simulationID, cellID);
        }

        public ModelSimulationData GetModelSimulationDayCellElementByCellID(int modelID, int simulationID, int cellID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayCellElementByCellID(modelID, simulationID, cellID);
        }

        public ModelSimulationData GetModelSimulationDayCellComponentByCellID(int modelID, int simulationID, int cellID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayCellComponentByCellID(modelID, simulationID, cellID);
        }

        public ModelSimulationData GetModelSimulationDayLCSTypeByLCSTypeID(int modelID, int simulationID, int lcsTypeID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayLCSTypeByLCSTypeID(modelID, simulationID, lcsTypeID);
        }

        public ModelSimulationData GetModelSimulationDayLCSTypeComponentByLCSTypeID(int modelID, int simulationID, int lcsTypeID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayLCSTypeComponentByLCSTypeID(modelID, simulationID, lcsTypeID);
        }

        public ModelSimulationData GetModelSimulationDayStreamByStreamID(int modelID, int simulationID, int leachateStreamID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayStreamByStreamID(modelID, simulationID, leachateStreamID);
        }

        public ModelSimulationData GetModelSimulationDayStreamComponentByStreamID(int modelID, int simulationID, int leachateStreamID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayStreamComponentByStreamID(modelID, simulationID, leachateStreamID);
        }

        public ModelSimulationData GetModelSimulationDayCellStreamByCellStreamID(int modelID, int simulationID, int cellID, int leachateStreamID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayCellStreamByCellStreamID(modelID, simulationID, cellID, leachateStreamID);
        }

        public ModelSimulationData GetModelSimulationDayCellStreamComponentByCellStreamID(int modelID, int simulationID, int cellID, int leachateStreamID)
        {
            return ModueloDAS.ModelSimulationDA.GetModelSimulationDayCellStreamComponentByCellStreamID(modelID, simulationID, cellID, leachateStreamID);
        }

        private double GetFieldDoubleValueOrZero(DataRow row, string field)
        {
            if ((row.Table.Columns.Contains(field) && row[field] != DBNull.Value))
                return Convert.ToDouble(row[field]);
            else
                return 0;
        }

        /// <summary>
        /// Integer form of GetFieldDoubleValueOrZero. A present value goes through Convert.ToInt32,
        /// which rounds a fractional double to the nearest integer with ties to even, so 2.5
        /// becomes 2 and 3.5 becomes 4.
        /// </summary>
        private int GetFieldInt32ValueOrZero(DataRow row, string field)
        {
            if ((row.Table.Columns.Contains(field) && row[field] != DBNull.Value))
                return Convert.ToInt32(row[field]);
            else
                return 0;
        }

        /// <summary>
        /// Reads a flag stored as a number: only a value that converts to exactly 1 is true, so 0,
        /// 2 or an absent column all give false. This matches both writers below, which store
        /// IsDrainFull as 1 or 0.
        /// </summary>
        private bool GetFieldBoolValueOrFalse(DataRow row, string field)
        {
            if ((row.Table.Columns.Contains(field) && row[field] != DBNull.Value))
                return Convert.ToInt32(row[field]) == 1;
            else
                return false;
        }

        /// <summary>
        /// Builds the in-memory Model in dependency order: cell, LCS and LRS types and their
        /// periods first, then layers and terrain columns, and finally cell templates that refer to
        /// all of them by ID. The build throws when there are no cell types, no layers or no cells,
        /// and when a cell type's initial residual moisture exceeds its initial saturation
        /// moisture. LCS and LRS types may be absent.
        /// </summary>
        public Model GetModel(int modelID)
        {
            Model model = new Model(modelID);

            CellTypeServices cellTypeServices = new CellTypeServices();
            CellTypeData cellTypeData = cellTypeServices.GetCellTypeDataDomain();

            LCSTypeServices lcsTypeServices = new LCSTypeServices();
            LCSTypeData lcsTypeData = lcsTypeServices.GetLCSTypeDataDomain();

            LRSTypeServices lrsTypeServices = new LRSTypeServices();
            LRSTypeData lrsTypeData = lrsTypeServices.GetLRSTypeData();

            ModelServices modelServices = new ModelServices();
            // The model's full data supplies the Model, ModelLayer, ModelTerrain and ModelCell
            // tables read below.
            ModelData modelData = modelServices.GetModelFullDataByID(modelID);

            // The model row is taken as Rows[0]; if no row exists for modelID, this line throws
            // IndexOutOfRangeException.
            DataRow modelRow = modelData.Model.Rows[0];

            // The cell size and cell count fields below use direct conversions, so they are
            // required, because Convert.ToInt32 throws on DBNull. The origin, conductance and
            // water table fields go through the helper and fall back to 0.
            model.ModelName = Convert.ToString(modelRow["Name"]);
            model.OriginX = GetFieldDoubleValueOrZero(modelRow, "OriginX");
            model.OriginY = GetFieldDoubleValueOrZero(modelRow, "OriginY");
            model.OriginZ = GetFieldDoubleValueOrZero(modelRow, "OriginZ");
            model.CellSizeX = Convert.ToInt32(modelRow["CellSizeX"]);
            model.CellSizeY = Convert.ToInt32(modelRow["CellSizeY"]);
            model.CellsNumberX = Convert.ToInt32(modelRow["CellsNumberX"]);
            model.CellsNumberY = Convert.ToInt32(modelRow["CellsNumberY"]);
            model.EquivalentConductance = GetFieldDoubleValueOrZero(modelRow, "EquivalentConductance");
            model.ExternalWaterTable = GetFieldDoubleValueOrZero(modelRow, "ExternalWaterTable");

            // Checked before the loop, so an empty cell type domain stops the build with its own
            // message.
            int cellTypesCount = cellTypeData.CellType.Rows.Count;
            if (cellTypesCount < 1) throw new Exception("Can't simulate a model without cell types");
            foreach (DataRow cellTypeRow in cellTypeData.CellType.Rows)
            {
                int cellTypeID = Convert.ToInt32(cellTypeRow["CellTypeID"]);
                CellType cellType = new CellType(cellTypeID);

                cellType.Name = Convert.ToString(cellTypeRow["Name"]);
                // Maps the stored base type text with an exact, case-sensitive match. A value
                // outside the four listed leaves CellBaseType at whatever the CellType constructor
                // set.
                switch (Convert.ToString(cellTypeRow["CellBaseType"]))
                {
                    case "soil":
                        cellType.CellBaseType = CellBaseTypes.Soil;
                        break;
                    case "landfill":
                        cellType.CellBaseType = CellBaseTypes.Landfill;
                        break;
                    case "closedsoil":
                        cellType.CellBaseType = CellBaseTypes.ClosedSoil;
                        break;
                    case "closedlandfill":
                        cellType.CellBaseType = CellBaseTypes.ClosedLandfill;
                        break;
                }
                // Each parameter from here on goes through the OrZero helpers, so a null or absent
                // column gives 0; CellTypeID above is the value converted directly.
                cellType.CoverThickness = GetFieldDoubleValueOrZero(cellTypeRow, "CoverThickness");
                cellType.InitialMoistureContent = GetFieldDoubleValueOrZero(cellTypeRow, "InitialMoistureContent");
                cellType.InitialDensity = GetFieldDoubleValueOrZero(cellTypeRow, "InitialDensity");
                cellType.InitialResidualMoisture = GetFieldDoubleValueOrZero(cellTypeRow, "InitialResidualMoisture");
                cellType.InitialCapacityMoisture = GetFieldDoubleValueOrZero(cellTypeRow, "InitialCapacityMoisture");
                cellType.InitialSaturationMoisture = GetFieldDoubleValueOrZero(cellTypeRow, "InitialSaturationMoisture");
                cellType.CoverResidualMoisture = GetFieldDoubleValueOrZero(cellTypeRow, "CoverResidualMoisture");
                cellType.CoverCapacityMoisture = GetFieldDoubleValueOrZero(cellTypeRow, "CoverCapacityMoisture");
                cellType.CoverSaturationMoisture = GetFieldDoubleValueOrZero(cellTypeRow, "CoverSaturationMoisture");
                cellType.EvaporationDepth = GetFieldDoubleValueOrZero(cellTypeRow, "EvaporationDepth");
                cellType.HygroscopicMoisture = GetFieldInt32ValueOrZero(cellTypeRow, "HygroscopicMoisture");
                cellType.MaximumInfiltrationRate = GetFieldDoubleValueOrZero(cellTypeRow, "MaximumInfiltrationRate");
                cellType.MinimumInfiltrationRate = GetFieldDoubleValueOrZero(cellTypeRow, "MinimumInfiltrationRate");
                cellType.HortonParameter = GetFieldDoubleValueOrZero(cellTypeRow, "HortonParameter");
                cellType.MaximumSurfaceAccumulation = GetFieldDoubleValueOrZero(cellTypeRow, "MaximumSurfaceAccumulation");
                cellType.HorizontalHydraulicConductivity = GetFieldDoubleValueOrZero(cellTypeRow, "HHydraulicConductivity");
                cellType.VerticalHydraulicConductivity = GetFieldDoubleValueOrZero(cellTypeRow, "VHydraulicConductivity");
                cellType.VerticalHydraulicConductivityCover = GetFieldDoubleValueOrZero(cellTypeRow, "VHydraulicConductivityCover");
                cellType.PreferentialChanelsFraction = Convert.ToDouble(GetFieldInt32ValueOrZero(cellTypeRow, "PreferentialChanelsFraction"));
                cellType.HydraulicConductivityRatio = Convert.ToDouble(GetFieldInt32ValueOrZero(cellTypeRow, "HydraulicConductivityRatio"));
                cellType.MinimumResidualMoisture = GetFieldDoubleValueOrZero(cellTypeRow, "MinimumResidualMoisture");
                cellType.ResidualMoistureLoadInfluence = GetFieldDoubleValueOrZero(cellTypeRow, "ResidualMoistureLoadInfluence");
                cellType.ReadilyHydrolisisTime = GetFieldInt32ValueOrZero(cellTypeRow, "ReadilyHydrolisisTime");
                cellType.SlowlyHydrolisisTime = GetFieldInt32ValueOrZero(cellTypeRow, "SlowlyHydrolisisTime");
                cellType.MethanogenesisTime = GetFieldInt32ValueOrZero(cellTypeRow, "MethanogenesisTime");
                cellType.ReadilyHydrolisisRate = GetFieldDoubleValueOrZero(cellTypeRow, "ReadilyHydrolisisRate");
                cellType.SlowlyHydrolisisRate = GetFieldDoubleValueOrZero(cellTypeRow, "SlowlyHydrolisisRate");
                cellType.AcetogenesisRate = GetFieldDoubleValueOrZero(cellTypeRow, "AcetogenesisRate");
                cellType.AMethanogenesisRate = GetFieldDoubleValueOrZero(cellTypeRow, "AMethanogenesisRate");
                cellType.HMethanogenesisRate = GetFieldDoubleValueOrZero(cellTypeRow, "HMethanogenesisRate");
                cellType.IntermediateCarbonFraction = GetFieldDoubleValueOrZero(cellTypeRow, "IntermediateCarbonFraction");
                cellType.HydrolisisCarbonFraction = GetFieldDoubleValueOrZero(cellTypeRow, "HydrolisisCarbonFraction");
                cellType.AcetogenesisCarbonFraction = GetFieldDoubleValueOrZero(cellTypeRow, "AcetogenesisCarbonFraction");
                cellType.CompressionRatio = GetFieldDoubleValueOrZero(cellTypeRow, "CompressionRatio");
                cellType.MassLossRatio = GetFieldDoubleValueOrZero(cellTypeRow, "MassLossRatio");
                // A null or whitespace-only curve falls back to
                // CellType.DefaultMoistureHydrolysisCurve, so "  " counts as blank. The column
                // itself must exist, because it is indexed directly rather than through a helper.
                // LoadSimulation later passes this text to MoistureHydrolysisCurve.AddPositions
                // for every simulated cell.
                if (cellTypeRow["MoistureHydrolysisCurve"] == DBNull.Value || Convert.ToString(cellTypeRow["MoistureHydrolysisCurve"]).Trim().Length == 0)
                {
                    cellType.MoistureHydrolysisCurve = CellType.DefaultMoistureHydrolysisCurve;
                }
                else
                {
                    cellType.MoistureHydrolysisCurve = Convert.ToString(cellTypeRow["MoistureHydrolysisCurve"]);
                }

                //Validation.
                if (cellType.InitialResidualMoisture > cellType.InitialSaturationMoisture)
                {
                    // Equal values pass. Only a strictly greater residual moisture, such as 0.40
                    // against 0.35, stops the whole build, and the message names the cell type.
                    throw new Exception("Residual moisture is greater than saturation moisture in cell type '" + cellType.Name + "'");
                }

                // A type is added only after it passes validation, so a failing type never reaches
                // model.CellTypes. Cell templates later find their type here by CellTypeID.
                model.CellTypes.Add(cellType);
            }

            // Unlike cell types, an empty LCS type domain is not rejected.
            foreach (DataRow lcsTypeRow in lcsTypeData.LCSType.Rows)
            {
                int lcsTypeID = Convert.ToInt32(lcsTypeRow["LCSTypeID"]);
                LCSType lcsType = new LCSType(lcsTypeID);

                lcsType.Name = Convert.ToString(lcsTypeRow["Name"]);
                // Uses the same exact-match mapping as the cell types. Gravel, pipe and sump are
                // recognised; any other text leaves LCSBaseType as the LCSType constructor set it.
                switch (Convert.ToString(lcsTypeRow["LCSBaseType"]))
                {
                    case "gravel":
                        lcsType.LCSBaseType = LCSBaseTypes.Gravel;
                        break;
                    case "pipe":
                        lcsType.LCSBaseType = LCSBaseTypes.Pipe;
                        break;
                    case "sump":
                        lcsType.LCSBaseType = LCSBaseTypes.Sump;
                        break;
                }
                lcsType.GravelThickness = GetFieldDoubleValueOrZero(lcsTypeRow, "GravelThickness");
                lcsType.GravelHydraulicConductivity = GetFieldDoubleValueOrZero(lcsTypeRow, "GravelHydraulicConductivity");
                lcsType.PipeDiameter = GetFieldDoubleValueOrZero(lcsTypeRow, "PipeDiameter");
                lcsType.ManningCoefficient = GetFieldDoubleValueOrZero(lcsTypeRow, "ManningCoefficient");
                lcsType.MaximumPumpingFlow = GetFieldDoubleValueOrZero(lcsTypeRow, "MaximumPumpingFlow");
                lcsType.DrainageSlope = GetFieldDoubleValueOrZero(lcsTypeRow, "DrainageSlope");
                lcsType.ServedCellsNumber = GetFieldDoubleValueOrZero(lcsTypeRow, "ServedCellsNumber");
                lcsType.SlopeTowardsDrain = GetFieldDoubleValueOrZero(lcsTypeRow, "SlopeTowardsDrain");
                lcsType.DrainEquivalentConductance = GetFieldDoubleValueOrZero(lcsTypeRow, "DrainEquivalentConductance");

                model.LCSTypes.Add(lcsType);
            }

            // Periods are attached only after every LCS type exists, because each period is added
            // to the type that model.LCSTypes returns for the period row's LCSTypeID. The dates
            // and MaximumCapacityFraction are converted directly, so DBNull in any of them throws.
            foreach (DataRow lcsPeriodRow in lcsTypeData.LCSPeriod.Rows)
            {
                int parentLCSTypeID = Convert.ToInt32(lcsPeriodRow["LCSTypeID"]);
                int periodID = Convert.ToInt32(lcsPeriodRow["PeriodID"]);
                LCSPeriod lcsPeriod = new LCSPeriod(periodID);
                lcsPeriod.InitialDate = Convert.ToDateTime(lcsPeriodRow["InitialDate"]);
                lcsPeriod.FinalDate = Convert.ToDateTime(lcsPeriodRow["FinalDate"]);
                double maxCapacityInDays = Convert.ToDouble(lcsPeriodRow["MaximumCapacityFraction"]);
                lcsPeriod.MaximumCapacityFraction = maxCapacityInDays;
                model.LCSTypes[parentLCSTypeID].Periods.Add(lcsPeriod);
            }

            foreach (DataRow lrsTypeRow in lrsTypeData.LRSType.Rows)
            {
                int lrsTypeID = Convert.ToInt32(lrsTypeRow["LRSTypeID"]);
                LRSType lrsType = new LRSType(lrsTypeID);

                lrsType.Name = Convert.ToString(lrsTypeRow["Name"]);
                // The stored code packs the phase and the base type together. OP codes give the
                // Operation phase and AC codes give Closure, and the rest of the code picks the
                // base type, so ACSS means Closure with SurfaceSpraying. OPP and OPTAS are the
                // only codes with no Closure counterpart. An unlisted code leaves both Phase and
                // BaseType unset.
                switch (Convert.ToString(lrsTypeRow["LRSBaseTypeID"]))
                {
                    case "OPP":
                        lrsType.Phase = LRSPhases.Operation;
                        lrsType.BaseType = LRSBaseTypes.Prewetting;
                        break;
                    case "OPTAS":
                        lrsType.Phase = LRSPhases.Operation;
                        lrsType.BaseType = LRSBaseTypes.TippingAreaSpraying;
                        break;
                    case "OPSS":
                        lrsType.Phase = LRSPhases.Operation;
                        lrsType.BaseType = LRSBaseTypes.SurfaceSpraying;
                        break;
                    case "OPSP":
                        lrsType.Phase = LRSPhases.Operation;
                        lrsType.BaseType = LRSBaseTypes.SurfacePond;
                        break;
                    case "OPHI":
                        lrsType.Phase = LRSPhases.Operation;
                        lrsType.BaseType = LRSBaseTypes.HorizontalInjection;
                        break;
                    case "OPVI":
                        lrsType.Phase = LRSPhases.Operation;
                        lrsType.BaseType = LRSBaseTypes.VerticalInjection;
                        break;
                    case "OPVE":
                        lrsType.Phase = LRSPhases.Operation;
                        lrsType.BaseType = LRSBaseTypes.VerticalExtraction;
                        break;
                    case "ACSS":
                        lrsType.Phase = LRSPhases.Closure;
                        lrsType.BaseType = LRSBaseTypes.SurfaceSpraying;
                        break;
                    case "ACSP":
                        lrsType.Phase = LRSPhases.Closure;
                        lrsType.BaseType = LRSBaseTypes.SurfacePond;
                        break;
                    case "ACHI":
                        lrsType.Phase = LRSPhases.Closure;
                        lrsType.BaseType = LRSBaseTypes.HorizontalInjection;
                        break;
                    case "ACVI":
                        lrsType.Phase = LRSPhases.Closure;
                        lrsType.BaseType = LRSBaseTypes.VerticalInjection;
                        break;
                    case "ACVE":
                        lrsType.Phase = LRSPhases.Closure;
                        lrsType.BaseType = LRSBaseTypes.VerticalExtraction;
                        break;
                }
                // MaximunFlowPerCell is divided by model.CellSurface and then by 24. A stored 480
                // with a CellSurface of 100 gives 480 / 100 / 24 = 0.2, and an absent value gives
                // 0.
                double maximunFlowPerCell = GetFieldDoubleValueOrZero(lrsTypeRow, "MaximunFlowPerCell");
                lrsType.MaximumFlowPerCell = maximunFlowPerCell / model.CellSurface / 24;
                // The Has flags record whether a condition exists at all. The OrZero helper turns
                // a null condition into 0, so the value alone could not tell "no condition" from a
                // condition of 0.
                lrsType.HasRunoffCondition = (lrsTypeRow["RunOffCondition"] != DBNull.Value);
                lrsType.RunoffCondition = GetFieldInt32ValueOrZero(lrsTypeRow, "RunOffCondition");
                lrsType.HasLeachateCondition = (lrsTypeRow["LeachateCondition"] != DBNull.Value);
                lrsType.LeachateCondition = GetFieldInt32ValueOrZero(lrsTypeRow, "LeachateCondition");
                lrsType.PerforatedLateralSurface = GetFieldInt32ValueOrZero(lrsTypeRow, "PerforatedLateralSurface");
                lrsType.WellRadius = GetFieldDoubleValueOrZero(lrsTypeRow, "WellRadius");
                lrsType.WellDepth = GetFieldInt32ValueOrZero(lrsTypeRow, "WellDepth");

                model.LRSTypes.Add(lrsType);
            }

            // Like the LCS periods, these attach to their parent through the model.LRSTypes
            // indexer by LRSTypeID, so every LRS type must be loaded first.
            // MaximunGlobalRecirculationFlow is converted directly and divided by 24, so 240
            // becomes 10.
            foreach (DataRow lrsPeriodRow in lrsTypeData.LRSPeriod.Rows)
            {
                int parentLRSID = Convert.ToInt32(lrsPeriodRow["LRSTypeID"]);
                int periodID = Convert.ToInt32(lrsPeriodRow["PeriodID"]);
                LRSPeriod lrsPeriod = new LRSPeriod(periodID);
                lrsPeriod.InitialDate = Convert.ToDateTime(lrsPeriodRow["InitialDate"]);
                lrsPeriod.FinalDate = Convert.ToDateTime(lrsPeriodRow["FinalDate"]);
                double maximunGlobalFlow = Convert.ToDouble(lrsPeriodRow["MaximunGlobalRecirculationFlow"]);
                lrsPeriod.MaximumGlobalFlow = maximunGlobalFlow / 24;
                model.LRSTypes[parentLRSID].Periods.Add(lrsPeriod);
            }

            // Layers are required, and they must be in place before the terrain columns and cells,
            // which both fetch them from model.Layers.
            int layersCount = modelData.ModelLayer.Rows.Count;
            if (layersCount < 1) throw new Exception("Can't simulate a model without layers.");
            foreach (DataRow modelLayerRow in modelData.ModelLayer.Rows)
            {
                int layerID = Convert.ToInt32(modelLayerRow["LayerID"]);
                double thickness = Convert.ToDouble(modelLayerRow["LayerThickness"]);

                model.Layers.Add(new Layer(layerID, thickness));
            }

            int terrainColumnsCount = modelData.ModelTerrain.Rows.Count;
            foreach (DataRow modelTerrainRow in modelData.ModelTerrain.Rows)
            {
                // Each terrain column pairs an X/Y position with the layer that model.Layers
                // returns for the row's CellsNumber value. No count check is made here, so a model
                // without terrain rows still builds.
                int positionX = Convert.ToInt32(modelTerrainRow["PositionX"]);
                int positionY = Convert.ToInt32(modelTerrainRow["PositionY"]);
                int cellNumber = Convert.ToInt32(modelTerrainRow["CellsNumber"]);

                Position2D position = new Position2D(positionX, positionY);
                model.TerrainColumns.Add(new TerrainColumn(position, model.Layers[cellNumber]));
            }

            // Cells are required. Each becomes a CellTemplate rather than a Cell; LoadSimulation
            // later turns the templates that have simulated state into Cells.
            int cellsCount = modelData.ModelCell.Rows.Count;
            if (cellsCount < 1) throw new Exception("Can't simulate a model without cells.");
            foreach (DataRow modelCellRow in modelData.ModelCell.Rows)
            {
                int cellID = Convert.ToInt32(modelCellRow["CellID"]);

                // Every template points back to the model, takes its layer from model.Layers by
                // PositionZ and takes its cell type from model.CellTypes by CellTypeID. These
                // lookups depend on the collections filled above.
                CellTemplate cell = new CellTemplate(cellID);
                cell.Model = model;
                cell.Layer = model.Layers[Convert.ToInt32(modelCellRow["PositionZ"])];
                cell.Position = new Position2D(Convert.ToInt32(modelCellRow["PositionX"]), Convert.ToInt32(modelCellRow["PositionY"]));
                cell.FillingOrder = Convert.ToInt32(modelCellRow["FillingOrder"]);
                cell.CellType = (model.CellTypes)[Convert.ToInt32(modelCellRow["CellTypeID"])];
                // The LCS type and the two LRS type references are optional. A DBNull ID leaves
                // the property unassigned, and a non-null ID is looked up in the matching
                // collection.
                if (modelCellRow["LCSTypeID"] != DBNull.Value)
                {
                    cell.LCSType = (model.LCSTypes)[Convert.ToInt32(modelCellRow["LCSTypeID"])];
                }

                if (modelCellRow["LRSOperationTypeID"] != DBNull.Value)
                {
                    cell.LRSOperationType = (model.LRSTypes)[Convert.ToInt32(modelCellRow["LRSOperationTypeID"])];
                }

                if (modelCellRow["LRSClosureTypeID"] != DBNull.Value)
                {
                    cell.LRSClosureType = (model.LRSTypes)[Convert.ToInt32(modelCellRow["LRSClosureTypeID"])];
                }

                // A DBNull direction keeps the template's default. Any text other than U, D, R or
                // L, including a lowercase letter, sets RunoffDirections.None explicitly.
                if (modelCellRow["RunOffDirection"] != DBNull.Value)
                {
                    switch (Convert.ToString(modelCellRow["RunOffDirection"]))
                    {
                        case "U":
                            cell.RunoffDirection = RunoffDirections.Up;
                            break;
                        case "D":
                            cell.RunoffDirection = RunoffDirections.Down;
                            break;
                        case "R":
                            cell.RunoffDirection = RunoffDirections.Right;
                            break;
                        case "L":
                            cell.RunoffDirection = RunoffDirections.Left;
                            break;
                        default:
                            cell.RunoffDirection = RunoffDirections.None;
                            break;
                    }
                }

                // Runoff management follows the same pattern: DBNull keeps the default, the five
                // two-letter codes map to their values, and any other text becomes
                // RunoffManagements.None.
                if (modelCellRow["RunOffManagement"] != DBNull.Value)
                {
                    switch (Convert.ToString(modelCellRow["RunOffManagement"]))
                    {
                        case "CO":
                            cell.RunoffManagement = RunoffManagements.Connected;
                            break;
                        case "NC":
                            cell.RunoffManagement = RunoffManagements.NotConnected;
                            break;
                        case "CB":
                            cell.RunoffManagement = RunoffManagements.Combined;
                            break;
                        case "DK":
                            cell.RunoffManagement = RunoffManagements.Dike;
                            break;
                        case "NE":
                            cell.RunoffManagement = RunoffManagements.NoEvacuation;
                            break;
                        default:
                            cell.RunoffManagement = RunoffManagements.None;
                            break;
                    }
                }

                model.CellTemplates.Add(cell);
            }

            // Fill trace LCSs info.

            ArrayList lcsTypesFound = new ArrayList();
            // Collects the distinct LCS type IDs used by the cell templates, in order of first
            // appearance. Templates with LCS types 3, 1, 3 and none give {3, 1}.
            // ArrayList.Contains compares boxed ints by value, which is how the second 3 is
            // recognised as a duplicate.
            foreach (CellTemplate ct in model.CellTemplates)
            {
                if (ct.LCSType != null)
                {
                    int lcsTypeID = ct.LCSType.LCSTypeID;
                    if (!lcsTypesFound.Contains(lcsTypeID)) lcsTypesFound.Add(lcsTypeID);
                }
            }

            // Copies the list into a fixed-size array. When no template has an LCS type, the array
            // has length 0 rather than being null.
            model.TraceLCSs = new int[lcsTypesFound.Count];
            int lcsTypesIndex = 0;
            foreach (int lTypeID in lcsTypesFound)
            {
                model.TraceLCSs[lcsTypesIndex] = lTypeID;
                lcsTypesIndex = lcsTypesIndex + 1;
            }

            return model;
        }

        /// <summary>
        /// Builds the model's structure first and then lays the stored simulation state over it,
        /// the order LoadSimulation requires.
        /// </summary>
        public Model GetModel(int modelID, int simulationID)
        {
            Model model = GetModel(modelID);

            LoadSimulation(model, simulationID);

            return model;
        }

        /// <summary>
        /// Lays a stored simulation over a model built by GetModel. It creates a Cell for each
        /// ModelSimulationCell row from the matching template and the stored values, then fills
        /// waste elements and dissolved components by CellID. It then initializes biodegradation
        /// and may seed the leachate storage. Each matched template is removed from
        /// model.CellTemplates, so afterwards that collection holds only cells with no simulated
        /// row. The steps must run in this order because element and component rows look cells up
        /// in model.Cells.
        /// </summary>
        public void LoadSimulation(Model model, int simulationID)
        {
            int modelID = model.ModelID;

            //--- Load model simulation by model ID and simulation ID
            ModelSimulationData modelSimulationData = GetModelSimulationFinalDataByID(modelID, simulationID);

            //--- Load simulated cells
            model.SimulationID = Convert.ToInt32(modelSimulationData.ModelSimulation.Rows[0]["SimulationID"]);
            // Identity comes from Rows[0] of the final data. If no ModelSimulation row came back,
            // the SimulationID read just above has already thrown IndexOutOfRangeException.
            model.SimulationName = Convert.ToString(modelSimulationData.ModelSimulation.Rows[0]["Name"]);

            foreach (DataRow modelSimulationCellRow in modelSimulationData.ModelSimulationCell.Rows)
            {
                int cellID = Convert.ToInt32(modelSimulationCellRow["CellID"]);
                
                // All the work for one cell is inside the try, so any failure, whether in the
                // template lookup or in a conversion, is reported with that cell's CellID.
                try
                {
                    // The template is found by CellID through the CellTemplates indexer. Position
                    // and layer come from the template rather than from the simulation row.
                    CellTemplate cellTemplate = (model.CellTemplates)[cellID];
                    Cell cell = new Cell(cellID);
                    cell.Model = model;
                    cell.Position = cellTemplate.Position;
                    cell.Layer = cellTemplate.Layer;


                    // Per-cell state that changes during a simulation is read from the row through
                    // the OrZero helpers, so an absent state column starts at 0. The fixed
                    // material parameters, such as infiltration, hydrolysis times and rates,
                    // carbon fractions, compression and mass loss, come from the template's
                    // CellType.
                    cell.TotalThickness = GetFieldDoubleValueOrZero(modelSimulationCellRow, "TotalThickness");
                    cell.WasteThickness = GetFieldDoubleValueOrZero(modelSimulationCellRow, "WasteThickness");
                    cell.CoverThickness = cellTemplate.CellType.CoverThickness;
                    // HasCover is derived rather than stored: a CellType CoverThickness of 0.3
                    // gives true, and 0 gives false.
                    cell.HasCover = cell.CoverThickness > 0;
                    cell.CellBaseType = cellTemplate.CellType.CellBaseType;
                    cell.RunoffDirection = cellTemplate.RunoffDirection;
                    cell.RunoffManagement = cellTemplate.RunoffManagement;

                    cell.LCSType = cellTemplate.LCSType;
                    cell.LRSOperationType = cellTemplate.LRSOperationType;
                    cell.LRSClosureType = cellTemplate.LRSClosureType;

                    cell.LRSHorizontalInjectionFillingOrder = cellTemplate.LRSHorizontalInjectionFillingOrder;
                    cell.LRSTippingAreaSprayingFillingOrder = cellTemplate.LRSTippingAreaSprayingFillingOrder;

                    // FilledDate is converted directly, so a DBNull fill date throws here and is
                    // reported through the catch together with the CellID.
                    cell.FilledDate = Convert.ToDateTime(modelSimulationCellRow["FilledDate"]);
                    cell.BottonElevation = GetFieldDoubleValueOrZero(modelSimulationCellRow, "BottonElevation");
                    cell.TopElevation = GetFieldDoubleValueOrZero(modelSimulationCellRow, "TopElevation");
                    cell.CoverDryWeight = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CoverDryWeight");
                    cell.WasteDryWeight = GetFieldDoubleValueOrZero(modelSimulationCellRow, "WasteDryWeight");
                    cell.TotalDryWeight = GetFieldDoubleValueOrZero(modelSimulationCellRow, "TotalDryWeight");
                    cell.ResidualMoisture = GetFieldDoubleValueOrZero(modelSimulationCellRow, "ResidualMoisture");
                    cell.SaturationMoisture = GetFieldDoubleValueOrZero(modelSimulationCellRow, "SaturationMoisture");
                    cell.MoistureContent = GetFieldDoubleValueOrZero(modelSimulationCellRow, "MoistureContent");
                    cell.CoverMoistureContent = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CoverMoistureContent");
                    cell.EvaporationDepth = cellTemplate.CellType.EvaporationDepth;
                    cell.HygroscopicMoisture = cellTemplate.CellType.HygroscopicMoisture;
                    cell.SurfaceWaterDepth = GetFieldDoubleValueOrZero(modelSimulationCellRow, "SurfaceWaterDepth");
                    cell.MaximumInfiltrationRate = cellTemplate.CellType.MaximumInfiltrationRate;
                    cell.MinimumInfiltrationRate = cellTemplate.CellType.MinimumInfiltrationRate;
                    cell.HortonParameter = cellTemplate.CellType.HortonParameter;
                    cell.MaximumSurfaceAccumulation = cellTemplate.CellType.MaximumSurfaceAccumulation;
                    cell.HydraulicConductivityRatio = cellTemplate.CellType.HydraulicConductivityRatio;
                    cell.VerticalHydraulicConductivity = GetFieldDoubleValueOrZero(modelSimulationCellRow, "WasteVHydraulicConductivity");
                    cell.CoverVerticalHydraulicConductivity = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CoverVHydraulicConductivity");
                    cell.HorizontalHydraulicConductivity = GetFieldDoubleValueOrZero(modelSimulationCellRow, "WasteHHydraulicConductivity");
                    cell.MinimumMoisture = GetFieldDoubleValueOrZero(modelSimulationCellRow, "MinimumMoisture");
                    switch (Convert.ToString(modelSimulationCellRow["VerticalFlowModel"]))
                    {
                        case "F": cell.VerticalFlowModel = VerticalFlowModels.FreeDrainage; break;
                        case "C": cell.VerticalFlowModel = VerticalFlowModels.WithCover; break;
                        case "I": cell.VerticalFlowModel = VerticalFlowModels.Impermeable; break;
                    }
                    cell.MoistureCurveValue = GetFieldDoubleValueOrZero(modelSimulationCellRow, "MoistureCurveValue");
                    cell.VerticalFlowTime = GetFieldDoubleValueOrZero(modelSimulationCellRow, "VerticalFlowTime");
                    cell.MaximumGradientTime = GetFieldDoubleValueOrZero(modelSimulationCellRow, "MaximumGradientTime");
                    cell.MaximumSaturationThickness = GetFieldDoubleValueOrZero(modelSimulationCellRow, "MaximumSaturationThickness");
                    cell.Beta = GetFieldDoubleValueOrZero(modelSimulationCellRow, "Beta");
                    // The row stores elevations, but the cell keeps thicknesses measured from its
                    // bottom. A SaturationElevation of 105.5 with a BottonElevation of 100 gives a
                    // SaturationThickness of 5.5. The preferential value below is converted the
                    // same way. BottonElevation has to be set first, and it is, a few lines above.
                    cell.SaturationThickness = GetFieldDoubleValueOrZero(modelSimulationCellRow, "SaturationElevation") - cell.BottonElevation;
                    cell.PreferentialVerticalFlowTime = GetFieldDoubleValueOrZero(modelSimulationCellRow, "PreferentialVerticalFlowTime");
                    cell.PreferentialMaximumGradientTime = GetFieldDoubleValueOrZero(modelSimulationCellRow, "PreferentialMaximumGradientTime");
                    cell.PreferentialMaximumSaturationThickness = GetFieldDoubleValueOrZero(modelSimulationCellRow, "PreferentialMaximumSaturationThickness");
                    cell.PreferentialBeta = GetFieldDoubleValueOrZero(modelSimulationCellRow, "PreferentialBeta");
                    cell.PreferentialSaturationThickness = GetFieldDoubleValueOrZero(modelSimulationCellRow, "PreferentialSaturationElevation") - cell.BottonElevation;
                    // Follows the 1-or-0 convention, matching the (cell.IsDrainFull ? 1 : 0) that
                    // both save paths write.
                    cell.IsDrainFull = GetFieldBoolValueOrFalse(modelSimulationCellRow, "IsDrainFull");
                    cell.ReadilyHydrolisisTime = cellTemplate.CellType.ReadilyHydrolisisTime;
                    cell.SlowlyHydrolisisTime = cellTemplate.CellType.SlowlyHydrolisisTime;
                    cell.MethanogenesisTime = cellTemplate.CellType.MethanogenesisTime;
                    cell.ReadilyHydrolisisRate = cellTemplate.CellType.ReadilyHydrolisisRate;
                    cell.SlowlyHydrolisisRate = cellTemplate.CellType.SlowlyHydrolisisRate;
                    cell.AcetogenesisRate = cellTemplate.CellType.AcetogenesisRate;
                    cell.AMethanogenesisRate = cellTemplate.CellType.AMethanogenesisRate;
                    cell.HMethanogenesisRate = cellTemplate.CellType.HMethanogenesisRate;
                    cell.IntermediateCarbonFraction = cellTemplate.CellType.IntermediateCarbonFraction;
                    cell.HydrolisisCarbonFraction = cellTemplate.CellType.HydrolisisCarbonFraction;
                    cell.AcetogenesisCarbonFraction = cellTemplate.CellType.AcetogenesisCarbonFraction;
                    cell.Temperature = GetFieldDoubleValueOrZero(modelSimulationCellRow, "Temperature");
                    cell.CapacityMoisture = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CapacityMoisture");
                    cell.CoverResidualMoisture = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CoverResidualMoisture");
                    cell.CoverCapacityMoisture = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CoverCapacityMoisture");
                    cell.CoverSaturationMoisture = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CoverSaturationMoisture");
                    cell.AccesibilityFactor = GetFieldDoubleValueOrZero(modelSimulationCellRow, "AccesibilityFactor");
                    cell.DraggingFactor = GetFieldDoubleValueOrZero(modelSimulationCellRow, "DraggingFactor");

                    // Gas contents are read only for Landfill and ClosedLandfill cells. Soil and
                    // ClosedSoil cells keep whatever gas values the Cell constructor gives them,
                    // even when the row holds numbers.
                    if (cell.CellBaseType == CellBaseTypes.Landfill || cell.CellBaseType == CellBaseTypes.ClosedLandfill)
                    {
                        cell.GCH4 = GetFieldDoubleValueOrZero(modelSimulationCellRow, "Methane");
                        cell.GCO2 = GetFieldDoubleValueOrZero(modelSimulationCellRow, "CarbonDioxide");
                        cell.GH2 = GetFieldDoubleValueOrZero(modelSimulationCellRow, "Hydrogen");
                        cell.GO2 = GetFieldDoubleValueOrZero(modelSimulationCellRow, "Oxygen");
                        cell.GN2 = GetFieldDoubleValueOrZero(modelSimulationCellRow, "Nitrogen");
                    }

                    cell.AverageOverloadPressure = GetFieldDoubleValueOrZero(modelSimulationCellRow, "AverageOverloadPressure");
                    cell.PrimarySettlement = GetFieldDoubleValueOrZero(modelSimulationCellRow, "PrimarySettlement");
                    cell.RemainingPrimarySettlement = GetFieldDoubleValueOrZero(modelSimulationCellRow, "RemainingPrimarySettlement");
                    cell.SecondarySettlement = GetFieldDoubleValueOrZero(modelSimulationCellRow, "SecondarySettlement");
                    cell.RemainingSecondarySettlement = GetFieldDoubleValueOrZero(modelSimulationCellRow, "RemainingSecondarySettlement");
                    cell.CompressionRatio = cellTemplate.CellType.CompressionRatio;
                    cell.MassLossRatio = cellTemplate.CellType.MassLossRatio;
                    cell.SolidDensity = GetFieldDoubleValueOrZero(modelSimulationCellRow, "SolidDensity");
                    // Reset to 0 on every load instead of being read from the row;
                    // GetModelSimulationCellData writes no column for it either.
                    cell.HydrolizedComponentsWeight = 0;
                    cell.InitialPreferentialChanelsFraction = cellTemplate.CellType.PreferentialChanelsFraction;
                    // Residual moisture values taken from the cell type pass through
                    // Calculator.GetDryMoisture before they are stored on the cell. The
                    // ResidualMoisture state read from the row above does not.
                    cell.InitialResidualMoisture = Calculator.GetDryMoisture(cellTemplate.CellType.InitialResidualMoisture);
                    cell.MinimumResidualMoisture = Calculator.GetDryMoisture(cellTemplate.CellType.MinimumResidualMoisture);
                    
                    cell.ResidualMoistureLoadInfluence = cellTemplate.CellType.ResidualMoistureLoadInfluence;

                    //Extensions
                    cell.ApparentSpecificWeight = GetFieldDoubleValueOrZero(modelSimulationCellRow, "ApparentSpecificWeight");
                    cell.MaximumAverageOverloadPressure = GetFieldDoubleValueOrZero(modelSimulationCellRow, "MaximumAverageOverloadPressure");
                    cell.PreferentialChanelsFraction = GetFieldDoubleValueOrZero(modelSimulationCellRow, "PreferentialChanelsFraction");

                    // A new curve object is built for each cell from its cell type's curve text,
                    // which GetModel has already replaced with the default when blank. Cells of
                    // the same type therefore get separate curve objects built from the same text.
                    MoistureHydrolysisCurve curve = new MoistureHydrolysisCurve();
                    curve.AddPositions(cellTemplate.CellType.MoistureHydrolysisCurve);
                    cell.MoistureHydrolysisCurve = curve;

                    // The Cell is added before its template is removed, and both steps happen only
                    // after every assignment above has succeeded. A cell that fails leaves its
                    // template in CellTemplates.
                    model.Cells.Add(cell);
                    model.CellTemplates.Remove(cellTemplate);
                }
                catch (Exception e)
                {
                    // Wraps the failure with the CellID and the inner message only. The inner
                    // exception's type and stack trace are not attached, and the whole load stops
                    // at the first failing cell.
                    throw new Exception("Error loading simulated cell " + cellID.ToString() + ".\r\n" + e.Message);
                }
            }

            //--- Load simulated cells elements RB, SB, NB, Na
            foreach (DataRow modelSimulationCellRow in modelSimulationData.ModelSimulationCellElement.Rows)
            {
                // Element rows are applied by CellID to cells that are already in model.Cells, so
                // this loop must come after the cell loop. The four amounts are converted
                // directly, and a DBNull among them throws outside the per-cell try.
                int cellID = Convert.ToInt32(modelSimulationCellRow["CellID"]);
                int wasteElementID = Convert.ToInt32(modelSimulationCellRow["WasteElementID"]);
                double rb = Convert.ToDouble(modelSimulationCellRow["ReadilyBiodegradable"]);
                double sb = Convert.ToDouble(modelSimulationCellRow["SlowlyBiodegradable"]);
                double nb = Convert.ToDouble(modelSimulationCellRow["NonBiodegradable"]);
                double na = Convert.ToDouble(modelSimulationCellRow["NonAccesible"]);

                // WasteElementID selects which group of four fields receives the amounts: 1 fills
                // the C fields, 2 the H fields, 3 the O fields, 4 the N fields and 5 the S fields.
                // An ID outside 1 to 5 is skipped without an error. Both writers produce exactly
                // these five IDs for each cell.
                switch (wasteElementID)
                {
                    case 1:
                        model.Cells[cellID].Crb = rb; model.Cells[cellID].Csb = sb; model.Cells[cellID].Cnb = nb; model.Cells[cellID].Cna = na;
                        break;
                    case 2:
                        model.Cells[cellID].Hrb = rb; model.Cells[cellID].Hsb = sb; model.Cells[cellID].Hnb = nb; model.Cells[cellID].Hna = na;
                        break;
                    case 3:
                        model.Cells[cellID].Orb = rb; model.Cells[cellID].Osb = sb; model.Cells[cellID].Onb = nb; model.Cells[cellID].Ona = na;
                        break;
                    case 4:
                        model.Cells[cellID].Nrb = rb; model.Cells[cellID].Nsb = sb; model.Cells[cellID].Nnb = nb; model.Cells[cellID].Nna = na;
                        break;
                    case 5:
                        model.Cells[cellID].Srb = rb; model.Cells[cellID].Ssb = sb; model.Cells[cellID].Snb = nb; model.Cells[cellID].Sna = na;
                        break;
                }
            }

            //--- Load simulated cells components Cho, Hho, Oho, AC, NH3, SH2, CO2, H2, CH4, N2, O2, Cnb, Hnb, Onb, Nnb, Snb
            foreach (DataRow modelSimulationCellRow in modelSimulationData.ModelSimulationCellComponent.Rows)
            {
                // Each component row looks up its cell by CellID and sets one dissolved value; ID
                // 4, for example, fills DAC.
                int cellID = Convert.ToInt32(modelSimulationCellRow["CellID"]);
                int leachateComponentID = Convert.ToInt32(modelSimulationCellRow["LeachateComponentID"]);
                double value = Convert.ToDouble(modelSimulationCellRow["Value"]);

                // IDs 1 to 11 and 13 to 17 are handled, and any other ID, including 12, is
                // ignored. This mirrors the writers, which skip 12 for cells. The leachate storage
                // branch below does accept 12, as DASH.
                switch (leachateComponentID)
                {
                    case 1: model.Cells[cellID].DCcho = value; break;
                    case 2: model.Cells[cellID].DHcho = value; break;
                    case 3: model.Cells[cellID].DOcho = value; break;
                    case 4: model.Cells[cellID].DAC = value; break;
                    case 5: model.Cells[cellID].DNH3 = value; break;
                    case 6: model.Cells[cellID].DSH2 = value; break;
                    case 7: model.Cells[cellID].DCO2 = value; break;
                    case 8: model.Cells[cellID].DH2 = value; break;
                    case 9: model.Cells[cellID].DCH4 = value; break;
                    case 10: model.Cells[cellID].DN2 = value; break;
                    case 11: model.Cells[cellID].DO2 = value; break;
                    case 13: model.Cells[cellID].DCnb = value; break;
                    case 14: model.Cells[cellID].DHnb = value; break;
                    case 15: model.Cells[cellID].DOnb = value; break;
                    case 16: model.Cells[cellID].DNnb = value; break;
                    case 17: model.Cells[cellID].DSnb = value; break;
                }
            }

            // Runs only after every element and component value is in place, so the initialization
            // sees the loaded amounts rather than the constructor defaults.
            foreach (Cell cell in model.Cells)
            {
                cell.InitializeBiodegradationParameters();
            }

            //--- Load simulated leachate storage

            if (model.LeachateStorage != null)
            {
                // Storage is seeded only when the model has a LeachateStorage and the final data
                // holds exactly one day row; zero or several day rows skip this step entirely.
                // Inside it, exactly one stream row with LeachateStreamID 1 is also required.
                if (modelSimulationData.ModelSimulationDay.Rows.Count == 1)
                {
                    DataRow[] leachateStreamRows = modelSimulationData.ModelSimulationDayStream.Select("LeachateStreamID = 1"); //StorageBasin
                    if (leachateStreamRows.Length == 1)
                    {
                        LeachateContent leachateStream = new LeachateContent();
                        // Volume falls back to 0 when absent. The component rows for the same
                        // stream ID then set values on the new LeachateContent's Composition, one
                        // component at a time.
                        leachateStream.Volume = GetFieldDoubleValueOrZero(leachateStreamRows[0], "Volume");

                        DataRow[] leachateStreamComponentRows = modelSimulationData.ModelSimulationDayStreamComponent.Select("LeachateStreamID = 1"); //StorageBasin
                        foreach (DataRow row in leachateStreamComponentRows)
                        {
                            int leachateComponentID = Convert.ToInt32(row["LeachateComponentID"]);
                            double value = Convert.ToDouble(row["Value"]);

                            // Unlike the cell component loop above, ID 12 is mapped here, to
                            // Components.DASH. Any ID outside 1 to 17 is ignored.
                            switch (leachateComponentID)
                            {
                                case 1: leachateStream.Composition[Components.DCcho].Value = value; break;
                                case 2: leachateStream.Composition[Components.DHcho].Value = value; break;
                                case 3: leachateStream.Composition[Components.DOcho].Value = value; break;
                                case 4: leachateStream.Composition[Components.DAC].Value = value; break;
                                case 5: leachateStream.Composition[Components.DNH3].Value = value; break;
                                case 6: leachateStream.Composition[Components.DSH2].Value = value; break;
                                case 7: leachateStream.Composition[Components.DCO2].Value = value; break;
                                case 8: leachateStream.Composition[Components.DH2].Value = value; break;
                                case 9: leachateStream.Composition[Components.DCH4].Value = value; break;
                                case 10: leachateStream.Composition[Components.DN2].Value = value; break;
                                case 11: leachateStream.Composition[Components.DO2].Value = value; break;
                                case 12: leachateStream.Composition[Components.DASH].Value = value; break;
                                case 13: leachateStream.Composition[Components.DCnb].Value = value; break;
                                case 14: leachateStream.Composition[Components.DHnb].Value = value; break;
                                case 15: leachateStream.Composition[Components.DOnb].Value = value; break;
                                case 16: leachateStream.Composition[Components.DNnb].Value = value; break;
                                case 17: leachateStream.Composition[Components.DSnb].Value = value; break;
                            }
                        }
                        // The assembled content is passed to AddLeachate once, after all its
                        // components have been set.
                        model.LeachateStorage.AddLeachate(leachateStream);
                    }
                }
            }
        }

        /// <summary>
        /// Flattens the model's simulated days into new rows of the given dataset and writes
        /// nothing to the database; SaveModelSimulationDayData bulk copies the result. Each
        /// ModelDay gives one day row, and each of its cells gives a day-cell row, five element
        /// rows and sixteen component rows. Further rows are added for each cell stream, LCS type
        /// and day stream. Two days with three cells each and no streams or LCS types give 2 day
        /// rows, 6 day-cell rows, 30 element rows and 96 component rows.
        /// </summary>
        private void GetModelSimulationDayData(ModelSimulationData modelSimulationData, Model model)
        {
            int modelID = model.ModelID;
            // A model with no SimulationID writes 0 into every row's SimulationID, because
            // GetValueOrDefault returns the default of the nullable int.
            int simulationID = model.SimulationID.GetValueOrDefault();

            foreach (ModelDay day in model.Days)
            {
                // NewRow only creates a row shaped like the table; the row does not belong to the
                // table until Rows.Add. Every field is therefore set first and the row is added
                // last.
                DataRow row = modelSimulationData.ModelSimulationDay.NewRow();

                row["ModelID"] = modelID;
                row["SimulationID"] = simulationID;
                row["DayID"] = day.Day;
                row["TotalPrecipitationHeight"] = day.TotalPrecipitationHeight;
                row["TotalPrecipitationVolume"] = day.TotalPrecipitationVolume;
                row["EvaporatedPrecipitation"] = day.EvaporatedPrecipitation;
                row["EvaporatedSurfaceWater"] = day.EvaporatedSurfaceWater;
                row["EvaporatedSubsurfaceWater"] = day.EvaporatedSubsurfaceWater;
                row["Infiltration"] = day.Infiltration;
                row["Absorption"] = day.Absorption;
                row["ConnectedRunoff"] = day.ConnectedRunoff;
                row["NonConnectedRunoff"] = day.NotConnectedRunoff;
                row["TotalSurfaceWater"] = day.TotalSurfaceWater;
                row["TotalLandfillMoistureContent"] = day.TotalLandfillMoistureContent;
                row["MaximumLandfillMoistureContent"] = day.MaximumLandfillMoistureContent;
                row["ReleasedMethane"] = day.ReleasedMethane;
                row["ReleasedCarbonDioxide"] = day.ReleasedCarbonDioxide;
                row["ReleasedHydrogen"] = day.ReleasedHydrogen;
                row["ReleasedOxygen"] = day.ReleasedOxygen;
                row["ReleasedNitrogen"] = day.ReleasedNitrogen;
                row["GeneratedMethane"] = day.GeneratedMethane;
                row["GeneratedCarbonDioxide"] = day.GeneratedCarbonDioxide;
                row["GeneratedHydrogen"] = day.GeneratedHydrogen;
                row["AveragePrimarySettlement"] = day.AveragePrimarySettlement;
                row["AverageSecondarySettlement"] = day.AverageSecondarySettlement;
                modelSimulationData.ModelSimulationDay.Rows.Add(row);

                foreach (ModelDayCell cell in day.Cells)
                {
                    //Model sim day cell
                    DataRow cRow = modelSimulationData.ModelSimulationDayCell.NewRow();

                    cRow["ModelID"] = modelID;
                    cRow["SimulationID"] = simulationID;
                    cRow["DayID"] = day.Day;
                    cRow["CellID"] = cell.CellID;
                    cRow["WasteDryWeight"] = cell.WasteDryWeight;
                    cRow["BottonElevation"] = cell.BottonElevation;
                    cRow["TopElevation"] = cell.TopElevation;
                    cRow["ResidualMoisture"] = cell.ResidualMoisture;
                    cRow["SaturationMoisture"] = cell.SaturationMoisture;
                    cRow["CoverMoistureContent"] = cell.CoverMoistureContent;
                    cRow["MoistureContent"] = cell.MoistureContent;
                    cRow["SurfaceWaterDepth"] = cell.SurfaceWaterDepth;
                    cRow["MinimumMoisture"] = cell.MinimumMoisture;
                    // Encodes VerticalFlowModel with the same one-letter codes that LoadSimulation
                    // decodes. A value that is not listed leaves the column unset in the new row.
                    switch (cell.VerticalFlowModel)
                    {
                        case VerticalFlowModels.FreeDrainage:
                            cRow["VerticalFlowModel"] = 'F';
                            break;
                        case VerticalFlowModels.WithCover:
                            cRow["VerticalFlowModel"] = 'C';
                            break;
                        case VerticalFlowModels.Impermeable:
                            cRow["VerticalFlowModel"] = 'I';
                            break;
                    }
                    cRow["MoistureCurveValue"] = cell.MoistureCurveValue;
                    cRow["VerticalFlowTime"] = cell.VerticalFlowTime;
                    cRow["MaximumGradientTime"] = cell.MaximumGradientTime;
                    cRow["MaximumSaturationThickness"] = cell.MaximumSaturationThickness;
                    cRow["Beta"] = cell.Beta;
                    // Stores the cell's elevations, not its thicknesses; LoadSimulation subtracts
                    // BottonElevation again when it reads them back.
                    cRow["SaturationElevation"] = cell.SaturationElevation;
                    cRow["PreferentialVerticalFlowTime"] = cell.PreferentialVerticalFlowTime;
                    cRow["PreferentialMaximumGradientTime"] = cell.PreferentialMaximumGradientTime;
                    cRow["PreferentialMaximumSaturationThickness"] = cell.PreferentialMaximumSaturationThickness;
                    cRow["PreferentialBeta"] = cell.PreferentialBeta;
                    cRow["PreferentialSaturationElevation"] = cell.PreferentialSaturationElevation;
                    // The flag is stored as 1 or 0, the form that GetFieldBoolValueOrFalse reads
                    // back.
                    cRow["IsDrainFull"] = (cell.IsDrainFull ? 1 : 0);
                    cRow["Methane"] = cell.GCH4;
                    cRow["CarbonDioxide"] = cell.GCO2;
                    cRow["Hydrogen"] = cell.GH2;
                    cRow["Oxygen"] = cell.GO2;
                    cRow["Nitrogen"] = cell.GN2;
                    cRow["ReleasedMethane"] = cell.ReleasedMethane;
                    cRow["ReleasedCarbonDioxide"] = cell.ReleasedCarbonDioxide;
                    cRow["ReleasedHydrogen"] = cell.ReleasedHydrogen;
                    cRow["ReleasedOxygen"] = cell.ReleasedOxygen;
                    cRow["ReleasedNitrogen"] = cell.ReleasedNitrogen;
                    cRow["GeneratedMethane"] = cell.GeneratedMethane;
                    cRow["GeneratedCarbonDioxide"] = cell.GeneratedCarbonDioxide;
                    cRow["GeneratedHydrogen"] = cell.GeneratedHydrogen;
                    cRow["PrimarySettlement"] = cell.PrimarySettlement;
                    cRow["RemainingPrimarySettlement"] = cell.RemainingPrimarySettlement;
                    cRow["SecondarySettlement"] = cell.SecondarySettlement;
                    cRow["RemainingSecondarySettlement"] = cell.RemainingSecondarySettlement;
                    cRow["AverageOverloadPressure"] = cell.AverageOverloadPressure;
                    cRow["ApparentSpecificWeight"] = cell.ApparentSpecificWeight;
                    cRow["PreferentialChanelsFraction"] = cell.PreferentialChanelsFraction;
                    cRow["WasteHHydraulicConductivity"] = cell.HorizontalHydraulicConductivity;
                    cRow["WasteVHydraulicConductivity"] = cell.VerticalHydraulicConductivity;

                    modelSimulationData.ModelSimulationDayCell.Rows.Add(cRow);

                    //Model sim day cell element RB, SB, NB, Na
                    for (int e = 1; e <= 5; e++)
                    {
                        // Always writes five rows per cell per day, one for each waste element ID,
                        // whatever the amounts are. These are the IDs LoadSimulation dispatches
                        // on.
                        DataRow cellElementRow = modelSimulationData.ModelSimulationDayCellElement.NewRow();
                        cellElementRow["ModelID"] = modelID;
                        cellElementRow["SimulationID"] = simulationID;
                        cellElementRow["DayID"] = day.Day;
                        cellElementRow["CellID"] = cell.CellID;
                        cellElementRow["WasteElementID"] = e;
                        switch (e)
                        {
                            case 1:
                                cellElementRow["ReadilyBiodegradable"] = cell.Crb;
                                cellElementRow["SlowlyBiodegradable"] = cell.Csb;
                                cellElementRow["NonBiodegradable"] = cell.Cnb;
                                cellElementRow["NonAccesible"] = cell.Cna;
                                break;
                            case 2:
                                cellElementRow["ReadilyBiodegradable"] = cell.Hrb;
                                cellElementRow["SlowlyBiodegradable"] = cell.Hsb;
                                cellElementRow["NonBiodegradable"] = cell.Hnb;
                                cellElementRow["NonAccesible"] = cell.Hna;
                                break;
                            case 3:
                                cellElementRow["ReadilyBiodegradable"] = cell.Orb;
                                cellElementRow["SlowlyBiodegradable"] = cell.Osb;
                                cellElementRow["NonBiodegradable"] = cell.Onb;
                                cellElementRow["NonAccesible"] = cell.Ona;
                                break;
                            case 4:
                                cellElementRow["ReadilyBiodegradable"] = cell.Nrb;
                                cellElementRow["SlowlyBiodegradable"] = cell.Nsb;
                                cellElementRow["NonBiodegradable"] = cell.Nnb;
                                cellElementRow["NonAccesible"] = cell.Nna;
                                break;
                            case 5:
                                cellElementRow["ReadilyBiodegradable"] = cell.Srb;
                                cellElementRow["SlowlyBiodegradable"] = cell.Ssb;
                                cellElementRow["NonBiodegradable"] = cell.Snb;
                                cellElementRow["NonAccesible"] = cell.Sna;
                                break;
                        }
                        modelSimulationData.ModelSimulationDayCellElement.Rows.Add(cellElementRow);
                    }

                    //Model sim day cell component Cho, Hho, Oho, AC, NH3, SH2, CO2, H2, CH4, N2, O2, Cnb, Hnb, Onb, Nnb, Snb
                    for (int e = 1; e <= 17; e++)
                    {
                        // ID 12 has no dissolved cell field, so it is skipped. Each cell therefore
                        // gets sixteen component rows per day, for IDs 1 to 11 and 13 to 17.
                        if (e == 12) continue;

                        DataRow cellComponentRow = modelSimulationData.ModelSimulationDayCellComponent.NewRow();
                        cellComponentRow["ModelID"] = modelID;
                        cellComponentRow["SimulationID"] = simulationID;
                        cellComponentRow["DayID"] = day.Day;
                        cellComponentRow["CellID"] = cell.CellID;
                        cellComponentRow["LeachateComponentID"] = e;
                        switch (e)
                        {
                            case 1: cellComponentRow["Value"] = cell.DCcho; break;
                            case 2: cellComponentRow["Value"] = cell.DHcho; break;
                            case 3: cellComponentRow["Value"] = cell.DOcho; break;
                            case 4: cellComponentRow["Value"] = cell.DAC; break;
                            case 5: cellComponentRow["Value"] = cell.DNH3; break;
                            case 6: cellComponentRow["Value"] = cell.DSH2; break;
                            case 7: cellComponentRow["Value"] = cell.DCO2; break;
                            case 8: cellComponentRow["Value"] = cell.DH2; break;
                            case 9: cellComponentRow["Value"] = cell.DCH4; break;
                            case 10: cellComponentRow["Value"] = cell.DN2; break;
                            case 11: cellComponentRow["Value"] = cell.DO2; break;
                            case 13: cellComponentRow["Value"] = cell.DCnb; break;
                            case 14: cellComponentRow["Value"] = cell.DHnb; break;
                            case 15: cellComponentRow["Value"] = cell.DOnb; break;
                            case 16: cellComponentRow["Value"] = cell.DNnb; break;
                            case 17: cellComponentRow["Value"] = cell.DSnb; break;
                        }
                        modelSimulationData.ModelSimulationDayCellComponent.Rows.Add(cellComponentRow);
                    }

                    // Each cell stream writes one row with its volume, COD and BOD, then one row
                    // for each entry of the stream's Composition, keyed by the component's integer
                    // value. Unlike the fixed loops above, the set of components here comes from
                    // the Composition itself.
                    foreach (ModelDayStream leachateStream in cell.LeachateStreams)
                    {
                        DataRow leachateStreamRow = modelSimulationData.ModelSimulationDayCellStream.NewRow();
                        leachateStreamRow["ModelID"] = modelID;
                        leachateStreamRow["SimulationID"] = simulationID;
                        leachateStreamRow["DayID"] = day.Day;
                        leachateStreamRow["CellID"] = cell.CellID;
                        leachateStreamRow["LeachateStreamID"] = (int) leachateStream.LeachateStreamID;
                        leachateStreamRow["Volume"] = leachateStream.Leachate.Volume;
                        leachateStreamRow["COD"] = leachateStream.Leachate.COD;
                        leachateStreamRow["BOD"] = leachateStream.Leachate.BOD;
                        modelSimulationData.ModelSimulationDayCellStream.Rows.Add(leachateStreamRow);

                        foreach (LeachateComponent leachateComponent in leachateStream.Leachate.Composition)
                        {
                            DataRow leachateComponentRow = modelSimulationData.ModelSimulationDayCellStreamComponent.NewRow();
                            leachateComponentRow["ModelID"] = modelID;
                            leachateComponentRow["SimulationID"] = simulationID;
                            leachateComponentRow["DayID"] = day.Day;
                            leachateComponentRow["CellID"] = cell.CellID;
                            leachateComponentRow["LeachateStreamID"] = (int) leachateStream.LeachateStreamID;
                            leachateComponentRow["LeachateComponentID"] = (int) leachateComponent.Component;
                            leachateComponentRow["Value"] = leachateComponent.Value;

                            modelSimulationData.ModelSimulationDayCellStreamComponent.Rows.Add(leachateComponentRow);
                        }
                    }
                }

                // LCS type rows are keyed by the day and the LCSTypeID. They use the same layout
                // as the cell streams: volume, COD and BOD, then one row per component.
                foreach (ModelDayLCS lcs in day.LCSTypes)
                {
                    DataRow dayLCSRow = modelSimulationData.ModelSimulationDayLCSType.NewRow();
                    dayLCSRow["ModelID"] = modelID;
                    dayLCSRow["SimulationID"] = simulationID;
                    dayLCSRow["DayID"] = day.Day;
                    dayLCSRow["LCSTypeID"] = lcs.LCSTypeID;
                    dayLCSRow["Volume"] = lcs.Leachate.Volume;
                    dayLCSRow["COD"] = lcs.Leachate.COD;
                    dayLCSRow["BOD"] = lcs.Leachate.BOD;
                    modelSimulationData.ModelSimulationDayLCSType.Rows.Add(dayLCSRow);

                    foreach (LeachateComponent leachateComponent in lcs.Leachate.Composition)
                    {
                        DataRow leachateComponentRow = modelSimulationData.ModelSimulationDayLCSTypeComponent.NewRow();
                        leachateComponentRow["ModelID"] = modelID;
                        leachateComponentRow["SimulationID"] = simulationID;
                        leachateComponentRow["DayID"] = day.Day;
                        leachateComponentRow["LCSTypeID"] = lcs.LCSTypeID;
                        leachateComponentRow["LeachateComponentID"] = (int) leachateComponent.Component;
                        leachateComponentRow["Value"] = leachateComponent.Value;

                        modelSimulationData.ModelSimulationDayLCSTypeComponent.Rows.Add(leachateComponentRow);
                    }
                }

                // Day-level streams carry no CellID. When a single day is loaded, LoadSimulation
                // uses the row among them with LeachateStreamID 1 to seed the leachate storage.
                foreach (ModelDayStream leachateStream in day.LeachateStreams)
                {
                    DataRow leachateStreamRow = modelSimulationData.ModelSimulationDayStream.NewRow();
                    leachateStreamRow["ModelID"] = modelID;
                    leachateStreamRow["SimulationID"] = simulationID;
                    leachateStreamRow["DayID"] = day.Day;
                    leachateStreamRow["LeachateStreamID"] = (int) leachateStream.LeachateStreamID;
                    leachateStreamRow["Volume"] = leachateStream.Leachate.Volume;
                    leachateStreamRow["COD"] = leachateStream.Leachate.COD;
                    leachateStreamRow["BOD"] = leachateStream.Leachate.BOD;
                    modelSimulationData.ModelSimulationDayStream.Rows.Add(leachateStreamRow);

                    foreach (LeachateComponent leachateComponent in leachateStream.Leachate.Composition)
                    {
                        DataRow leachateComponentRow = modelSimulationData.ModelSimulationDayStreamComponent.NewRow();
                        leachateComponentRow["ModelID"] = modelID;
                        leachateComponentRow["SimulationID"] = simulationID;
                        leachateComponentRow["DayID"] = day.Day;
                        leachateComponentRow["LeachateStreamID"] = (int) leachateStream.LeachateStreamID;
                        leachateComponentRow["LeachateComponentID"] = (int) leachateComponent.Component;
                        leachateComponentRow["Value"] = leachateComponent.Value;

                        modelSimulationData.ModelSimulationDayStreamComponent.Rows.Add(leachateComponentRow);
                    }
                }
            }
        }

        /// <summary>
        /// Flattens the current state of every Cell in model.Cells into rows. Each cell gives one
        /// ModelSimulationCell row plus five element rows and sixteen component rows, using the
        /// same ID scheme as the day writer. Most of the columns are ones that LoadSimulation reads
        /// under the same names.
        /// </summary>
        private void GetModelSimulationCellData(ModelSimulationData modelSimulationData, Model model)
        {
            int modelID = model.ModelID;
            int simulationID = model.SimulationID.GetValueOrDefault();

            foreach (Cell cell in model.Cells)
            {
                DataRow cRow = modelSimulationData.ModelSimulationCell.NewRow();
                cRow["ModelID"] = modelID;
                cRow["SimulationID"] = simulationID;
                cRow["CellID"] = cell.CellID;
                // FiledDate is written unchanged; LoadSimulation converts it back directly, so it
                // must hold a date.
                cRow["FilledDate"] = cell.FilledDate;
                cRow["TotalDryWeight"] = cell.TotalDryWeight;
                cRow["WasteDryWeight"] = cell.WasteDryWeight;
                cRow["CoverDryWeight"] = cell.CoverDryWeight;
                cRow["BottonElevation"] = cell.BottonElevation;
                cRow["TopElevation"] = cell.TopElevation;
                cRow["ResidualMoisture"] = cell.ResidualMoisture;
                cRow["SaturationMoisture"] = cell.SaturationMoisture;
                cRow["MoistureContent"] = cell.MoistureContent;
                cRow["CoverMoistureContent"] = cell.CoverMoistureContent;
                cRow["SurfaceWaterDepth"] = cell.SurfaceWaterDepth;
                cRow["WasteVHydraulicConductivity"] = cell.VerticalHydraulicConductivity;
                cRow["CoverVHydraulicConductivity"] = cell.CoverVerticalHydraulicConductivity;
                cRow["WasteHHydraulicConductivity"] = cell.HorizontalHydraulicConductivity;
                cRow["MinimumMoisture"] = cell.MinimumMoisture;
                switch (cell.VerticalFlowModel)
                {
                    case VerticalFlowModels.FreeDrainage:
                        cRow["VerticalFlowModel"] = 'F';
                        break;
                    case VerticalFlowModels.WithCover:
                        cRow["VerticalFlowModel"] = 'C';
                        break;
                    case VerticalFlowModels.Impermeable:
                        cRow["VerticalFlowModel"] = 'I';
                        break;
                }
                cRow["MoistureCurveValue"] = cell.MoistureCurveValue;
                cRow["VerticalFlowTime"] = cell.VerticalFlowTime;
                cRow["MaximumGradientTime"] = cell.MaximumGradientTime;
                cRow["MaximumSaturationThickness"] = cell.MaximumSaturationThickness;
                cRow["Beta"] = cell.Beta;
                cRow["SaturationElevation"] = cell.SaturationElevation;
                cRow["PreferentialVerticalFlowTime"] = cell.PreferentialVerticalFlowTime;
                cRow["PreferentialMaximumGradientTime"] = cell.PreferentialMaximumGradientTime;
                cRow["PreferentialMaximumSaturationThickness"] = cell.PreferentialMaximumSaturationThickness;
                cRow["PreferentialBeta"] = cell.PreferentialBeta;
                cRow["PreferentialSaturationElevation"] = cell.PreferentialSaturationElevation;
                cRow["Temperature"] = cell.Temperature;
                cRow["CapacityMoisture"] = cell.CapacityMoisture;
                cRow["CoverResidualMoisture"] = cell.CoverResidualMoisture;
                cRow["CoverCapacityMoisture"] = cell.CoverCapacityMoisture;
                cRow["CoverSaturationMoisture"] = cell.CoverSaturationMoisture;
                cRow["AccesibilityFactor"] = cell.AccesibilityFactor;
                cRow["DraggingFactor"] = cell.DraggingFactor;
                cRow["TotalThickness"] = cell.TotalThickness;
                cRow["WasteThickness"] = cell.WasteThickness;
                cRow["Methane"] = cell.GCH4;
                cRow["CarbonDioxide"] = cell.GCO2;
                cRow["Hydrogen"] = cell.GH2;
                cRow["Oxygen"] = cell.GO2;
                cRow["Nitrogen"] = cell.GN2;
                // The (int) cast drops the fractional part, rounding toward zero, so an
                // AverageOverloadPressure of 1234.9 is stored as 1234. SolidDensity,
                // ApparentSpecificWeight and MaximumAverageOverloadPressure below are cast the
                // same way.
                cRow["AverageOverloadPressure"] = (int) cell.AverageOverloadPressure;
                cRow["PrimarySettlement"] = cell.PrimarySettlement;
                cRow["RemainingPrimarySettlement"] = cell.RemainingPrimarySettlement;
                cRow["SecondarySettlement"] = cell.SecondarySettlement;
                cRow["RemainingSecondarySettlement"] = cell.RemainingSecondarySettlement;
                cRow["SolidDensity"] = (int) cell.SolidDensity;
                cRow["ApparentSpecificWeight"] = (int) cell.ApparentSpecificWeight;
                cRow["MaximumAverageOverloadPressure"] = (int) cell.MaximumAverageOverloadPressure;
                // PreferentialChanelsFraction is stored with its fraction, so 0.35 stays 0.35.
                cRow["PreferentialChanelsFraction"] = cell.PreferentialChanelsFraction;
                cRow["IsDrainFull"] = (cell.IsDrainFull ? 1 : 0);

                modelSimulationData.ModelSimulationCell.Rows.Add(cRow);

                //Model sim cell element RB, SB, NB, Na
                for (int e = 1; e <= 5; e++)
                {
                    DataRow cellElementRow = modelSimulationData.ModelSimulationCellElement.NewRow();
                    cellElementRow["ModelID"] = modelID;
                    cellElementRow["SimulationID"] = simulationID;
                    cellElementRow["CellID"] = cell.CellID;
                    cellElementRow["WasteElementID"] = e;
                    switch (e)
                    {
                        case 1:
                            cellElementRow["ReadilyBiodegradable"] = cell.Crb;
                            cellElementRow["SlowlyBiodegradable"] = cell.Csb;
                            cellElementRow["NonBiodegradable"] = cell.Cnb;
                            cellElementRow["NonAccesible"] = cell.Cna;
                            break;
                        case 2:
                            cellElementRow["ReadilyBiodegradable"] = cell.Hrb;
                            cellElementRow["SlowlyBiodegradable"] = cell.Hsb;
                            cellElementRow["NonBiodegradable"] = cell.Hnb;
                            cellElementRow["NonAccesible"] = cell.Hna;
                            break;
                        case 3:
                            cellElementRow["ReadilyBiodegradable"] = cell.Orb;
                            cellElementRow["SlowlyBiodegradable"] = cell.Osb;
                            cellElementRow["NonBiodegradable"] = cell.Onb;
                            cellElementRow["NonAccesible"] = cell.Ona;
                            break;
                        case 4:
                            cellElementRow["ReadilyBiodegradable"] = cell.Nrb;
                            cellElementRow["SlowlyBiodegradable"] = cell.Nsb;
                            cellElementRow["NonBiodegradable"] = cell.Nnb;
                            cellElementRow["NonAccesible"] = cell.Nna;
                            break;
                        case 5:
                            cellElementRow["ReadilyBiodegradable"] = cell.Srb;
                            cellElementRow["SlowlyBiodegradable"] = cell.Ssb;
                            cellElementRow["NonBiodegradable"] = cell.Snb;
                            cellElementRow["NonAccesible"] = cell.Sna;
                            break;
                    }
                    modelSimulationData.ModelSimulationCellElement.Rows.Add(cellElementRow);
                }

                //Model sim cell component Cho, Hho, Oho, AC, NH3, SH2, CO2, H2, CH4, N2, O2, Cnb, Hnb, Onb, Nnb, Snb
                for (int e = 1; e <= 17; e++)
                {
                    // Skips ID 12 as the day writer does, giving sixteen component rows per cell.
                    if (e == 12) continue;

                    DataRow cellComponentRow = modelSimulationData.ModelSimulationCellComponent.NewRow();
                    cellComponentRow["ModelID"] = modelID;
                    cellComponentRow["SimulationID"] = simulationID;
                    cellComponentRow["CellID"] = cell.CellID;
                    cellComponentRow["LeachateComponentID"] = e;
                    switch (e)
                    {
                        case 1: cellComponentRow["Value"] = cell.DCcho; break;
                        case 2: cellComponentRow["Value"] = cell.DHcho; break;
                        case 3: cellComponentRow["Value"] = cell.DOcho; break;
                        case 4: cellComponentRow["Value"] = cell.DAC; break;
                        case 5: cellComponentRow["Value"] = cell.DNH3; break;
                        case 6: cellComponentRow["Value"] = cell.DSH2; break;
                        case 7: cellComponentRow["Value"] = cell.DCO2; break;
                        case 8: cellComponentRow["Value"] = cell.DH2; break;
                        case 9: cellComponentRow["Value"] = cell.DCH4; break;
                        case 10: cellComponentRow["Value"] = cell.DN2; break;
                        case 11: cellComponentRow["Value"] = cell.DO2; break;
                        case 13: cellComponentRow["Value"] = cell.DCnb; break;
                        case 14: cellComponentRow["Value"] = cell.DHnb; break;
                        case 15: cellComponentRow["Value"] = cell.DOnb; break;
                        case 16: cellComponentRow["Value"] = cell.DNnb; break;
                        case 17: cellComponentRow["Value"] = cell.DSnb; break;
                    }
                    modelSimulationData.ModelSimulationCellComponent.Rows.Add(cellComponentRow);
                }
            }
        }

        /// <summary>
        /// Writes the days collected in model.Days to the database in one bulk copy, then empties
        /// model.Days, so a later call writes only the days added after this one.
        /// EnforceConstraints is turned off so the rows can be added without the dataset checking
        /// keys or relations against rows it does not hold.
        /// </summary>
        public void SaveModelSimulationDayData(Model model)
        {
            //--- Copy simulated model days..
            ModelSimulationData modelSimulationData = new ModelSimulationData();
            modelSimulationData.EnforceConstraints = false;

            GetModelSimulationDayData(modelSimulationData, model);

            BulkCopyModelSimulationData(modelSimulationData);

            // Removes all rows from the local dataset after the copy. model.Days is cleared last,
            // so if the bulk copy throws, the days are still in the model.
            modelSimulationData.Clear();
            model.Days.Clear();
        }

        /// <summary>
        /// Writes the final state of every cell in one bulk copy. Unlike the day save, it leaves
        /// the model untouched, so calling it twice sends the same rows again.
        /// </summary>
        public void SaveModelSimulationData(Model model)
        {
            //--- Copy simulated model cells..
            ModelSimulationData modelSimulationData = new ModelSimulationData();
            modelSimulationData.EnforceConstraints = false;

            GetModelSimulationCellData(modelSimulationData, model);

            BulkCopyModelSimulationData(modelSimulationData);

            modelSimulationData.Clear();
        }

        /// <summary>
        /// Turns one field into text for the pipe-delimited file. Dates become a fixed
        /// fourteen-digit stamp, and other values are formatted with the given culture's number
        /// format so the decimal separator matches what CreateRow parses. Line breaks and pipes are
        /// then replaced so that a value cannot split a line or a field.
        /// </summary>
        private string GetCellString(DataRow row, DataColumn column, System.Globalization.CultureInfo cultureInfo)
        {
            string cellStr = "";
            if (column.DataType == typeof(DateTime))
            {
                // "HH" is the 24-hour clock, so afternoon times keep their hour on the round trip
                // through CreateRow.
                cellStr = Convert.ToDateTime(row[column]).ToString("yyyyMMddHHmmss");
            }
            else
            {
                // With en-US, 12.5 becomes "12.5" whatever the machine's culture is; values that
                // are not numbers go through Convert.ToString as usual.
                cellStr = Convert.ToString(row[column], cultureInfo.NumberFormat);
            }
            // The CRLF pair is replaced first, so it turns into " - " rather than two dashes. A
            // lone CR or LF, and each pipe, then becomes a single dash, so "a|b" is written as
            // "a-b". Import does not reverse these replacements.
            cellStr = cellStr.Replace("\r\n", " - ");
            cellStr = cellStr.Replace('\r', '-');
            cellStr = cellStr.Replace('\n', '-');
            cellStr = cellStr.Replace('|', '-');

            return cellStr;
        }

        /// <summary>
        /// Writes the tables in a fixed layout: a line of table names, a line of row counts, and
        /// then for each table a "Table name" line, a column-name line and one line per row, all
        /// separated by pipes. The importer reads this layout back by position: it skips the name
        /// and header lines and relies on the counts. The array must hold at least one table,
        /// because the last table is written separately so its line ends without a pipe.
        /// </summary>
        private void SaveTablesToFile(DataTable[] tables, StreamWriter sw)
        {
            //First header line
            for (int i = 0; i < tables.Length - 1; i++)
            {
                sw.Write(tables[i].TableName + "|");
            }
            sw.WriteLine(tables[tables.Length - 1].TableName);

            //Rows count header line
            for (int i = 0; i < tables.Length - 1; i++)
            {
                sw.Write(tables[i].Rows.Count.ToString() + "|");
            }
            sw.WriteLine(tables[tables.Length - 1].Rows.Count.ToString());

            foreach (DataTable table in tables)
            {
                // The Table line and the column-name line serve readers and keep positions fixed;
                // the importer skips them without comparing names.
                sw.WriteLine("Table " + table.TableName);

                //Table columns header line
                for (int i = 0; i < table.Columns.Count - 1; i++)
                {
                    sw.Write(table.Columns[i].ColumnName + "|");
                }
                sw.WriteLine(table.Columns[table.Columns.Count - 1].ColumnName);

                //Table rows data lines
                System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");

                foreach (DataRow row in table.Rows)
                {
                    for (int i = 0; i < table.Columns.Count - 1; i++)
                    {
                        sw.Write(GetCellString(row, table.Columns[i], enUS) + "|");
                    }
                    sw.WriteLine(GetCellString(row, table.Columns[table.Columns.Count - 1], enUS));
                }
            }
        }

        /// <summary>
        /// Gathers what a simulation run needs and writes it as one text file named
        /// SIM_&lt;model&gt;_&lt;simulation&gt;.txt in the given folder. This covers the simulation
        /// record and trace, the type domains, the model, the meteorological model, the waste
        /// simulation, and the optional leachate storage model and base simulation. The file starts
        /// with a line holding the model ID, the simulation ID and the two names, followed by the
        /// SaveTablesToFile layout. For the path "exports", model 7 and simulation 2, the file is
        /// exports\SIM_7_2.txt.
        /// </summary>
        public void ExportModelSimulationData(int modelID, int simulationID, string path)
        {
            CellTypeServices cellTypeServices = new CellTypeServices();
            LCSTypeServices lcsTypeServices = new LCSTypeServices();
            LRSTypeServices lrsTypeServices = new LRSTypeServices();
            ModelServices modelServices = new ModelServices();
            ModelSimulationServices modelSimulationServices = new ModelSimulationServices();
            MeteorologicalModelServices meteorologicalModelServices = new MeteorologicalModelServices();
            WasteSimulationServices wasteSimulationServices = new WasteSimulationServices();
            LeachateStorageModelServices leachateStorageModelServices = new LeachateStorageModelServices();

            //Create export file
            string fileName = path + "\\SIM_" + modelID.ToString() + "_" + simulationID.ToString() + ".txt";

            ModelSimulationData simSimData = modelSimulationServices.GetModelSimulationDataByID(modelID, simulationID);
            // The single ModelSimulation row supplies the IDs of the meteorological model, the
            // waste model and the waste simulation. These are converted directly, so each must be
            // non-null.
            DataRow simulationModelDataRow = simSimData.ModelSimulation.Rows[0];

            int meteorologicalModelID = Convert.ToInt32(simulationModelDataRow["MeteorologicalModelID"]);
            int wasteModelID = Convert.ToInt32(simulationModelDataRow["WasteModelID"]);
            int wasteSimulationID = Convert.ToInt32(simulationModelDataRow["WasteSimulationID"]);

            CellTypeData cellTypeData = cellTypeServices.GetCellTypeDataDomain();
            LCSTypeData lcsTypeData = lcsTypeServices.GetLCSTypeDataDomain();
            LRSTypeData lrsTypeData = lrsTypeServices.GetLRSTypeData();
            ModelData modelData = modelServices.GetModelFullDataByID(modelID);
            MeteorologicalModelData meteorologicalModelData = meteorologicalModelServices.GetMeteorologicalModelFullDataByID(meteorologicalModelID);
            WasteSimulationData wasteSimulationData = wasteSimulationServices.GetWasteSimulationMonthDataByID(wasteModelID, wasteSimulationID);

            // When the simulation has no leachate storage model, an empty dataset is used. Its
            // three tables are still written, with a row count of 0, so the table list keeps the
            // same length.
            LeachateStorageModelData leachateStorageModelData = new LeachateStorageModelData();
            if (simulationModelDataRow["LeachateStorageModelID"] != DBNull.Value)
            {
                int leachateStorageModelID = Convert.ToInt32(simulationModelDataRow["LeachateStorageModelID"]);
                leachateStorageModelData = leachateStorageModelServices.GetLeachateStorageModelFullDataByID(leachateStorageModelID);
            }

            // The base simulation is handled the same way. Without a BaseSimulationID its seven
            // tables are exported empty; with one, they come from the final data of that base
            // simulation.
            ModelSimulationData baseSimData = new ModelSimulationData();
            if (simulationModelDataRow["BaseSimulationID"] != DBNull.Value)
            {
                int baseSimulationID = Convert.ToInt32(simulationModelDataRow["BaseSimulationID"]);
                baseSimData = modelSimulationServices.GetModelSimulationFinalDataByID(modelID, baseSimulationID);
            }

            //Clear the Image contents
            foreach (DataRow row in cellTypeData.CellType.Rows)
            {
                // The Image columns of the three type tables and the model's BaseImage are set to
                // DBNull before writing, so their contents are not written into the text file.
                row["Image"] = DBNull.Value;
            }
            foreach (DataRow row in lcsTypeData.LCSType.Rows)
            {
                row["Image"] = DBNull.Value;
            }
            foreach (DataRow row in lrsTypeData.LRSType.Rows)
            {
                row["Image"] = DBNull.Value;
            }
            foreach (DataRow row in modelData.Model.Rows)
            {
                row["BaseImage"] = DBNull.Value;
            }

            //Export
            using (StreamWriter sw = File.CreateText(fileName))
            {
                //Header line: ModelID, SimulationID, ModelName, SimulationName
                sw.WriteLine("{0}|{1}|{2}|{3}", modelID.ToString(), simulationID.ToString(),
                    modelData.Model.Rows[0]["Name"].ToString(), simSimData.ModelSimulation.Rows[0]["Name"].ToString());

                // The order of this array fixes the order of tables in the file and of the counts
                // line, so any reader has to take the tables in exactly this order.
                DataTable[] tables = new DataTable[] {
                    //From Model Simulation Data
                    simSimData.ModelSimulation,
                    simSimData.ModelSimulationCellTrace,

                    //From CellType Data
                    cellTypeData.CellType,

                    //From LCSType Data
                    lcsTypeData.LCSType,
                    lcsTypeData.LCSPeriod,

                    //From LRSType Data
                    lrsTypeData.LRSType,
                    lrsTypeData.LRSPeriod,

                    //From Metamodel Data
                    modelData.Model,
                    modelData.ModelLayer,
                    modelData.ModelTerrain,
                    modelData.ModelCell,

                    //From Meteorological Data
                    meteorologicalModelData.MeteorologicalModel,
                    meteorologicalModelData.MeteorologicalDay,
                    meteorologicalModelData.MeteorologicalHour,

                    //From WasteSim Data
                    wasteSimulationData.WasteSimulation,
                    wasteSimulationData.WasteSimulationPeriod,
                    wasteSimulationData.WasteSimulationElement,
                    wasteSimulationData.WasteSimulationMonth,
                    wasteSimulationData.WasteSimulationMonthElement,
                    wasteSimulationData.WasteSimulationMonthComponent,
                    wasteSimulationData.WasteSimulationMonthComponentElement,

                    //From LSmodel data
                    leachateStorageModelData.LeachateStorageModel,
                    leachateStorageModelData.LeachateStorageLCSType,
                    leachateStorageModelData.LeachateStorageTreatment,

                    //From Base Simulation Data
                    baseSimData.ModelSimulation,
                    baseSimData.ModelSimulationCell,
                    baseSimData.ModelSimulationCellElement,
                    baseSimData.ModelSimulationCellComponent,
                    baseSimData.ModelSimulationDay,
                    baseSimData.ModelSimulationDayStream,
                    baseSimData.ModelSimulationDayStreamComponent
                };

                // The header line has already been written, so SaveTablesToFile's name line
                // becomes the second line of the file and its counts line the third.
                SaveTablesToFile(tables, sw);
                sw.Close();
            }
        }

        /// <summary>
        /// Builds one row from split fields by position: field i goes to column i. The field order
        /// must therefore match the table's column order, and there must be at least as many fields
        /// as columns; extra fields are ignored. An empty field becomes DBNull, dates use the fixed
        /// stamp, and everything else goes through Convert.ChangeType with the given culture, so
        /// "12.5" becomes 12.5 in a double column.
        /// </summary>
        private void CreateRow(DataTable table, string[] sourceData, System.Globalization.CultureInfo cultureInfo)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < table.Columns.Count; i++)
            {
                DataColumn column = table.Columns[i];

                if (sourceData[i] == "")
                {
                    row[column] = DBNull.Value;
                }
                else if (column.DataType == typeof(System.DateTime))
                {
                    // This parses the fixed "yyyyMMddHHmmss" layout GetCellString writes, as year
                    // 4, month 2, day 2, hour 2, minute 2, second 2. A field shorter than 14
                    // characters throws. The writer uses a 24-hour "HH", so a 15:30 value is
                    // written as "15" and read back as 15:30.
                    row[column] = new DateTime(
                        Convert.ToInt32(sourceData[i].Substring(0, 4)),
                        Convert.ToInt32(sourceData[i].Substring(4, 2)),
                        Convert.ToInt32(sourceData[i].Substring(6, 2)),
                        Convert.ToInt32(sourceData[i].Substring(8, 2)),
                        Convert.ToInt32(sourceData[i].Substring(10, 2)),
                        Convert.ToInt32(sourceData[i].Substring(12, 2)));
                }
                else
                {
                    // Convert.ChangeType throws FormatException for text that does not parse as
                    // the column's type, which stops the whole import.
                    row[column] = Convert.ChangeType(sourceData[i], column.DataType, cultureInfo);
                }
            }

            // The row is added only after every field has converted, so a line that fails adds
            // nothing to the table.
            table.Rows.Add(row);
        }

        /// <summary>
        /// Loads simulation results from files in the SaveTablesToFile layout. These are
        /// RES_&lt;model&gt;_&lt;simulation&gt;_DailyData_&lt;n&gt;.txt, numbered from 1, plus an
        /// optional RES_&lt;model&gt;_&lt;simulation&gt;_FinalCellData.txt. The first daily file
        /// must exist before anything is changed. Old results are then cleared, IsSimulated is set
        /// to 0, each file is bulk copied in turn, and IsSimulated is set back to 1 only at the
        /// end, so a failure partway leaves the flag at 0.
        /// </summary>
        public void ImportSimulationResultsData(int modelID, int simulationID, string path)
        {
            System.Globalization.CultureInfo enUSCI = new System.Globalization.CultureInfo("en-US");

            //Create export file name
            string resultFileBase = path + "\\RES_" + modelID.ToString() + "_" + simulationID.ToString() + "_";

            int partNumber = 1;
            string resultFileName = resultFileBase + "DailyData_" + partNumber.ToString() + ".txt";
            // Checked before the clear, so an absent first file throws without deleting the
            // existing results.
            if (!File.Exists(resultFileName))
            {
                throw new Exception("Can't find results file " + resultFileName);
            }

            //Delete any previous results
            ClearModelSimulationDataByID(modelID, simulationID);

            //Get ModelSimulationData
            ModelSimulationData modelSimulationData = GetModelSimulationDataByID(modelID, simulationID);
            DataRow modelSimulationRow = modelSimulationData.ModelSimulation.Rows[0];

            // The flag is lowered before any rows are loaded. UpdateModelSimulationData also drops
            // the cached domain, so IsSimulated reads false while the import runs.
            if (Convert.ToInt32(modelSimulationRow["IsSimulated"]) == 1)
            {
                modelSimulationRow["IsSimulated"] = 0;
                UpdateModelSimulationData(modelSimulationData);
            }

            //Import daily data
            while (File.Exists(resultFileName))
            {
                // Each part gets its own dataset, which is filled and bulk copied before the next
                // file is opened, so only one part's rows are held at a time. Parts are read as 1,
                // 2, 3 and so on up to the first absent number; if part 3 is absent, part 4 is
                // never read.
                ModelSimulationData newSimulationData = new ModelSimulationData();
                newSimulationData.EnforceConstraints = false;

                // These ten tables must appear in the file in this order, with their columns in
                // table order, because rows are assigned to tables purely by position and by the
                // counts.
                DataTable[] tables = new DataTable[]{
                    //From Model Simulation Data
                    newSimulationData.ModelSimulationDay,
                    newSimulationData.ModelSimulationDayCell,
                    newSimulationData.ModelSimulationDayCellElement,
                    newSimulationData.ModelSimulationDayCellComponent,
                    newSimulationData.ModelSimulationDayCellStream,
                    newSimulationData.ModelSimulationDayCellStreamComponent,
                    newSimulationData.ModelSimulationDayLCSType,
                    newSimulationData.ModelSimulationDayLCSTypeComponent,
                    newSimulationData.ModelSimulationDayStream,
                    newSimulationData.ModelSimulationDayStreamComponent
                };

                using (StreamReader sr = new StreamReader(resultFileName))
                {
                    //Read header lines
                    sr.ReadLine(); sr.ReadLine();
                    // The two skipped lines are the leading header line and the table-name line.
                    // The third line carries one row count per table.
                    string lineAux;
                    string[] sourceData;
                    int[] rowCount = new int[tables.Length];
                    lineAux = sr.ReadLine();
                    sourceData = lineAux.Split('|');
                    // Counts are stored by position. A counts line with more fields than there are
                    // tables throws IndexOutOfRangeException, and one with fewer fields leaves the
                    // remaining tables at 0 rows.
                    for (int i = 0; i < sourceData.Length; i++)
                    {
                        rowCount[i] = Convert.ToInt32(sourceData[i]);
                    }

                    //Read each table (the table is identified and must be the same one exported, and must be loaded in the same order).
                    for (int t = 0; t < tables.Length; t++)
                    {
                        // Skips each table's "Table" line and column-name line; the names are not
                        // checked against the expected table.
                        sr.ReadLine();
                        sr.ReadLine();
                        DataTable table = tables[t];

                        for (int i = 0; i < rowCount[t]; i++)
                        {
                            lineAux = sr.ReadLine();
                            // Fields are split on the pipe only, which is why GetCellString
                            // replaces pipes inside values. A line that ends early leaves
                            // CreateRow with too few fields.
                            sourceData = lineAux.Split('|');

                            CreateRow(table, sourceData, enUSCI);
                        }
                    }
                }

                BulkCopyModelSimulationData(newSimulationData);

                partNumber = partNumber + 1;
                resultFileName = resultFileBase + "DailyData_" + partNumber.ToString() + ".txt";
            }

            //Import cell data
            resultFileName = resultFileBase + "FinalCellData.txt";
            // The final cell file is optional. Without it only the daily data is loaded, and the
            // flag is still raised at the end.
            if (File.Exists(resultFileName))
            {
                ModelSimulationData newSimulationData = new ModelSimulationData();
                newSimulationData.EnforceConstraints = false;

                // The cell, element and component tables are read in this order, so the cell file
                // must contain them in the same order.
                DataTable[] tables = new DataTable[]{
                    //From Model Simulation Data
                    newSimulationData.ModelSimulationCell,
                    newSimulationData.ModelSimulationCellElement,
                    newSimulationData.ModelSimulationCellComponent
                };

                using (StreamReader sr = new StreamReader(resultFileName))
                {
                    //Read header lines
                    sr.ReadLine(); sr.ReadLine();
                    string lineAux;
                    string[] sourceData;
                    int[] rowCount = new int[tables.Length];
                    lineAux = sr.ReadLine();
                    sourceData = lineAux.Split('|');
                    for (int i = 0; i < sourceData.Length; i++)
                    {
                        rowCount[i] = Convert.ToInt32(sourceData[i]);
                    }

                    //Read each table (the table is identified and must be the same one exported, and must be loaded in the same order).
                    for (int t = 0; t < tables.Length; t++)
                    {
                        sr.ReadLine();
                        sr.ReadLine();
                        DataTable table = tables[t];

                        for (int i = 0; i < rowCount[t]; i++)
                        {
                            lineAux = sr.ReadLine();
                            sourceData = lineAux.Split('|');

                            CreateRow(table, sourceData, enUSCI);
                        }
                    }
                }

                BulkCopyModelSimulationData(newSimulationData);
            }

            //Change IsSimulation Flag from Model_Simulation
            modelSimulationData = GetModelSimulationDataByID(modelID, simulationID);
            // The record is read again rather than reusing the earlier dataset. The flag is raised
            // only if it is still 0, and UpdateModelSimulationData then writes it and drops the
            // cached domain.
            modelSimulationRow = modelSimulationData.ModelSimulation.Rows[0];
            if (Convert.ToInt32(modelSimulationRow["IsSimulated"]) == 0)
            {
                modelSimulationRow["IsSimulated"] = 1;
                UpdateModelSimulationData(modelSimulationData);
            }
        }
    }
}

/*
 * Reads, writes, clears and bulk-copies the rows of a ModelSimulationData dataset made up of
 * fifteen named simulation tables, all through stored procedures run by the inherited
 * SqlDataAccessor helpers. Each reader creates its own dataset and builds its own integer
 * parameters for model and simulation IDs, sometimes adding a cell, LCS type or leachate stream
 * ID. It then hands one procedure name and a list of target table names to FillDataSet. Broad
 * readers either call one procedure per table in turn into the same dataset, or call one procedure
 * that names many tables at once. Narrow readers fill a single table with constraint checking
 * switched off. Writes go the other way: UpdateModelSimulationData gives UpdateDataSet four
 * procedure names per table, delete and clear each run one non-query procedure, and the bulk copy
 * passes thirteen table names to BulkCopyData.
 */
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    /// <summary>
    /// Implements IModelSimulationDA on top of SqlDataAccessor. Every query and non-query in this
    /// class names a stored procedure; none builds SQL text, and apart from the Timeout set in the
    /// constructor no state is kept between calls.
    /// </summary>
    public class SqlModelSimulationDA : SqlDataAccessor, IModelSimulationDA
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SqlModelSimulationDA()
        {

            // Sets the inherited Timeout to 90 for each new instance. DeleteModelSimulationByID,
            // ClearModelSimulationDataByID and BulkCopyModelSimulationData pass their own numbers
            // (900, 500 and 60) straight to the base helpers instead of reading this property.
            this.Timeout = 90;

        }

        #region IModelSimulationDA Members

        /// <summary>
        /// Gets the all the ModelSimulation Data
        /// </summary>
        /// <returns>Model Simulation Data set.</returns>
        public ModelSimulationData GetModelSimulationData()
        {
            // A new dataset is created on every call, so rows from an earlier call are never
            // merged into this one, and the caller owns the returned object.
            ModelSimulationData data = new ModelSimulationData();

            CommandType commandType = CommandType.StoredProcedure;
            // With parameters left null, each procedure below runs without @ModelID or
            // @SimulationID. Other readers in this class pass those filters to the same procedure
            // names. Reusing null across all fifteen calls means no SqlParameter object is ever
            // shared between commands.
            SqlParameter[] parameters = null;
            string commandText = "GALVONIX_Moduelo_ModelSimulation_select";

            string[] tableNames = new string[] { 
                "ModelSimulation"};

            // Each call pairs one procedure with a one-element table list against the same dataset
            // instance, so tables build up in it one call at a time.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            // From here on only commandText and tableNames are reassigned; commandType and the
            // null parameters carry over unchanged to every later call.
            commandText = "GALVONIX_Moduelo_ModelSimulationCellTrace_select";
            tableNames = new string[] { 
                "ModelSimulationCellTrace"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationCell_select";
            tableNames = new string[] { 
                "ModelSimulationCell"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationCellElement_select";
            tableNames = new string[] { 
                "ModelSimulationCellElement"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationCellComponent_select";
            tableNames = new string[] { 
                "ModelSimulationCellComponent"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            // The day-level tables are read after the five simulation and cell-level ones. This is
            // the same table order used by GetModelSimulationFullDataByID and by the settings
            // array in UpdateModelSimulationData.
            commandText = "GALVONIX_Moduelo_ModelSimulationDay_select";
            tableNames = new string[] { 
                "ModelSimulationDay"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationDayStream_select";
            tableNames = new string[] { 
                "ModelSimulationDayStream"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationDayStreamComponent_select";
            tableNames = new string[] { 
                "ModelSimulationDayStreamComponent"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            // The two LCS type tables sit between the day stream tables and the day cell tables,
            // matching their position in the update settings (indexes 8 and 9).
            commandText = "GALVONIX_Moduelo_ModelSimulationDayLCSType_select";
            tableNames = new string[] { 
                "ModelSimulationDayLCSType"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_select";
            tableNames = new string[] { 
                "ModelSimulationDayLCSTypeComponent"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            // The five DayCell tables come last. GetModelSimulationFinalDataByID does not request
            // any of them.
            commandText = "GALVONIX_Moduelo_ModelSimulationDayCell_select";
            tableNames = new string[] { 
                "ModelSimulationDayCell"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationDayCellElement_select";
            tableNames = new string[] { 
                "ModelSimulationDayCellElement"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationDayCellComponent_select";
            tableNames = new string[] { 
                "ModelSimulationDayCellComponent"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationDayCellStream_select";
            tableNames = new string[] { 
                "ModelSimulationDayCellStream"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_select";
            tableNames = new string[] { 
                "ModelSimulationDayCellStreamComponent"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);


            
            // Returned only after the fifteenth call. There is no catch here, so if any
            // FillDataSet call throws, the exception reaches the caller and the partly filled
            // dataset is discarded.
            return data;
        }


        /// <summary>
        /// Gets the model simulation data by ID.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        /// <param name="simulationID">The simulation ID.</param>
        /// <returns></returns>
        public ModelSimulationData GetModelSimulationFullDataByID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();

            // Unlike GetModelSimulationData, one procedure call covers all fifteen tables listed
            // below, filtered by model and simulation.
            string commandText = "GALVONIX_Moduelo_ModelSimulation_select_FullDataByID";
            CommandType commandType = CommandType.StoredProcedure;
            // The fifteen names follow the same order as the per-table reads in
            // GetModelSimulationData. They are handed to FillDataSet together with the single
            // procedure, so this array and that procedure's output have to be changed together.
            string[] tableNames = new string[] { 
                "ModelSimulation",
                "ModelSimulationCellTrace",
                "ModelSimulationCell",
                "ModelSimulationCellElement",
                "ModelSimulationCellComponent",
                "ModelSimulationDay",
                "ModelSimulationDayStream",
                "ModelSimulationDayStreamComponent",
                "ModelSimulationDayLCSType",
                "ModelSimulationDayLCSTypeComponent",
                "ModelSimulationDayCell",
                "ModelSimulationDayCellElement",
                "ModelSimulationDayCellComponent",
                "ModelSimulationDayCellStream",
                "ModelSimulationDayCellStreamComponent"
            };
            // The names must match the procedure's declared parameter names, because stored
            // procedure parameters in SqlClient are bound by name, not by position.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            // Values are set by index, so index 0 must stay @ModelID and index 1 @SimulationID.
            // Swapping the array entries without swapping these lines would send the model ID as
            // the simulation ID.
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }


        /// <summary>
        /// Gets the model simulation final data by ID.
        /// </summary>
        /// <param name="modelID"></param>
        /// <param name="simulationID"></param>
        /// <returns></returns>
        public ModelSimulationData GetModelSimulationFinalDataByID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();

            // Uses a separate FinalDataByID procedure and asks for only seven tables: the
            // simulation row, the three cell tables, and the day, day stream and day stream
            // component tables.
            string commandText = "GALVONIX_Moduelo_ModelSimulation_select_FinalDataByID";
            CommandType commandType = CommandType.StoredProcedure;
            // Compared with the full read, CellTrace, both DayLCSType tables and all five DayCell
            // tables are left out. Those tables receive no rows from this call.
            string[] tableNames = new string[] { 
                "ModelSimulation",
                "ModelSimulationCell",
                "ModelSimulationCellElement",
                "ModelSimulationCellComponent",
                "ModelSimulationDay",
                "ModelSimulationDayStream",
                "ModelSimulationDayStreamComponent"
            };
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            // Same parameter layout as the full read: @ModelID at index 0 and @SimulationID at
            // index 1, both SqlDbType.Int.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Gets all of the Model Simulation data objects.
        /// </summary>
        /// <returns>All Model Simulations</returns>
        public ModelSimulationData GetModelSimulationDataDomain()
        {
            ModelSimulationData data = new ModelSimulationData();

            CommandType commandType = CommandType.StoredProcedure;
            SqlParameter[] parameters = null;
            // Repeats the two unfiltered reads that open GetModelSimulationData and stops after
            // ModelSimulation and ModelSimulationCellTrace, so no cell or day data is loaded.
            string commandText = "GALVONIX_Moduelo_ModelSimulation_select";
            string[] tableNames = new string[] { 
                "ModelSimulation"};

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationCellTrace_select";
            tableNames = new string[] { 
                "ModelSimulationCellTrace"};

            // parameters is still null, so the cell trace read is unfiltered like the simulation
            // read before it. Every simulation's trace rows are requested.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);
            return data;

        }

        /// <summary>
        /// Updates all Model Simulation data.
        /// </summary>
        /// <param name="data">Data to be updated.</param>
        /// <returns>Number of rows modified by updates.</returns>
        public int UpdateModelSimulationData(ModelSimulationData data)
        {
            // Each settings object's array position is what the assignments below index into:
            // settings[0] is ModelSimulation, through to settings[14] for
            // ModelSimulationDayCellStreamComponent. Inserting or reordering a table shifts every
            // later index. data.Tables[name] returns null for a name the dataset lacks, and that
            // null is passed to the constructor as is.
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[]{
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulation"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationCellTrace"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationCell"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationCellElement"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationCellComponent"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDay"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayStream"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayStreamComponent"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayLCSType"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayLCSTypeComponent"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayCell"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayCellElement"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayCellComponent"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayCellStream"]),
                    new SqlUpdateTableSettings(this, data.Tables["ModelSimulationDayCellStreamComponent"])
                    };

            //ModelSimulation
            settings[0].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulation_select";
            // Each table gets four procedure names following one pattern: prefix, table name, then
            // _select, _insert, _update or _delete. A table added to the array needs all four set
            // at its own index.
            settings[0].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulation_insert";
            settings[0].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulation_update";
            settings[0].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulation_delete";

            //ModelSimulationCellTrace
            settings[1].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationCellTrace_select";
            settings[1].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationCellTrace_insert";
            settings[1].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationCellTrace_update";
            settings[1].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationCellTrace_delete";

            //ModelSimulationCell
            settings[2].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationCell_select";
            // The cell tables (indexes 2 to 4) come right after the simulation and trace tables,
            // in the same order as the reads.
            settings[2].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationCell_insert";
            settings[2].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationCell_update";
            settings[2].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationCell_delete";

            //ModelSimulationCellElement
            settings[3].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationCellElement_select";
            settings[3].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationCellElement_insert";
            settings[3].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationCellElement_update";
            settings[3].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationCellElement_delete";

            //ModelSimulationCellComponent
            settings[4].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationCellComponent_select";
            settings[4].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationCellComponent_insert";
            settings[4].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationCellComponent_update";
            settings[4].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationCellComponent_delete";

            //ModelSimulationDay
            settings[5].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDay_select";
            // Indexes 5 to 7 cover the day, day stream and day stream component tables.
            settings[5].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDay_insert";
            settings[5].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDay_update";
            settings[5].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDay_delete";

            //ModelSimulationDayStream
            settings[6].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStream_select";
            settings[6].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStream_insert";
            settings[6].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStream_update";
            settings[6].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStream_delete";

            //ModelSimulationDayStreamComponent
            settings[7].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStreamComponent_select";
            settings[7].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStreamComponent_insert";
            settings[7].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStreamComponent_update";
            settings[7].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayStreamComponent_delete";

            //ModelSimulationDayLCSType
            settings[8].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSType_select";
            settings[8].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSType_insert";
            settings[8].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSType_update";
            settings[8].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSType_delete";

            //ModelSimulationDayLCSTypeComponent
            settings[9].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_select";
            settings[9].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_insert";
            settings[9].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_update";
            settings[9].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_delete";

            //ModelSimulationDayCell
            settings[10].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCell_select";
            // Indexes 10 to 14 cover the five DayCell tables, the last group in the array, as in
            // every reader in this class.
            settings[10].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCell_insert";
            settings[10].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCell_update";
            settings[10].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCell_delete";

            //ModelSimulationDayCellElement
            settings[11].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellElement_select";
            settings[11].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellElement_insert";
            settings[11].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellElement_update";
            settings[11].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellElement_delete";

            //ModelSimulationDayCellComponent
            settings[12].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellComponent_select";
            settings[12].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellComponent_insert";
            settings[12].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellComponent_update";
            settings[12].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellComponent_delete";

            //ModelSimulationDayCellStream
            settings[13].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStream_select";
            settings[13].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStream_insert";
            settings[13].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStream_update";
            settings[13].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStream_delete";

            //ModelSimulationDayCellStreamComponent
            settings[14].SelectCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_select";
            settings[14].InsertCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_insert";
            settings[14].UpdateCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_update";
            settings[14].DeleteCommandText = @"GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_delete";

            // Hands all fifteen settings to UpdateDataSet in one call, in array order, and returns
            // its integer result unchanged to the caller.
            return this.UpdateDataSet(settings);
        }

        /// <summary>
        /// Gets the model simulation by model ID.
        /// </summary>
        /// <param name="modelID"></param>
        /// <returns></returns>
        public ModelSimulationData GetModelSimulationByModelID(int modelID)
        {
            // Calls the same ModelSimulation select procedure used by the unfiltered readers, but
            // passes only @ModelID and fills only the ModelSimulation table.
            ModelSimulationData data = new ModelSimulationData();

            string commandText = @"GALVONIX_Moduelo_ModelSimulation_select";
            CommandType commandType = CommandType.StoredProcedure;
            string[] tableNames = new string[] { 
                "ModelSimulation"};
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int)
            };
            // @SimulationID is not added, so the only value sent is the model ID at index 0.
            parameters[0].Value = modelID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Gets the model simulation data by ID.
        /// </summary>
        /// <param name="modelID"></param>
        /// <param name="simulationID"></param>
        /// <returns></returns>
        public ModelSimulationData GetModelSimulationDataByID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();

            CommandType commandType = CommandType.StoredProcedure;

            // Reads two tables with two separate procedure calls, both filtered by the same model
            // and simulation IDs, into the one dataset.
            string commandText = @"GALVONIX_Moduelo_ModelSimulation_select";

            string[] tableNames = new string[] { 
                "ModelSimulation"};
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_ModelSimulationCellTrace_select";
            tableNames = new string[] { 
                "ModelSimulationCellTrace"};

            // A fresh parameter array is built instead of reusing the first one. An SqlParameter
            // can belong to only one SqlParameterCollection at a time, and the earlier command may
            // still hold the first pair.
            parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            // The second fill targets ModelSimulationCellTrace in the same dataset, so the result
            // holds the simulation rows and their trace rows together.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Deletes the model simulation by ID.
        /// </summary>
        /// <param name="modelID"></param>
        /// <param name="simulationID"></param>
        public void DeleteModelSimulationByID(int modelID, int simulationID)
        {
            CommandType commandType = CommandType.StoredProcedure;
            // Runs the delete_ByID procedure as a non-query. Nothing is read back and no row count
            // is returned to the caller.
            string commandText = @"GALVONIX_Moduelo_ModelSimulation_delete_ByID";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            // Passes 900 as the last ExecuteNonQuery argument. That is larger than the Timeout of
            // 90 set in the constructor and the 500 passed by ClearModelSimulationDataByID.
            this.ExecuteNonQuery(commandText, commandType, parameters, 900);
        }

        /// <summary>
        /// Gets the model simulation cell trace by model simulation ID.
        /// </summary>
        /// <param name="modelID"></param>
        /// <param name="simulationID"></param>
        /// <returns></returns>
        public ModelSimulationData GetModelSimulationCellTraceByModelSimulationID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();
            // Turns off constraint checking before the fill. Loading this one table without its
            // parent or related tables then cannot fail on a foreign-key or unique constraint the
            // dataset may define. Every single-table reader below does the same.
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            // Same CellTrace select procedure as the unfiltered readers, here given both model and
            // simulation IDs.
            string commandText = "GALVONIX_Moduelo_ModelSimulationCellTrace_select";
            string[] tableNames = new string[] { 
                "ModelSimulationCellTrace"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Gets the model simulation LCS trace by model simulation ID.
        /// </summary>
        /// <param name="modelID"></param>
        /// <param name="simulationID"></param>
        /// <returns></returns>
        public ModelSimulationData GetModelSimulationLCSTraceByModelSimulationID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            // Uses a dedicated LCSTypeBySimulation procedure rather than the plain DayLCSType
            // select used by GetModelSimulationDayLCSTypeByLCSTypeID. The table name passed is
            // still ModelSimulationDayLCSType.
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayLCSType_select_LCSTypeBySimulation";
            string[] tableNames = new string[] { 
                "ModelSimulationDayLCSType"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            // Only this one table is filled; with constraints off, any relations to
            // ModelSimulationDay rows are not checked.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Clear model simulation data by ID.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        /// <param name="simulationID">The simulation ID.</param>
        public void ClearModelSimulationDataByID(int modelID, int simulationID)
        {
            CommandType commandType = CommandType.StoredProcedure;
            // Takes the same two parameters as DeleteModelSimulationByID, in the same order.
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter ("@ModelID", SqlDbType.Int),
                new SqlParameter ("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            // A different procedure from the delete_ByID one used by DeleteModelSimulationByID,
            // although both take the same model and simulation parameters.
            string commandText = "GALVONIX_Moduelo_ModelSimulation_delete_SimulationDataByID";

            // Passes 500 as the last argument, where DeleteModelSimulationByID passes 900.
            this.ExecuteNonQuery(commandText, commandType, parameters, 500);
        }

        /// <summary>
        /// Bulk Copies all model simulation data.
        /// </summary>
        /// <param name="data">The data to be copied.</param>
        public void BulkCopyModelSimulationData(ModelSimulationData data)
        {
            // Thirteen tables go to BulkCopyData. ModelSimulation and ModelSimulationCellTrace are
            // not in the list, so their rows in data are not copied by this method. The array
            // keeps the relative order of the reads and update settings: cell tables come before
            // day tables, and a table whose name another extends (Cell before CellElement, DayCell
            // before DayCellStream) comes first.
            string[] sortedTableNames = new string[]{
                "ModelSimulationCell",
                "ModelSimulationCellElement",
                "ModelSimulationCellComponent",
                "ModelSimulationDay",
                "ModelSimulationDayStream",
                "ModelSimulationDayStreamComponent",
                "ModelSimulationDayLCSType",
                "ModelSimulationDayLCSTypeComponent",
                "ModelSimulationDayCell",
                "ModelSimulationDayCellElement",
                "ModelSimulationDayCellComponent",
                "ModelSimulationDayCellStream",
                "ModelSimulationDayCellStreamComponent"};

            // All thirteen tables go in one BulkCopyData call, with 60 as the last argument. That
            // is lower than the constructor's Timeout of 90.
            this.BulkCopyData(data, sortedTableNames, 60);
        }

        #endregion


        #region IModelSimulationDA Members

        /// <summary>
        /// Fills only ModelSimulationCell for one model and simulation, with constraint checking
        /// off, and returns the dataset with every other table left as created.
        /// </summary>
        public ModelSimulationData GetModelSimulationCellBySimulationID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            // Same procedure name the unfiltered readers call without parameters; here both IDs
            // are supplied.
            string commandText = "GALVONIX_Moduelo_ModelSimulationCell_select";
            string[] tableNames = new string[] { 
                "ModelSimulationCell"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Same pattern as the cell reader but targets ModelSimulationCellElement, filtered by
        /// model and simulation only.
        /// </summary>
        public ModelSimulationData GetModelSimulationCellElementBySimulationID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationCellElement_select";
            string[] tableNames = new string[] { 
                "ModelSimulationCellElement"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Same pattern again for ModelSimulationCellComponent. No cell ID is passed, so all cells
        /// of the simulation are requested.
        /// </summary>
        public ModelSimulationData GetModelSimulationCellComponentBySimulationID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationCellComponent_select";
            string[] tableNames = new string[] { 
                "ModelSimulationCellComponent"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;

            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Fills only ModelSimulationDay for one model and simulation, with constraints off so no
        /// parent ModelSimulation row is needed.
        /// </summary>
        public ModelSimulationData GetModelSimulationDayBySimulationID(int modelID, int simulationID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDay_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDay"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int)
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;


            // Only the two IDs at indexes 0 and 1 are sent; no day-level filter exists on this
            // reader.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        public ModelSimulationData GetModelSimulationDayCellByCellID(int modelID, int simulationID, int cellID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayCell_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayCell"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@CellID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = cellID;
            // The fill targets ModelSimulationDayCell alone; constraints are off, so the matching
            // ModelSimulationCell and ModelSimulationDay rows do not need to be present.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Same three-parameter layout as the DayCell reader (model, simulation, cell), aimed at
        /// ModelSimulationDayCellElement.
        /// </summary>
        public ModelSimulationData GetModelSimulationDayCellElementByCellID(int modelID, int simulationID, int cellID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayCellElement_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayCellElement"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@CellID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = cellID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        public ModelSimulationData GetModelSimulationDayCellComponentByCellID(int modelID, int simulationID, int cellID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayCellComponent_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayCellComponent"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@CellID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = cellID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        public ModelSimulationData GetModelSimulationDayLCSTypeByLCSTypeID(int modelID, int simulationID, int lcsTypeID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayLCSType_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayLCSType"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@LCSTypeID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = lcsTypeID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Same model, simulation and LCS type parameter layout, aimed at
        /// ModelSimulationDayLCSTypeComponent.
        /// </summary>
        public ModelSimulationData GetModelSimulationDayLCSTypeComponentByLCSTypeID(int modelID, int simulationID, int lcsTypeID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayLCSTypeComponent"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@LCSTypeID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = lcsTypeID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        public ModelSimulationData GetModelSimulationDayStreamByStreamID(int modelID, int simulationID, int leachateStreamID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayStream_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayStream"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@LeachateStreamID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = leachateStreamID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Same model, simulation and leachate stream parameter layout, aimed at
        /// ModelSimulationDayStreamComponent.
        /// </summary>
        public ModelSimulationData GetModelSimulationDayStreamComponentByStreamID(int modelID, int simulationID, int leachateStreamID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayStreamComponent_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayStreamComponent"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@LeachateStreamID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = leachateStreamID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Sends four parameters in the order model, simulation, cell, leachate stream. The value
        /// assignments use indexes 0 to 3 in that same order, so reordering the array means
        /// reordering them too.
        /// </summary>
        public ModelSimulationData GetModelSimulationDayCellStreamByCellStreamID(int modelID, int simulationID, int cellID, int leachateStreamID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayCellStream_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayCellStream"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@CellID", SqlDbType.Int),
                new SqlParameter("@LeachateStreamID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = cellID;
            parameters[3].Value = leachateStreamID;
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Same four-parameter layout as the DayCellStream reader, aimed at
        /// ModelSimulationDayCellStreamComponent.
        /// </summary>
        public ModelSimulationData GetModelSimulationDayCellStreamComponentByCellStreamID(int modelID, int simulationID, int cellID, int leachateStreamID)
        {
            ModelSimulationData data = new ModelSimulationData();
            data.EnforceConstraints = false;

            CommandType commandType = CommandType.StoredProcedure;
            string commandText = "GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_select";
            string[] tableNames = new string[] { 
                "ModelSimulationDayCellStreamComponent"};

            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@ModelID", SqlDbType.Int),
                new SqlParameter("@SimulationID", SqlDbType.Int),
                new SqlParameter("@CellID", SqlDbType.Int),
                new SqlParameter("@LeachateStreamID", SqlDbType.Int),
            };
            parameters[0].Value = modelID;
            parameters[1].Value = simulationID;
            parameters[2].Value = cellID;
            parameters[3].Value = leachateStreamID;

            // The fill targets this one table; with constraints off, its DayCellStream and
            // component parent rows do not need to be loaded.
            this.FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        #endregion
    }
}

/*
 * Reads and writes waste simulation data through SQL Server stored procedures, using FillDataSet,
 * UpdateDataSet, ExecuteNonQuery and BulkCopyData from the SqlDataAccessor base. Each read creates
 * a new WasteSimulationData and fills named tables in it, either with one procedure call per table
 * or with one call given a list of table names. The update describes seven tables, each with its
 * own select, insert, update and delete procedure, and hands them over together. Per-simulation
 * reads, deletes and clears take a waste model ID and a waste simulation ID as int parameters.
 * Bulk copy sends the data set with five of its tables excluded.
 */
using System.Data;
using System.Data.SqlClient;

using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
	public class SqlWasteSimulationDA : SqlDataAccessor, IWasteSimulationDA
	{
        public WasteSimulationData GetWasteSimulationData()
        {
            // Each read starts from a new, empty typed data set, so nothing carries over from
            // earlier calls, and any table not filled below comes back empty.
            WasteSimulationData data = new WasteSimulationData();

            //Get data
            string commandText = "GALVONIX_Moduelo_WasteSimulation_select";
            CommandType commandType = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "WasteSimulation" };
            // Null is passed on every call in this method, because none of these select procedures
            // is given arguments.
            SqlParameter[] parameters = null;

            // The first fill loads every WasteSimulation row with no filter. Each following block
            // reuses the same three locals and changes only the procedure name and the one target
            // table.
            FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_WasteSimulationPeriod_select";
            commandType = CommandType.StoredProcedure;
            tableNames = new string[] { "WasteSimulationPeriod" };

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_WasteSimulationElement_select";
            commandType = CommandType.StoredProcedure;
            tableNames = new string[] { "WasteSimulationElement" };

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            // The four month tables follow, ending with month component elements. This keeps the
            // same table order used by the full read and by UpdateWasteSimulationData.
            commandText = "GALVONIX_Moduelo_WasteSimulationMonth_select";
            commandType = CommandType.StoredProcedure;
            tableNames = new string[] { "WasteSimulationMonth" };

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_WasteSimulationMonthElement_select";
            commandType = CommandType.StoredProcedure;
            tableNames = new string[] { "WasteSimulationMonthElement" };

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_WasteSimulationMonthComponent_select";
            commandType = CommandType.StoredProcedure;
            tableNames = new string[] { "WasteSimulationMonthComponent" };

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_WasteSimulationMonthComponentElement_select";
            commandType = CommandType.StoredProcedure;
            tableNames = new string[] { "WasteSimulationMonthComponentElement" };

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Fetches one simulation and its related rows with a single procedure call instead of
        /// seven. The seven table names are the same ones the whole-table read fills one at a time.
        /// </summary>
        public WasteSimulationData GetWasteSimulationFullDataByID(int wasteModelID, int wasteSimulationID)
        {
            WasteSimulationData data = new WasteSimulationData();

            //Get data
            string commandText = "GALVONIX_Moduelo_WasteSimulation_select_FullDataByID";
            CommandType commandType = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "WasteSimulation", "WasteSimulationPeriod", "WasteSimulationElement",
                "WasteSimulationMonth", "WasteSimulationMonthElement", "WasteSimulationMonthComponent", 
                "WasteSimulationMonthComponentElement" };
            // Parameters are filled by position, so index 0 must stay @WasteModelID and index 1
            // @WasteSimulationID. For example, wasteModelID 3 and wasteSimulationID 7 send
            // @WasteModelID = 3 and @WasteSimulationID = 7.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WasteSimulationID", SqlDbType.Int)};

            parameters[0].Value = wasteModelID;
            parameters[1].Value = wasteSimulationID;

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Lighter per-simulation read for month results. Only the simulation, month and month
        /// element tables are listed, so the period, element and month component tables come back
        /// empty.
        /// </summary>
        public WasteSimulationData GetWasteSimulationMonthDataByID(int wasteModelID, int wasteSimulationID)
        {
            WasteSimulationData data = new WasteSimulationData();

            //Get data
            string commandText = "GALVONIX_Moduelo_WasteSimulation_select_MonthDataByID";
            CommandType commandType = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "WasteSimulation", "WasteSimulationMonth", "WasteSimulationMonthElement" };
            // Same two-parameter layout and index order as the full read.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WasteSimulationID", SqlDbType.Int)};

            parameters[0].Value = wasteModelID;
            parameters[1].Value = wasteSimulationID;

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Repeats the first two steps of GetWasteSimulationData: every simulation and every
        /// period, with no filter, and none of the element or month tables.
        /// </summary>
        public WasteSimulationData GetWasteSimulationDataDomain()
        {
            WasteSimulationData data = new WasteSimulationData();

            //Get data
            string commandText = "GALVONIX_Moduelo_WasteSimulation_select";
            CommandType commandType = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "WasteSimulation" };
            SqlParameter[] parameters = null;

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            commandText = "GALVONIX_Moduelo_WasteSimulationPeriod_select";
            commandType = CommandType.StoredProcedure;
            tableNames = new string[] { "WasteSimulationPeriod" };

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Describes all seven tables to UpdateDataSet and returns its int result unchanged. How
        /// the rows are applied, and in what order, is left to that base method.
        /// </summary>
        public int UpdateWasteSimulationData(WasteSimulationData data)
        {
            // The size must match the seven entries filled below, because a slot left unset would
            // stay null.
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[7];

            // Tables are looked up by name. A name missing from the data set makes the
            // DataTableCollection indexer return null rather than throw.
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["WasteSimulation"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_WasteSimulation_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_WasteSimulation_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_WasteSimulation_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_WasteSimulation_delete";

            settings[1] = new SqlUpdateTableSettings(this, data.Tables["WasteSimulationPeriod"]);
            settings[1].SelectCommandText = "GALVONIX_Moduelo_WasteSimulationPeriod_select";
            settings[1].InsertCommandText = "GALVONIX_Moduelo_WasteSimulationPeriod_insert";
            settings[1].UpdateCommandText = "GALVONIX_Moduelo_WasteSimulationPeriod_update";
            settings[1].DeleteCommandText = "GALVONIX_Moduelo_WasteSimulationPeriod_delete";

            settings[2] = new SqlUpdateTableSettings(this, data.Tables["WasteSimulationElement"]);
            settings[2].SelectCommandText = "GALVONIX_Moduelo_WasteSimulationElement_select";
            settings[2].InsertCommandText = "GALVONIX_Moduelo_WasteSimulationElement_insert";
            settings[2].UpdateCommandText = "GALVONIX_Moduelo_WasteSimulationElement_update";
            settings[2].DeleteCommandText = "GALVONIX_Moduelo_WasteSimulationElement_delete";

            settings[3] = new SqlUpdateTableSettings(this, data.Tables["WasteSimulationMonth"]);
            settings[3].SelectCommandText = "GALVONIX_Moduelo_WasteSimulationMonth_select";
            settings[3].InsertCommandText = "GALVONIX_Moduelo_WasteSimulationMonth_insert";
            settings[3].UpdateCommandText = "GALVONIX_Moduelo_WasteSimulationMonth_update";
            settings[3].DeleteCommandText = "GALVONIX_Moduelo_WasteSimulationMonth_delete";

            settings[4] = new SqlUpdateTableSettings(this, data.Tables["WasteSimulationMonthElement"]);
            settings[4].SelectCommandText = "GALVONIX_Moduelo_WasteSimulationMonthElement_select";
            settings[4].InsertCommandText = "GALVONIX_Moduelo_WasteSimulationMonthElement_insert";
            settings[4].UpdateCommandText = "GALVONIX_Moduelo_WasteSimulationMonthElement_update";
            settings[4].DeleteCommandText = "GALVONIX_Moduelo_WasteSimulationMonthElement_delete";

            settings[5] = new SqlUpdateTableSettings(this, data.Tables["WasteSimulationMonthComponent"]);
            settings[5].SelectCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponent_select";
            settings[5].InsertCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponent_insert";
            settings[5].UpdateCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponent_update";
            settings[5].DeleteCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponent_delete";

            settings[6] = new SqlUpdateTableSettings(this, data.Tables["WasteSimulationMonthComponentElement"]);
            settings[6].SelectCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponentElement_select";
            settings[6].InsertCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponentElement_insert";
            settings[6].UpdateCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponentElement_update";
            settings[6].DeleteCommandText = "GALVONIX_Moduelo_WasteSimulationMonthComponentElement_delete";

            // Entries are passed in array order, which matches the table order the reads in this
            // class use.
            return UpdateDataSet(settings);
        }

        /// <summary>
        /// Lists the simulations of one waste model. Only the WasteSimulation table is filled, and
        /// the other tables stay empty.
        /// </summary>
        public WasteSimulationData GetWasteSimulationByWasteModelID(int wasteModelID)
        {
            WasteSimulationData data = new WasteSimulationData();

            // Constraint checking of the typed data set is switched off before filling, so rules
            // spanning its tables are not checked while only part of them is loaded.
            data.EnforceConstraints = false;
            //Get data
            string commandText = "GALVONIX_Moduelo_WasteSimulation_select_ByWasteModelID";
            CommandType commandType = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "WasteSimulation" };
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@WasteModelID", SqlDbType.Int)};

            parameters[0].Value = wasteModelID;

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Returns one simulation with its periods. As in GetWasteSimulationByWasteModelID,
        /// constraints are off so these two tables can load without the rest.
        /// </summary>
        public WasteSimulationData GetWasteSimulationDataByID(int wasteModelID, int wasteSimulationID)
        {
            WasteSimulationData data = new WasteSimulationData();

            data.EnforceConstraints = false;
            //Get data
            string commandText = "GALVONIX_Moduelo_WasteSimulation_select_ByID";
            CommandType commandType = CommandType.StoredProcedure;
            // Two names with one procedure call: the simulation row and its period rows arrive
            // together.
            string[] tableNames = new string[] { "WasteSimulation", "WasteSimulationPeriod" };
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WasteSimulationID", SqlDbType.Int)};

            parameters[0].Value = wasteModelID;
            parameters[1].Value = wasteSimulationID;

            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        /// <summary>
        /// Runs one delete procedure for the simulation identified by the key pair. Nothing is read
        /// back, and no count reaches the caller.
        /// </summary>
        public void DeleteWasteSimulationByID(int wasteModelID, int wasteSimulationID)
        {
            string commandText = "GALVONIX_Moduelo_WasteSimulation_delete_ByID";
            CommandType commandType = CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WasteSimulationID", SqlDbType.Int)};

            parameters[0].Value = wasteModelID;
            parameters[1].Value = wasteSimulationID;

            ExecuteNonQuery(commandText, commandType, parameters);

            return;
        }

        /// <summary>
        /// Uses a different procedure from DeleteWasteSimulationByID with the same key pair and the
        /// same parameter order, and the caller gets no result.
        /// </summary>
        public void ClearWasteSimulationDataByID(int wasteModelID, int wasteSimulationID)
        {
            string commandText = "GALVONIX_Moduelo_WasteSimulation_delete_SimulationDataByID";
            CommandType commandType = CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WasteSimulationID", SqlDbType.Int)};

            parameters[0].Value = wasteModelID;
            parameters[1].Value = wasteSimulationID;

            ExecuteNonQuery(commandText, commandType, parameters);

            return;
        }

        /// <summary>
        /// Hands the data set to BulkCopyData with five tables excluded. Of the seven tables named
        /// in this class, only WasteSimulation and WasteSimulationPeriod are left to copy.
        /// </summary>
        public void BulkCopyWasteSimulationData(WasteSimulationData data)
        {
            // The declared length 5 must equal the number of names in the initializer, or the code
            // does not compile.
            string[] excludedTables = new string[5] { "WasteSimulationElement", "WasteSimulationMonth",
                "WasteSimulationMonthElement", "WasteSimulationMonthComponent",
                "WasteSimulationMonthComponentElement" };

            BulkCopyData(data, excludedTables, 60);
        }
	}
}

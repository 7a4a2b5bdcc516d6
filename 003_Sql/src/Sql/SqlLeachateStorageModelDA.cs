/*
 * Reads and writes a leachate storage model spread over five tables of LeachateStorageModelData:
 * the model itself plus its LCS type, treatment, period and period component rows. A full read
 * runs five separate select procedures into one DataSet, the domain read fills only the model
 * table, and a read by ID gets all five tables from one procedure. Saves send every table to
 * UpdateDataSet in one call, each with its own four procedures. Deletes by ID run directly on the
 * server, and bulk copies pass all five tables in the same order.
 */
using GALVONIX.Moduelo.Common.DataSets;
using System.Data.SqlClient;

namespace Sql
{
    public class SqlLeachateStorageModelDA : SqlDataAccessor, ILeachateStorageModelDA
    {
        public LeachateStorageModelData GetLeachateStorageModelData()
        {
            LeachateStorageModelData leachateStorageModelData = new LeachateStorageModelData();
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            // All five select calls below share this null parameter list, because none of them
            // takes arguments.
            SqlParameter[] parameters = null;
            string commandText = "GALVONIX_Moduelo_LeachateStorageModel_select";
            string[] tablesNames = new string[1] { "LeachateStorageModel" };
            this.FillDataSet(leachateStorageModelData, tablesNames, commandText, commandType, parameters);
            // The fills run in a fixed order, model first and period components last, each adding
            // one table to the same DataSet. Constraint checking is not switched off here, so any
            // relation between these tables finds its parent rows loaded before the child rows
            // arrive.
            commandText = "GALVONIX_Moduelo_LeachateStorageLCSType_select";
            tablesNames = new string[1] { "LeachateStorageLCSType" };
            this.FillDataSet(leachateStorageModelData, tablesNames, commandText, commandType, parameters);
            commandText = "GALVONIX_Moduelo_LeachateStorageTreatment_select";
            tablesNames = new string[1] { "LeachateStorageTreatment" };
            this.FillDataSet(leachateStorageModelData, tablesNames, commandText, commandType, parameters);
            commandText = "GALVONIX_Moduelo_LeachateStoragePeriod_select";
            tablesNames = new string[1] { "LeachateStoragePeriod" };
            this.FillDataSet(leachateStorageModelData, tablesNames, commandText, commandType, parameters);
            commandText = "GALVONIX_Moduelo_LeachateStoragePeriodComponent_select";
            tablesNames = new string[1] { "LeachateStoragePeriodComponent" };
            this.FillDataSet(leachateStorageModelData, tablesNames, commandText, commandType, parameters);
            return leachateStorageModelData;
        }
        /// <summary>
        /// Runs one procedure instead of five and fills only the LeachateStorageModel table,
        /// leaving the four dependent tables empty, for callers that need only the model rows.
        /// </summary>
        public LeachateStorageModelData GetLeachateStorageModelDataDomain()
        {
            LeachateStorageModelData leachateStorageModelData = new LeachateStorageModelData();
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            SqlParameter[] parameters = null;
            string commandText = "GALVONIX_Moduelo_LeachateStorageModel_select";
            string[] tablesNames = new string[1] { "LeachateStorageModel" };
            this.FillDataSet(leachateStorageModelData, tablesNames, commandText, commandType, parameters);
            return leachateStorageModelData;
        }
        public int UpdateLeachateStorageModelData(LeachateStorageModelData data)
        {
            // Five entries, one per table, in the same order as the reads; each names its select,
            // insert, update and delete procedures, and the data must contain all five tables
            // under these names.
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[5];
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["LeachateStorageModel"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_LeachateStorageModel_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_LeachateStorageModel_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_LeachateStorageModel_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_LeachateStorageModel_delete";
            settings[1] = new SqlUpdateTableSettings(this, data.Tables["LeachateStorageLCSType"]);
            settings[1].SelectCommandText = "GALVONIX_Moduelo_LeachateStorageLCSType_select";
            settings[1].InsertCommandText = "GALVONIX_Moduelo_LeachateStorageLCSType_insert";
            settings[1].UpdateCommandText = "GALVONIX_Moduelo_LeachateStorageLCSType_update";
            settings[1].DeleteCommandText = "GALVONIX_Moduelo_LeachateStorageLCSType_delete";
            settings[2] = new SqlUpdateTableSettings(this, data.Tables["LeachateStorageTreatment"]);
            settings[2].SelectCommandText = "GALVONIX_Moduelo_LeachateStorageTreatment_select";
            settings[2].InsertCommandText = "GALVONIX_Moduelo_LeachateStorageTreatment_insert";
            settings[2].UpdateCommandText = "GALVONIX_Moduelo_LeachateStorageTreatment_update";
            settings[2].DeleteCommandText = "GALVONIX_Moduelo_LeachateStorageTreatment_delete";
            settings[3] = new SqlUpdateTableSettings(this, data.Tables["LeachateStoragePeriod"]);
            settings[3].SelectCommandText = "GALVONIX_Moduelo_LeachateStoragePeriod_select";
            settings[3].InsertCommandText = "GALVONIX_Moduelo_LeachateStoragePeriod_insert";
            settings[3].UpdateCommandText = "GALVONIX_Moduelo_LeachateStoragePeriod_update";
            settings[3].DeleteCommandText = "GALVONIX_Moduelo_LeachateStoragePeriod_delete";
            settings[4] = new SqlUpdateTableSettings(this, data.Tables["LeachateStoragePeriodComponent"]);
            settings[4].SelectCommandText = "GALVONIX_Moduelo_LeachateStoragePeriodComponent_select";
            settings[4].InsertCommandText = "GALVONIX_Moduelo_LeachateStoragePeriodComponent_insert";
            settings[4].UpdateCommandText = "GALVONIX_Moduelo_LeachateStoragePeriodComponent_update";
            settings[4].DeleteCommandText = "GALVONIX_Moduelo_LeachateStoragePeriodComponent_delete";
            // UpdateDataSet receives every entry in one call, and its int result is returned
            // unchanged.
            return this.UpdateDataSet(settings);
        }

        public LeachateStorageModelData GetLeachateStorageModelFullDataByID(int leachateStorageModelID)
        {
            LeachateStorageModelData leachateStorageModelData = new LeachateStorageModelData();
            string commandText = "GALVONIX_Moduelo_LeachateStorageModel_select_FullDataByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[1];
            // One procedure call fills all five tables, and the names follow the same
            // model-to-period-component order as the other methods.
            string[] tablesNames = new string[5] { "LeachateStorageModel", "LeachateStorageLCSType", "LeachateStorageTreatment", "LeachateStoragePeriod", "LeachateStoragePeriodComponent" };
            parameters[0] = new SqlParameter("@LeachateStorageModelID", System.Data.SqlDbType.Int);
            parameters[0].Value = leachateStorageModelID;
            this.FillDataSet(leachateStorageModelData, tablesNames, commandText, commandType, parameters);
            return leachateStorageModelData;
        }
        /// <summary>
        /// Removes the model by ID directly on the server without loading it, and returns nothing.
        /// </summary>
        public void DeleteLeachateStorageModelByID(int leachateStorageModelID)
        {
            string commandText = "GALVONIX_Moduelo_LeachateStorageModel_delete_ByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[1];
            // The ID goes as an Int parameter named @LeachateStorageModelID, the same name the
            // full read uses.
            parameters[0] = new SqlParameter("@LeachateStorageModelID", System.Data.SqlDbType.Int);
            parameters[0].Value = leachateStorageModelID;
            this.ExecuteNonQuery(commandText, commandType, parameters);
        }
        public void BulkCopyLeachateStorageModelData(LeachateStorageModelData data)
        {
            // The same five names in the same order are passed to BulkCopyData with the fixed
            // value 60.
            string[] tableNames = new string[5] { "LeachateStorageModel", "LeachateStorageLCSType", "LeachateStorageTreatment", "LeachateStoragePeriod", "LeachateStoragePeriodComponent" };
            this.BulkCopyData(data, tableNames, 60);
        }

    }
}

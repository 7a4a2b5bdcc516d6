/*
 * Reads and writes the data set mapping store, held as three tables named DataSets, DataTables and
 * DataColumns, and runs free-form text queries into a caller's DataSet schema. Checking, creating
 * and removing the store's schema run SQL text that GetSqlCode loads by key through
 * ResourceManager. Reading, saving and deleting mappings call stored procedures through the
 * inherited FillDataSet, UpdateDataSet and ExecuteNonQuery helpers. The three-argument
 * ExecuteQuery sets DataSourceID and then hands off to the two-argument overload.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;

using GALVONIX.Core.DataQuery.Data;
using GALVONIX.Core.DataQuery.Data.DataSets;
using GALVONIX.Core.Resources;

namespace Sql
{
    public class SqlDataSetMappingDA : SqlDataAccessor, IDataSetMappingDA
    {
        /// <summary>
        /// Reads the whole stream that ResourceManager.LoadResource returns for sqlKey and returns
        /// it as a single command string.
        /// </summary>
        public string GetSqlCode(string sqlKey)
        {
            ResourceManager rm = new ResourceManager();
            StreamReader sr = new StreamReader(rm.LoadResource(sqlKey));
            string sqlQuery = sr.ReadToEnd();
            sr.Close();

            return sqlQuery;
        }

        public bool ExistsSchema()
        {
            string cmdText = GetSqlCode("DataQueryExists");
            CommandType cmdType = CommandType.Text;

            // Only a scalar equal to 1 counts as present; 0, any other number, or a null scalar
            // (which Convert.ToInt32 turns into 0) gives false.
            int result = Convert.ToInt32(ExecuteScalar(cmdText, cmdType, null));

            if (result == 1) return true;
            else return false;
        }

        public void CreateSchema()
        {
            string cmdText = GetSqlCode("DataQueryCreate");
            CommandType cmdType = CommandType.Text;

            // The loaded script runs as one text command with no parameters, so the whole script
            // must be valid as a single batch.
            ExecuteNonQuery(cmdText, cmdType, null);
        }

        public void RemoveSchema()
        {
            string cmdText = GetSqlCode("DataQueryRemove");
            CommandType cmdType = CommandType.Text;

            ExecuteNonQuery(cmdText, cmdType, null);
        }

        public DataSetMappingData GetDataSetMappingData()
        {
            string cmdText = "GALVONIX_Core_DataSetMapping_select";
            CommandType cmdType = CommandType.StoredProcedure;

            DataSetMappingData result = new DataSetMappingData();
            // The same three table names, in this order, are also used by
            // GetDataSetMappingDataByID, and UpdateDataSetMappingData addresses the same tables.
            string[] tables = new string[] { "DataSets", "DataTables", "DataColumns" };
            SqlParameter[] cmdParams = null;

            // The cast assumes that FillDataSet hands back the DataSetMappingData instance it was
            // given.
            return (DataSetMappingData)FillDataSet(result, tables, cmdText, cmdType, cmdParams);
        }

        public int UpdateDataSetMappingData(DataSetMappingData data)
        {
            // Each settings object discovers and maps its procedure parameters as soon as its
            // insert, update or delete text is set, so building this array may query the database.
            // It throws if a procedure parameter has no column of the same name in its table.
            SqlUpdateTableSettings[] updateSettings = new SqlUpdateTableSettings[3];

            // data.Tables must contain each named table, because a missing name gives null and the
            // settings constructor then fails when it reads TableName.
            updateSettings[0] = new SqlUpdateTableSettings(this, data.Tables["DataSets"]);
            updateSettings[0].SelectCommandText = "GALVONIX_Core_DataSets_select";
            updateSettings[0].InsertCommandText = "GALVONIX_Core_DataSets_insert";
            updateSettings[0].UpdateCommandText = "GALVONIX_Core_DataSets_update";
            updateSettings[0].DeleteCommandText = "GALVONIX_Core_DataSets_delete";

            updateSettings[1] = new SqlUpdateTableSettings(this, data.Tables["DataTables"]);
            updateSettings[1].SelectCommandText = "GALVONIX_Core_DataTables_select";
            updateSettings[1].InsertCommandText = "GALVONIX_Core_DataTables_insert";
            updateSettings[1].UpdateCommandText = "GALVONIX_Core_DataTables_update";
            updateSettings[1].DeleteCommandText = "GALVONIX_Core_DataTables_delete";

            updateSettings[2] = new SqlUpdateTableSettings(this, data.Tables["DataColumns"]);
            updateSettings[2].SelectCommandText = "GALVONIX_Core_DataColumns_select";
            updateSettings[2].InsertCommandText = "GALVONIX_Core_DataColumns_insert";
            updateSettings[2].UpdateCommandText = "GALVONIX_Core_DataColumns_update";
            updateSettings[2].DeleteCommandText = "GALVONIX_Core_DataColumns_delete";

            return UpdateDataSet(updateSettings);
        }

        public DataSetMappingData GetDataSetMappingDataByID(string dataSetName)
        {
            string cmdText = "GALVONIX_Core_DataSetMapping_select_ByID";
            CommandType cmdType = CommandType.StoredProcedure;

            DataSetMappingData result = new DataSetMappingData();
            string[] tables = new string[] { "DataSets", "DataTables", "DataColumns" };
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@DataSetName", SqlDbType.VarChar, 80) };

            cmdParams[0].Value = dataSetName;

            return (DataSetMappingData)FillDataSet(result, tables, cmdText, 
                cmdType, cmdParams);
        }

        public void DeleteDataSetMappingDataByID(string dataSetName)
        {
            string cmdText = "GALVONIX_Core_DataSetMapping_delete_ByID"; 
            CommandType cmdType = CommandType.StoredProcedure; 
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@DataSetName", SqlDbType.VarChar, 80) };

            cmdParams[0].Value = dataSetName;

            ExecuteNonQuery(cmdText, cmdType, cmdParams);
        }

        public DataSet ExecuteQuery(string cmdText, DataSet sourceData)
        {
            CommandType cmdType = CommandType.Text;

            // Clone copies tables, columns and constraints but no rows, so result starts empty
            // with the same shape as sourceData.
            DataSet result = sourceData.Clone();
            // Table names are taken in the source's order; for example, a source with tables
            // Orders and Lines gives the array {"Orders", "Lines"}.
            string[] tables = new string[sourceData.Tables.Count];
            for (int i = 0; i < tables.Length; i++)
                tables[i] = sourceData.Tables[i].TableName;
            
            // cmdText runs as plain text with no parameters, so it must be complete on its own.
            SqlParameter[] cmdParams = null;

            return FillDataSet(result, tables, cmdText, cmdType, cmdParams);
        }

        public DataSet ExecuteQuery(string dataSourceID, string cmdText, DataSet sourceData)
        {
            // The data source is changed on this instance and stays changed after the query
            // returns.
            DataSourceID = dataSourceID;

            return ExecuteQuery(cmdText, sourceData);
        }
    }
}

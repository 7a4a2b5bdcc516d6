/*
 * Reads, saves and deletes run-off management records through stored procedures, using the
 * inherited SqlDataAccessor helpers. The list read and the save cover the whole RunOffManagement
 * table. The by-ID read and delete key on a two-character code, sent as SQL char of length 2.
 */
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    public class SqlRunOffManagementDA : SqlDataAccessor, IRunOffManagementDA
    {
        #region IRunOffManagementDA Members

        public RunOffManagementData GetRunOffManagementData()
        {
            var data = new RunOffManagementData();

            CommandType commandType = CommandType.StoredProcedure;
            SqlParameter[] parameters = null;

            string commandText = "GALVONIX_Moduelo_RunOffManagement_select";
            string[] tableNames = { "RunOffManagement" };
            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        public int UpdateRunOffManagementData(RunOffManagementData data)
        {
            // A single entry maps the one table to its select, insert, update and delete
            // procedures. The int returned is whatever UpdateDataSet reports.
            var tableSetting = new SqlUpdateTableSettings[1];
            tableSetting[0] = new SqlUpdateTableSettings(this, data.Tables["RunOffManagement"]);
            tableSetting[0].SelectCommandText = "GALVONIX_Moduelo_RunOffManagement_select";
            tableSetting[0].InsertCommandText = "GALVONIX_Moduelo_RunOffManagement_insert";
            tableSetting[0].UpdateCommandText = "GALVONIX_Moduelo_RunOffManagement_update";
            tableSetting[0].DeleteCommandText = "GALVONIX_Moduelo_RunOffManagement_delete";
            return UpdateDataSet(tableSetting);
        }

        //[MANAGEMENT]
        //------------------------------------------------------------------
        public RunOffManagementData GetRunOffManagementDataByID(string managementID)
        {
            var runoffManagementData = new RunOffManagementData();

            var commandText = "GALVONIX_Moduelo_RunOffManagement_select_ByID";
            var commandType = CommandType.StoredProcedure;
            var tableNames = new[] { "RunOffManagement" };
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@ManagementID", SqlDbType.Char, 2),
            };
            // With a declared size of 2, a value such as "ABC" is truncated to "AB", and a
            // one-character code like "A" is padded by SQL Server's fixed-length char to "A ", so
            // lookups compare against the padded form.
            parameters[0].Value = managementID;
            FillDataSet(runoffManagementData, tableNames, commandText, commandType, parameters);

            return runoffManagementData;
        }

        public void DeleteRunOffManagementByID(string managementID)
        {
            // The delete runs as a single non-query call with no dataset involved.
            var commandText = "GALVONIX_Moduelo_RunOffManagement_delete_ByID";
            var commandType = CommandType.StoredProcedure;
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@ManagementID", SqlDbType.Char, 2),
            };
            parameters[0].Value = managementID;
            ExecuteNonQuery(commandText, commandType, parameters);
        }

        #endregion
    }
}

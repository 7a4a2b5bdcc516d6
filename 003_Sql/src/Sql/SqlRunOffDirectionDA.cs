/*
 * Reads, saves and deletes run-off direction records through stored procedures, using the
 * inherited SqlDataAccessor helpers. The list read and the save work on the whole RunOffDirection
 * table. The by-ID read and delete take a one-character code, declared as SQL char of length 1.
 */
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    public class SqlRunOffDirectionDA : SqlDataAccessor, IRunOffDirectionDA
    {
        #region IRunOffDirectionDA Members

        public RunOffDirectionData GetRunOffDirectionData()
        {
            var data = new RunOffDirectionData();

            CommandType commandType = CommandType.StoredProcedure;
            SqlParameter[] parameters = null;

            string commandText = "GALVONIX_Moduelo_RunOffDirection_select";
            string[] tableNames = { "RunOffDirection" };
            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        public int UpdateRunOffDirectionData(RunOffDirectionData data)
        {
            // One settings entry is enough because this dataset is saved through its
            // RunOffDirection table alone, with one procedure for each kind of row change.
            var tableSetting = new SqlUpdateTableSettings[1];
            tableSetting[0] = new SqlUpdateTableSettings(this, data.Tables["RunOffDirection"]);
            tableSetting[0].SelectCommandText = "GALVONIX_Moduelo_RunOffDirection_select";
            tableSetting[0].InsertCommandText = "GALVONIX_Moduelo_RunOffDirection_insert";
            tableSetting[0].UpdateCommandText = "GALVONIX_Moduelo_RunOffDirection_update";
            tableSetting[0].DeleteCommandText = "GALVONIX_Moduelo_RunOffDirection_delete";
            return UpdateDataSet(tableSetting);
        }

        //[DIRECTION]
        //------------------------------------------------------------------
        public RunOffDirectionData GetRunOffDirectionDataByID(string directionID)
        {
            var runoffDirectionData = new RunOffDirectionData();

            var commandText = "GALVONIX_Moduelo_RunOffDirection_select_ByID";
            var commandType = CommandType.StoredProcedure;
            var tableNames = new[] { "RunOffDirection" };
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@DirectionID", SqlDbType.Char, 1),
            };
            // The parameter is sized to one character, so a longer string such as "NE" is
            // truncated to "N" before it is sent. Callers must pass the exact single-character
            // code.
            parameters[0].Value = directionID;
            FillDataSet(runoffDirectionData, tableNames, commandText, commandType, parameters);

            return runoffDirectionData;
        }

        public void DeleteRunOffDirectionByID(string directionID)
        {
            // The delete runs directly against the database; no dataset is built or returned.
            var commandText = "GALVONIX_Moduelo_RunOffDirection_delete_ByID";
            var commandType = CommandType.StoredProcedure;
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@DirectionID", SqlDbType.Char, 1),
            };
            parameters[0].Value = directionID;
            ExecuteNonQuery(commandText, commandType, parameters);
        }

        #endregion


    }
}

/*
 * Reads and saves the LeachateStream table through stored procedures, in the same pattern as the
 * LRS accessors. GetLeachateStreamData fills a new LeachateStreamData from the select procedure,
 * and UpdateLeachateStreamData passes UpdateDataSet one settings entry with four procedures.
 */
using System.Data;
using System.Data.SqlClient;

using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    public class SqlLeachateStreamDA : SqlDataAccessor, ILeachateStreamDA
    {
        #region ILeachateStreamDA Members

        public LeachateStreamData GetLeachateStreamData()
        {
            LeachateStreamData data = new LeachateStreamData();

            FillDataSet(data, new string[] { "LeachateStream" }, "GALVONIX_Moduelo_LeachateStream_select", CommandType.StoredProcedure);

            return data;
        }

        public int UpdateLeachateStreamData(LeachateStreamData data)
        {
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[1];

            // The select procedure set here is the same one GetLeachateStreamData reads with.
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["LeachateStream"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_LeachateStream_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_LeachateStream_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_LeachateStream_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_LeachateStream_delete";

            return UpdateDataSet(settings);
        }

        #endregion
    }
}

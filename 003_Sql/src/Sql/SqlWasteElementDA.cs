/*
 * Loads and saves waste element records through stored procedures, using the inherited fill and
 * update helpers. It reads the full WasteElement table and writes back a dataset's pending
 * changes; no by-ID read or delete is offered.
 */
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    public class SqlWasteElementDA : SqlDataAccessor, IWasteElementDA
    { 
        public WasteElementData GetWasteElementData()
        {
            var data = new WasteElementData();

            CommandType commandType = CommandType.StoredProcedure;
            SqlParameter[] parameters = null;

            string commandText = "GALVONIX_Moduelo_WasteElement_select";
            string[] tableNames = { "WasteElement" };
            FillDataSet(data, tableNames, commandText, commandType, parameters);

            return data;
        }

        public int UpdateWasteElementData(WasteElementData data)
        {
            // The one table is paired with its four procedures, so inserted, modified and deleted
            // rows in the caller's dataset each reach the matching procedure.
            var tableSetting = new SqlUpdateTableSettings[1];
            tableSetting[0] = new SqlUpdateTableSettings(this, data.Tables["WasteElement"]);
            tableSetting[0].SelectCommandText = "GALVONIX_Moduelo_WasteElement_select";
            tableSetting[0].InsertCommandText = "GALVONIX_Moduelo_WasteElement_insert";
            tableSetting[0].UpdateCommandText = "GALVONIX_Moduelo_WasteElement_update";
            tableSetting[0].DeleteCommandText = "GALVONIX_Moduelo_WasteElement_delete";
            return UpdateDataSet(tableSetting);
        }
    }
}

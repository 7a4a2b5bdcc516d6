/*
 * Loads and saves the LeachateComponent table through stored procedures with the inherited
 * SqlDataAccessor helpers. Reads build a fresh LeachateComponentData, and saves return the int
 * from UpdateDataSet.
 */
using GALVONIX.Moduelo.Common.DataSets;
using System.Data.SqlClient;

namespace Sql
{
    public class SqlLeachateComponentDA : SqlDataAccessor, ILeachateComponentDA
    {
        public LeachateComponentData GetLeachateComponentData()
        {
            LeachateComponentData leachateComponentData = new LeachateComponentData();
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            // The select procedure takes no arguments, so the parameter list is null.
            SqlParameter[] parameters = null;
            string commandText = "GALVONIX_Moduelo_LeachateComponent_select";
            string[] tablesNames = new string[1] { "LeachateComponent" };
            this.FillDataSet(leachateComponentData, tablesNames, commandText, commandType, parameters);
            return leachateComponentData;
        }
        public int UpdateLeachateComponentData(LeachateComponentData data)
        {
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[1];
            // The DataSet must hold a table named LeachateComponent, which a single settings entry
            // pairs with its select, insert, update and delete procedures.
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["LeachateComponent"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_LeachateComponent_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_LeachateComponent_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_LeachateComponent_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_LeachateComponent_delete";
            return this.UpdateDataSet(settings);
        }
    }
}

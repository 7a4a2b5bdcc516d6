/*
 * Loads and saves the EvaporationLatitudeParameter table through stored procedures, following the
 * same pattern as the other Sql accessors. A read fills a fresh typed DataSet, and a write hands
 * the changed table to UpdateDataSet.
 */
using GALVONIX.Moduelo.Common.DataSets;
using System.Data;
using System.Data.SqlClient;

namespace Sql
{
    public class SqlEvaporationLatitudeParameterDA : SqlDataAccessor, IEvaporationLatitudeParameterDA
    {
        public EvaporationLatitudeParameterData GetEvaporationLatitudeParameterData()
        {
            EvaporationLatitudeParameterData evaporationLatitudeParameterData = new EvaporationLatitudeParameterData();
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            // The read takes no parameters, so its result cannot be narrowed from this side.
            SqlParameter[] parameters = null;
            string commandText = "GALVONIX_Moduelo_EvaporationLatitudeParameter_select";
            string[] tablesNames = new string[1] { "EvaporationLatitudeParameter" };
            this.FillDataSet(evaporationLatitudeParameterData, tablesNames, commandText, commandType, parameters);
            return evaporationLatitudeParameterData;
        }
        /// <summary>
        /// Pairs the single table with its four procedures and returns the int from UpdateDataSet;
        /// the DataSet must contain a table named EvaporationLatitudeParameter.
        /// </summary>
        public int UpdateEvaporationLatitudeParameterData(EvaporationLatitudeParameterData data)
        {
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[1];
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["EvaporationLatitudeParameter"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_EvaporationLatitudeParameter_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_EvaporationLatitudeParameter_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_EvaporationLatitudeParameter_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_EvaporationLatitudeParameter_delete";
            return this.UpdateDataSet(settings);
        }
    }
}

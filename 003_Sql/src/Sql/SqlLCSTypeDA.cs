/*
 * Reads and writes LCS types together with their LCSPeriod rows, all held in the typed LCSTypeData
 * DataSet and moved through stored procedures by the SqlDataAccessor helpers. Whole-table reads
 * run one procedure per table, with LCSType first. Full reads by ID load both tables from a single
 * procedure, and period-only reads switch off constraint checking since only LCSPeriod is loaded.
 * Saves hand both tables to UpdateDataSet in one call, while deletes by key run at once on the
 * server. LCSPeriod rows are addressed by an LCS type ID and a period ID together.
 */
using GALVONIX.Moduelo.Common.DataSets;
using System.Data.SqlClient;

namespace Sql
{
    public class SqlLCSTypeDA : SqlDataAccessor, ILCSTypeDA
    {
        public LCSTypeData GetLCSTypeData()
        {
            LCSTypeData lcsTypeData = new LCSTypeData();
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            // The same null parameter list serves both select procedures, because neither takes
            // arguments.
            SqlParameter[] parameters = null;
            string commandText = "GALVONIX_Moduelo_LCSType_select";
            string[] tablesNames = new string[1] { "LCSType" };
            this.FillDataSet(lcsTypeData, tablesNames, commandText, commandType, parameters);
            // The second fill adds LCSPeriod to the same DataSet after LCSType is in place, so any
            // link from periods to their type finds the parent rows already loaded.
            commandText = "GALVONIX_Moduelo_LCSPeriod_select";
            tablesNames = new string[1] { "LCSPeriod" };
            this.FillDataSet(lcsTypeData, tablesNames, commandText, commandType, parameters);
            return lcsTypeData;
        }
        public LCSTypeData GetLCSTypeFullDataByID(int lcsTypeID)
        {
            LCSTypeData lcsTypeData = new LCSTypeData();
            string commandText = "GALVONIX_Moduelo_LCSType_select_FullDataByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[1];
            // One procedure call fills both tables, and the names are listed parent first,
            // matching the table order the other methods in this class use.
            string[] tablesNames = new string [2]{"LCSType", "LCSPeriod"};
            parameters[0] = new SqlParameter("@LCSTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = lcsTypeID;
            this.FillDataSet(lcsTypeData, tablesNames, commandText, commandType, parameters);
            return lcsTypeData;
        }
        public int UpdateLCSTypeData(LCSTypeData data)
        {
            // Two entries, LCSType before LCSPeriod, each with its own select, insert, update and
            // delete procedures; UpdateDataSet receives them together and its int result is
            // returned.
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[2];
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["LCSType"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_LCSType_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_LCSType_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_LCSType_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_LCSType_delete";
            settings[1] = new SqlUpdateTableSettings(this, data.Tables["LCSPeriod"]);
            settings[1].SelectCommandText = "GALVONIX_Moduelo_LCSPeriod_select";
            settings[1].InsertCommandText = "GALVONIX_Moduelo_LCSPeriod_insert";
            settings[1].UpdateCommandText = "GALVONIX_Moduelo_LCSPeriod_update";
            settings[1].DeleteCommandText = "GALVONIX_Moduelo_LCSPeriod_delete";
            return this.UpdateDataSet(settings);
        }

        public LCSTypeData GetLCSTypeDataByLCSBaseType(string lcsBaseType)
        {
            LCSTypeData lcsTypeData = new LCSTypeData();
            string commandText = "GALVONIX_Moduelo_LCSType_select_ByLCSBaseType";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            string[] tablesNames = new string[1]{"LCSType"};
            SqlParameter[] parameters = new SqlParameter[1];
            // The parameter is VarChar(20), so a base type longer than 20 characters is cut before
            // it is sent.
            parameters[0] = new SqlParameter("@LCSBaseType", System.Data.SqlDbType.VarChar, 20);
            parameters[0].Value = lcsBaseType;
            this.FillDataSet(lcsTypeData, tablesNames, commandText, commandType, parameters);
            return lcsTypeData;
        }
        public LCSTypeData GetLCSTypeDataByID(int lcsTypeID)
        {
            LCSTypeData lcsTypeData = new LCSTypeData();
            string commandText = "GALVONIX_Moduelo_LCSType_select_ByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            string[] tablesNames = new string[1] { "LCSType" };
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@LCSTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = lcsTypeID;
            this.FillDataSet(lcsTypeData, tablesNames, commandText, commandType, parameters);
            return lcsTypeData;
        }
        /// <summary>
        /// Runs at once on the server with no DataSet involved and returns nothing to the caller.
        /// </summary>
        public void DeleteLCSTypeByID(int lcsTypeID)
        {
            string commandText = "GALVONIX_Moduelo_LCSType_delete_ByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@LCSTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = lcsTypeID;
            this.ExecuteNonQuery(commandText, commandType, parameters);
        }
        public LCSTypeData GetLCSPeriodDataByLCSTypeID(int lcsTypeID)
        {
            LCSTypeData lcsTypeData = new LCSTypeData();
            // Constraint checking is switched off first because only LCSPeriod is filled; with it
            // on, any constraint in LCSTypeData that needs matching LCSType rows could fail during
            // the fill.
            lcsTypeData.EnforceConstraints = false;
            string commandText = "GALVONIX_Moduelo_LCSPeriod_select_ByLCSTypeID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            string[] tablesNames = new string[1] { "LCSPeriod" };
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@LCSTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = lcsTypeID;
            this.FillDataSet(lcsTypeData, tablesNames, commandText, commandType, parameters);
            return lcsTypeData;
        }
        public LCSTypeData GetLCSPeriodDataByID(int lcsTypeID, int periodID)
        {
            LCSTypeData lcsTypeData = new LCSTypeData();
            // LCSType stays empty here too, so constraints are not enforced, for the same reason
            // as in the period list above.
            lcsTypeData.EnforceConstraints = false;
            string commandText = "GALVONIX_Moduelo_LCSPeriod_select_ByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            string[] tablesNames = new string[1] { "LCSPeriod" };
            // A period is identified by both keys, so @LCSTypeID and @PeriodID must each be set.
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@LCSTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = lcsTypeID;
            parameters[1] = new SqlParameter("@PeriodID", System.Data.SqlDbType.Int);
            parameters[1].Value = periodID;
            this.FillDataSet(lcsTypeData, tablesNames, commandText, commandType, parameters);
            return lcsTypeData;
        }
        public void DeleteLCSPeriodByID(int lcsTypeID, int periodID)
        {
            string commandText = "GALVONIX_Moduelo_LCSPeriod_delete_ByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            // Deletes one period by its two-part key, directly on the server and without a
            // DataSet.
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@LCSTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = lcsTypeID;
            parameters[1] = new SqlParameter("@PeriodID", System.Data.SqlDbType.Int);
            parameters[1].Value = periodID;
            this.ExecuteNonQuery(commandText, commandType, parameters);
        }
        public void BulkCopyLCSTypeData(LCSTypeData data)
        {
            // Both tables go to BulkCopyData in parent-first order, together with the fixed value
            // 60.
            string[] tableNames = new string[2] { "LCSType", "LCSPeriod" };
            this.BulkCopyData(data, tableNames, 60);
        }

    }
}

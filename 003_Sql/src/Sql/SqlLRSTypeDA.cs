/*
 * Loads and saves LRS types together with their periods, using LRSTypeData to hold both the
 * LRSType and LRSPeriod tables. Each read method builds a new LRSTypeData and fills one or both
 * tables from stored procedures through the inherited FillDataSet. The period-only reads switch
 * off constraint checking before filling. UpdateLRSTypeData saves both tables in a single
 * UpdateDataSet call, and BulkCopyLRSTypeData hands both tables to BulkCopyData. Type keys are
 * ints here, while the base-type key is a 20-character VarChar, as in SqlLRSBaseTypeDA.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    public class SqlLRSTypeDA : SqlDataAccessor, ILRSTypeDA
    {
        #region ILRSTypeDA Members

        public LRSTypeData GetLRSTypeData()
        {
            LRSTypeData data = new LRSTypeData();

            // Two separate procedure calls fill the two tables, unlike GetLRSTypeFullDataByID,
            // which names both tables in one call.
            FillDataSet(data, new string[] { "LRSType" }, "GALVONIX_Moduelo_LRSType_select", CommandType.StoredProcedure);

            FillDataSet(data, new string[] { "LRSPeriod" }, "GALVONIX_Moduelo_LRSPeriod_select", CommandType.StoredProcedure);

            return data;
        }

        public LRSTypeData GetLRSTypeFullDataByID(int lrsTypeID)
        {
            LRSTypeData data = new LRSTypeData();

            string sql = "GALVONIX_Moduelo_LRSType_select_FullDataByID";

            // Both table names go to a single FillDataSet call on one procedure, in LRSType then
            // LRSPeriod order.
            FillDataSet(data, new string[] { "LRSType", "LRSPeriod" }, sql, CommandType.StoredProcedure, 
                new SqlParameter("@LRSTypeID", SqlDbType.Int) { Value = lrsTypeID });

            return data;
        }

        public LRSTypeData GetLRSTypeDataByPhase(string phase)
        {
            LRSTypeData data = new LRSTypeData();

            string sql = "GALVONIX_Moduelo_LRSType_select_ByPhase";

            FillDataSet(data, new string[] { "LRSType" }, sql, CommandType.StoredProcedure, 
                new SqlParameter("@Phase", SqlDbType.Char, 2) { Value = phase });

            return data;
        }

        public int UpdateLRSTypeData(LRSTypeData data)
        {
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[2];

            // Each table gets its own settings entry with its own four procedures, and both
            // entries go to UpdateDataSet in one call whose int result is returned.
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["LRSType"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_LRSType_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_LRSType_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_LRSType_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_LRSType_delete";

            settings[1] = new SqlUpdateTableSettings(this, data.Tables["LRSPeriod"]);
            settings[1].SelectCommandText = "GALVONIX_Moduelo_LRSPeriod_select";
            settings[1].InsertCommandText = "GALVONIX_Moduelo_LRSPeriod_insert";
            settings[1].UpdateCommandText = "GALVONIX_Moduelo_LRSPeriod_update";
            settings[1].DeleteCommandText = "GALVONIX_Moduelo_LRSPeriod_delete";
            

            return UpdateDataSet(settings);
        }

        public LRSTypeData GetLRSTypeDataByLRSBaseTypeID(string lrsBaseTypeID)
        {
            LRSTypeData data = new LRSTypeData();

            string sql = "GALVONIX_Moduelo_LRSType_select_ByLRSBaseTypeID";

            FillDataSet(data, new string[] { "LRSType" }, sql, CommandType.StoredProcedure, 
                new SqlParameter("@LRSBaseTypeID", SqlDbType.VarChar, 20) { Value = lrsBaseTypeID });

            return data;
        }

        public LRSTypeData GetLRSTypeDataByID(int lrsTypeID)
        {
            LRSTypeData data = new LRSTypeData();

            string sql = "GALVONIX_Moduelo_LRSType_select_ByID";

            FillDataSet(data, new string[] { "LRSType" }, sql, CommandType.StoredProcedure, 
                new SqlParameter("@LRSTypeID", SqlDbType.Int) { Value = lrsTypeID });

            return data;
        }

        public void DeleteLRSTypeByID(int lrsTypeID)
        {
            string sql = "GALVONIX_Moduelo_LRSType_delete_ByID";

            ExecuteNonQuery(sql, CommandType.StoredProcedure, 
                new SqlParameter("@LRSTypeID", SqlDbType.Int) { Value = lrsTypeID });
        }

        public LRSTypeData GetLRSPeriodDataByLRSTypeID(int lrsTypeID)
        {
            LRSTypeData data = new LRSTypeData();

            // Only LRSPeriod is filled here, so LRSType stays empty; with constraint checking on,
            // any foreign-key constraint the typed DataSet defines from periods to types would
            // fail as these rows are loaded.
            data.EnforceConstraints = false;

            string sql = "GALVONIX_Moduelo_LRSPeriod_select_ByLRSTypeID";

            FillDataSet(data, new string[] { "LRSPeriod" }, sql, CommandType.StoredProcedure,
                new SqlParameter("@LRSTypeID", SqlDbType.Int) { Value = lrsTypeID });

            return data;
        }

        public LRSTypeData GetLRSPeriodDataByID(int lrsTypeID, int periodID)
        {
            LRSTypeData data = new LRSTypeData();

            // Constraints are off for the same reason as in GetLRSPeriodDataByLRSTypeID, so the
            // returned LRSPeriod rows can lack a parent LRSType row in this DataSet.
            data.EnforceConstraints = false;

            string sql = "GALVONIX_Moduelo_LRSPeriod_select_ByID";

            // A period is identified by the pair of type ID and period ID, both sent as Int
            // parameters.
            FillDataSet(data, new string[] { "LRSPeriod" }, sql, CommandType.StoredProcedure, 
                new SqlParameter("@LRSTypeID", SqlDbType.Int) { Value = lrsTypeID },
                new SqlParameter("@PeriodID", SqlDbType.Int) { Value = periodID });

            return data;
        }

        public void DeleteLRSPeriodByID(int lrsTypeID, int periodID)
        {
            string sql = "GALVONIX_Moduelo_LRSPeriod_delete_ByID";

            // The delete takes the same two-part key as GetLRSPeriodDataByID.
            ExecuteNonQuery(sql, CommandType.StoredProcedure,
                new SqlParameter("@LRSTypeID", SqlDbType.Int) { Value = lrsTypeID },
                new SqlParameter("@PeriodID", SqlDbType.Int) { Value = periodID });
        }

        #endregion
        #region ILRSTypeDA Members


        public void BulkCopyLRSTypeData(LRSTypeData data)
        {
            // Both tables and the value 60 are passed to BulkCopyData; unlike UpdateLRSTypeData,
            // no procedure names are involved.
            BulkCopyData(data, new string[] { "LRSType", "LRSPeriod" }, 60);
        }

        #endregion
    }  
}

/*
 * Reads and writes the LRSBaseType table through stored procedures. Each read method creates a
 * fresh LRSBaseTypeData, has the inherited FillDataSet load its LRSBaseType table from a
 * procedure, and returns it. Updates hand UpdateDataSet one settings entry naming the select,
 * insert, update and delete procedures. The class holds no fields of its own, so calls share no
 * state here beyond whatever SqlDataAccessor keeps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;


namespace Sql
{
    public class SqlLRSBaseTypeDA : SqlDataAccessor, ILRSBaseTypeDA
    {

        #region ILRSBaseTypeDA Members

        public LRSBaseTypeData GetLRSBaseTypeData()
        {
            LRSBaseTypeData data = new LRSBaseTypeData();

            FillDataSet(data, new string[] { "LRSBaseType" }, "GALVONIX_Moduelo_LRSBaseType_select", CommandType.StoredProcedure);

            return data;
        }

        public int UpdateLRSBaseTypeData(LRSBaseTypeData data)
        {
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[1];

            // The string indexer of DataTableCollection gives null rather than throwing when the
            // DataSet has no table named LRSBaseType.
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["LRSBaseType"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_LRSBaseType_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_LRSBaseType_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_LRSBaseType_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_LRSBaseType_delete";

            // The int from UpdateDataSet is passed back to the caller unchanged.
            return UpdateDataSet(settings);
        }

        public LRSBaseTypeData GetLRSBaseTypeDataByPhase(string phase)
        {
            LRSBaseTypeData data = new LRSBaseTypeData();

            string sql = "GALVONIX_Moduelo_LRSBaseType_select_ByPhase";

            // Phase is sent as a fixed-length Char of size 2, the same declaration SqlLRSTypeDA
            // uses for its by-phase query.
            FillDataSet(data, new string[] { "LRSBaseType" }, sql, CommandType.StoredProcedure,
                new SqlParameter("@Phase", SqlDbType.Char, 2) { Value = phase });

            return data;
        }

        public LRSBaseTypeData GetLRSBaseTypeDataByID(string lrsBaseTypeID)
        {
            LRSBaseTypeData data = new LRSBaseTypeData();

            string sql = "GALVONIX_Moduelo_LRSBaseType_select_ByID";

            FillDataSet(data, new string[] { "LRSBaseType" }, sql, CommandType.StoredProcedure,
                new SqlParameter("@LRSBaseTypeID", SqlDbType.VarChar, 20) { Value = lrsBaseTypeID });

            return data;
        }

        public void DeleteLRSBaseTypeByID(string lrsBaseTypeID)
        {
            string sql = "GALVONIX_Moduelo_LRSBaseType_delete_ByID";

            // Nothing is returned, so callers cannot tell from this method how many rows the
            // procedure removed.
            ExecuteNonQuery(sql, CommandType.StoredProcedure, 
                new SqlParameter("@LRSBaseTypeID", SqlDbType.VarChar, 20) { Value = lrsBaseTypeID });
        }

        #endregion
    }
}

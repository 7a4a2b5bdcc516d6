/*
 * Moves CellType rows between SQL Server stored procedures and the typed CellTypeData DataSet,
 * using the fill, update, non-query and bulk-copy helpers inherited from SqlDataAccessor. Each
 * reader builds a new CellTypeData and loads its "CellType" table, so no state is shared between
 * calls. Changes go back in three ways: as a whole DataSet through UpdateDataSet, one row at a
 * time through DeleteCellTypeByID, or in bulk through BulkCopyData.
 */
using GALVONIX.Moduelo.Common.DataSets;
using System.Data.SqlClient;

namespace Sql
{
    public class SqlCellTypeDA:SqlDataAccessor, ICellTypeDA
    {
        public CellTypeData GetCellTypeData()
        {
            CellTypeData cellTypeData = new CellTypeData();
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            // The select procedure takes no arguments, so null stands for an empty parameter list.
            SqlParameter[] parameters = null;
            string commandText = "GALVONIX_Moduelo_CellType_select";
            string[] tablesNames = new string[1] { "CellType" };
            this.FillDataSet(cellTypeData, tablesNames, commandText, commandType, parameters);
            return cellTypeData;
        }
        /// <summary>
        /// Hands UpdateDataSet one settings entry that pairs the CellType table with its select,
        /// insert, update and delete procedures, and passes the int it returns straight back to the
        /// caller.
        /// </summary>
        public int UpdateCellTypeData(CellTypeData data)
        {
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[1];
            // The name has to match a table in CellTypeData, because the DataSet indexer yields
            // null for an unknown name.
            settings[0] = new SqlUpdateTableSettings(this, data.Tables["CellType"]);
            settings[0].SelectCommandText = "GALVONIX_Moduelo_CellType_select";
            settings[0].InsertCommandText = "GALVONIX_Moduelo_CellType_insert";
            settings[0].UpdateCommandText = "GALVONIX_Moduelo_CellType_update";
            settings[0].DeleteCommandText = "GALVONIX_Moduelo_CellType_delete";
            return this.UpdateDataSet(settings);

        }

        public CellTypeData GetCellTypeDataByCellBaseType(string cellBaseType)
        {
            CellTypeData cellTypeData = new CellTypeData();
            string commandText = "GALVONIX_Moduelo_CellType_select_ByCellBaseType";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            string[] tablesNames = new string[1] { "CellType" };
            SqlParameter[] parameters = new SqlParameter[1];
            // The parameter is declared as VarChar with size 20, so longer strings are cut to 20
            // characters before they reach the procedure.
            parameters[0] = new SqlParameter("@CellBaseType", System.Data.SqlDbType.VarChar, 20);
            parameters[0].Value = cellBaseType;
            this.FillDataSet(cellTypeData, tablesNames, commandText, commandType, parameters);
            return cellTypeData;
        }
        public CellTypeData GetCellTypeDataByID(int cellTypeID)
        {
            CellTypeData cellTypeData = new CellTypeData();
            string commandText = "GALVONIX_Moduelo_CellType_select_ByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            string[] tablesNames = new string[1] { "CellType" };
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@CellTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = cellTypeID;
            this.FillDataSet(cellTypeData, tablesNames, commandText, commandType, parameters);
            return cellTypeData;
        }
        /// <summary>
        /// Runs the delete at once on the server with no DataSet involved and returns nothing to
        /// the caller.
        /// </summary>
        public void DeleteCellTypeByID(int cellTypeID)
        {
            string commandText = "GALVONIX_Moduelo_CellType_delete_ByID";
            System.Data.CommandType commandType = System.Data.CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@CellTypeID", System.Data.SqlDbType.Int);
            parameters[0].Value = cellTypeID;
            this.ExecuteNonQuery(commandText, commandType, parameters);
        }
        public void BulkCopyCellTypeData(CellTypeData data)
        {
            string[] tableNames = new string[1] { "CellType" };
            // Passes the single table name and the fixed value 60 to BulkCopyData, which does the
            // copying.
            this.BulkCopyData(data, tableNames, 60);
        }

    }
}

/*
 * Reads and writes palettes and their colors through named stored procedures, handing each call to
 * the inherited FillDataSet, UpdateDataSet, ExecuteNonQuery or BulkCopyData helpers. Each reader
 * builds a fresh PaletteData and fills only the tables it names, so any table it does not request
 * comes back empty. Writers either submit a whole dataset's pending changes or run one delete
 * keyed by @PaletteID, plus @ColorID for a single color.
 */
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    public class SqlPaletteDA : SqlDataAccessor, IPaletteDA
    {
        #region IPaletteDA Members

        /// <summary>
        /// Loads both tables from two parameterless select procedures into one shared dataset,
        /// Palette first and PaletteColor second. Both fills reuse commandType and the null
        /// parameter array.
        /// </summary>
        public PaletteData GetPaletteData()
        {
            var paletteData = new PaletteData();

            CommandType commandType = CommandType.StoredProcedure;
            SqlParameter[] parameters = null;

            string commandText = "GALVONIX_Moduelo_Palette_select";
            string[] tableNames = new[] { "Palette" };
            FillDataSet(paletteData, tableNames, commandText, commandType, parameters);

            // The variables are reassigned rather than a new dataset being created, so the color
            // rows land next to the palette rows already loaded.
            commandText = "GALVONIX_Moduelo_PaletteColor_select";
            tableNames = new[] { "PaletteColor" };
            FillDataSet(paletteData, tableNames, commandText, commandType, parameters);

            return paletteData;
        }

        public PaletteData GetPaletteFullDataByID(int paletteID)
        {
            var paletteData = new PaletteData();

            var commandText = "GALVONIX_Moduelo_Palette_select_FullDataByID";
            var commandType = CommandType.StoredProcedure;
            // One procedure call fills both tables, so constraint checking is left on here, unlike
            // the color-only readers below.
            var tableNames = new[] { "Palette", "PaletteColor" };
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@PaletteID", SqlDbType.Int),
            };
            parameters[0].Value = paletteID;
            FillDataSet(paletteData, tableNames, commandText, commandType, parameters);

            return paletteData;
        }

        /// <summary>
        /// Pairs each table with its select, insert, update and delete procedures, Palette in entry
        /// 0 and PaletteColor in entry 1. The method returns whatever UpdateDataSet reports.
        /// </summary>
        public int UpdatePaletteData(PaletteData data)
        {
            var tableSetting = new SqlUpdateTableSettings[2];
            
            tableSetting[0] = new SqlUpdateTableSettings(this, data.Tables["Palette"]);
            tableSetting[0].SelectCommandText = "GALVONIX_Moduelo_Palette_select";
            tableSetting[0].InsertCommandText = "GALVONIX_Moduelo_Palette_insert";
            tableSetting[0].UpdateCommandText = "GALVONIX_Moduelo_Palette_update";
            tableSetting[0].DeleteCommandText = "GALVONIX_Moduelo_Palette_delete";
            
            tableSetting[1] = new SqlUpdateTableSettings(this, data.Tables["PaletteColor"]);
            tableSetting[1].SelectCommandText = "GALVONIX_Moduelo_PaletteColor_select";
            tableSetting[1].InsertCommandText = "GALVONIX_Moduelo_PaletteColor_insert";
            tableSetting[1].UpdateCommandText = "GALVONIX_Moduelo_PaletteColor_update";
            tableSetting[1].DeleteCommandText = "GALVONIX_Moduelo_PaletteColor_delete";
            
            return UpdateDataSet(tableSetting);
        }

        //[PALETTE]
        //------------------------------------------------------------------
        public PaletteData GetPaletteDataByID(int paletteID)
        {
            var paletteData = new PaletteData();

            var commandText = "GALVONIX_Moduelo_Palette_select_ByID";
            var commandType = CommandType.StoredProcedure;
            var tableNames = new[] { "Palette" };
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@PaletteID", SqlDbType.Int),
            };
            // Only the Palette table is requested, so PaletteColor in the result stays empty. For
            // example, paletteID 7 is sent as the SQL int @PaletteID = 7.
            parameters[0].Value = paletteID;
            FillDataSet(paletteData, tableNames, commandText, commandType, parameters);

            return paletteData;
        }

        public void DeletePaletteByID(int paletteID)
        {
            var commandText = "GALVONIX_Moduelo_Palette_delete_ByID";
            var commandType = CommandType.StoredProcedure;
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@PaletteID", SqlDbType.Int),
            };
            parameters[0].Value = paletteID;
            // Deletes with one procedure call and builds no dataset, so rows the caller already
            // holds are left as they are.
            ExecuteNonQuery(commandText, commandType, parameters);
        }

        //[PALETTECOLOR]
        //------------------------------------------------------------------
        public PaletteData GetPaletteColorByPaletteID(int paletteID)
        {
            var paletteData = new PaletteData();
            // Checking is switched off because only PaletteColor is filled. With Palette left
            // empty, a relation from color rows to their palette, if the dataset defines one,
            // would otherwise reject them.
            paletteData.EnforceConstraints = false;

            var commandText = "GALVONIX_Moduelo_PaletteColor_select_ByPaletteID";
            var commandType = CommandType.StoredProcedure;
            var tableNames = new[] { "PaletteColor" };
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@PaletteID", SqlDbType.Int),
            };
            parameters[0].Value = paletteID;
            FillDataSet(paletteData, tableNames, commandText, commandType, parameters);

            return paletteData;
        }

        public PaletteData GetPaletteColorDataByID(int paletteID, int colorID)
        {
            var paletteData = new PaletteData();
            // Turned off for the same reason: the parent Palette rows are not loaded.
            paletteData.EnforceConstraints = false;

            var commandText = "GALVONIX_Moduelo_PaletteColor_select_ByID";
            var commandType = CommandType.StoredProcedure;
            var tableNames = new[] { "PaletteColor" };
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@PaletteID", SqlDbType.Int),
                new SqlParameter("@ColorID", SqlDbType.Int),
            };
            // Values follow the array order, so (3, 12) sends @PaletteID = 3 and @ColorID = 12;
            // swapping the indexes would swap the keys.
            parameters[0].Value = paletteID;
            parameters[1].Value = colorID;
            FillDataSet(paletteData, tableNames, commandText, commandType, parameters);

            return paletteData;
        }

        public void DeletePaletteColorByID(int paletteID, int colorID)
        {
            var commandText = "GALVONIX_Moduelo_PaletteColor_delete_ByID";
            var commandType = CommandType.StoredProcedure;
            var parameters = new SqlParameter[] 
            { 
                new SqlParameter("@PaletteID", SqlDbType.Int),
                new SqlParameter("@ColorID", SqlDbType.Int),
            };
            parameters[0].Value = paletteID;
            parameters[1].Value = colorID;
            ExecuteNonQuery(commandText, commandType, parameters);
        }

        public void BulkCopyPaletteData(PaletteData data)
        {
            string[] tableNames = { "Palette", "PaletteColor" };
            // Passes the caller's dataset to the inherited bulk copy with both table names,
            // Palette before PaletteColor, and 60 as the third argument.
            BulkCopyData(data, tableNames, 60);
        }
        #endregion
    }
}

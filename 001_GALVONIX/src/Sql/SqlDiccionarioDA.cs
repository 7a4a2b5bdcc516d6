/*
 * Reads and saves language resource rows, kept in the RecursosIdioma table of DiccionarioData,
 * against the data source chosen in the constructor. The reads by language and by language plus
 * entity use the same select procedure as the full read and differ only in which parameters they
 * pass. The read by value uses a procedure of its own. UpdateDiccionarioData sends row changes
 * through four procedures, and CreateDiccionarioForIdioma runs one insert procedure for a single
 * language id.
 */
using System.Data;
using System.Data.SqlClient;

using GALVONIX.Core.Configuration;
using GALVONIX.Core.Language.Data;
using GALVONIX.Core.Language.Data.DataSets;

namespace Sql
{
	public class SqlDiccionarioDA : SqlDataAccessor, IDiccionarioDA
	{
        public SqlDiccionarioDA()
        {
            // Every instance targets the id returned by GetSecurityDataSourceID; this
            // ConfigurationManager is the one in GALVONIX.Core.Configuration, not
            // System.Configuration.
            DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
        }

        /// <summary>
        /// Obtiene todos los registro de idiomas.
        /// </summary>
        /// <returns>Un objeto de tipo <see cref="DiccionarioData"/> que contiene
        /// la informacion acerca de todos los idiomas.</returns>
		public DiccionarioData GetDiccionarioData()
		{
            DiccionarioData result = new DiccionarioData();
            CommandType cmdType = CommandType.StoredProcedure;
            SqlParameter[] cmdParams = null;

			string cmdText = "GALVONIX_Language_RecursosIdioma_select";
            string[] tables = new string[] { "RecursosIdioma" };

            // The method returns its own result object, not FillDataSet's return value.
            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

			return result;
		}

        public DiccionarioData GetDiccionarioDataByIdiomaID(int idiomaID)
        {
            DiccionarioData result = new DiccionarioData();
            CommandType cmdType = CommandType.StoredProcedure;

            // This is the same procedure as GetDiccionarioData, here passed only @IdiomaID; any
            // filtering by that value happens inside the procedure.
            string cmdText = "GALVONIX_Language_RecursosIdioma_select";
            string[] tables = new string[] { "RecursosIdioma" };
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@IdiomaID", SqlDbType.Int) };

            cmdParams[0].Value = idiomaID;

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

            return result;
        }

        public DiccionarioData GetDiccionarioDataByEntidadEnIdiomaID(int idiomaID, int entidadID)
        {
            DiccionarioData result = new DiccionarioData();
            CommandType cmdType = CommandType.StoredProcedure;

            // Passes both @IdiomaID and @EntidadID to the same select procedure used by the other
            // two reads.
            string cmdText = "GALVONIX_Language_RecursosIdioma_select";
            string[] tables = new string[] { "RecursosIdioma" };
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@IdiomaID", SqlDbType.Int),
                new SqlParameter("@EntidadID", SqlDbType.Int) };

            cmdParams[0].Value = idiomaID;
            cmdParams[1].Value = entidadID;

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

            return result;
        }

        public DiccionarioData GetDiccionarioDataRelatedByValor(int idiomaID, string valor)
        {
            DiccionarioData result = new DiccionarioData();
            CommandType cmdType = CommandType.StoredProcedure;

            // A separate procedure that takes a language id and a text value of up to 256
            // characters.
            string cmdText = "GALVONIX_Language_RecursosIdioma_select_RelatedByValor";
            string[] tables = new string[] { "RecursosIdioma" };
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@IdiomaID", SqlDbType.Int),
                new SqlParameter("@Valor", SqlDbType.VarChar, 256) };

            cmdParams[0].Value = idiomaID;
            cmdParams[1].Value = valor;

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

            return result;
        }

        public int UpdateDiccionarioData(DiccionarioData data)
        {
            // One settings entry covers the single RecursosIdioma table. Setting the insert,
            // update and delete texts below derives and maps each procedure's parameters, and
            // throws if a parameter has no matching column.
            SqlUpdateTableSettings[] updateSettings = new SqlUpdateTableSettings[1];

            updateSettings[0] = new SqlUpdateTableSettings(this, data.Tables["RecursosIdioma"]);
            updateSettings[0].SelectCommandText = "GALVONIX_Language_RecursosIdioma_select";
            updateSettings[0].InsertCommandText = "GALVONIX_Language_RecursosIdioma_insert";
            updateSettings[0].UpdateCommandText = "GALVONIX_Language_RecursosIdioma_update";
            updateSettings[0].DeleteCommandText = "GALVONIX_Language_RecursosIdioma_delete";

            return UpdateDataSet(updateSettings);
        }

        public void CreateDiccionarioForIdioma(int idiomaID)
        {
            CommandType cmdType = CommandType.StoredProcedure; 

            string cmdText = "GALVONIX_Language_RecursosIdioma_insert_ForIdioma";
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@IdiomaID", SqlDbType.Int) };

            cmdParams[0].Value = idiomaID;

            // Runs the insert procedure once for the given language; the affected row count is
            // discarded because the method returns nothing.
            ExecuteNonQuery(cmdText, cmdType, cmdParams);
        }
	}
}

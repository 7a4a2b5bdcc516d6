using System.Data;
using System.Data.SqlClient;

using GALVONIX.Core.Language.Data;
using GALVONIX.Core.Language.Data.DataSets;
using GALVONIX.Core.Configuration;

namespace Sql
{
	/// <summary>
	/// Realiza operaciones sobre la fuente de datos donde se almacenan los recursos.
	/// </summary>
	public class SqlRecursoDA : SqlDataAccessor, IRecursoDA
    {		
		/// <summary>
		/// Constructor de la clase <c>SqlRecursoDA</c>.
		/// </summary>
		public SqlRecursoDA()
		{
            // Resources are read and written through the security data source.
            DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
		}

		/// <summary>
		/// Obtiene todos los registro de recursos.
		/// </summary>
		/// <returns>Un objeto de tipo <see cref="RecursoData"/> que contiene
		/// la informacion acerca de todos los recursos.</returns>
		public RecursoData GetRecursoData()
		{
            RecursoData result = new RecursoData();
            CommandType cmdType = CommandType.StoredProcedure; 
            SqlParameter[] cmdParams = null;

            string cmdText = "GALVONIX_Language_Recurso_select";
            string[] tables = new string[] { "Recursos" };

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

            return result;
		}

        /// <summary>
        /// Obtiene todos los registro de recursos que estan relacionados con una determinada entidad.
        /// </summary>
        /// <returns>Un objeto de tipo <see cref="RecursoData"/> que contiene
        /// la informacion acerca de los recursos relacionados con una determinada entidad.</returns>
        public RecursoData GetRecursoDataByEntidadID(int entidadID)
        {
            RecursoData result = new RecursoData();
            CommandType cmdType = CommandType.StoredProcedure;

            // Same procedure as GetRecursoData, so @EntidadID must be optional there for the
            // unfiltered call to work.
            string cmdText = "GALVONIX_Language_Recurso_select";
            string[] tables = new string[] { "Recursos" };
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@EntidadID", SqlDbType.Int) };

            cmdParams[0].Value = entidadID;

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

            return result;
        }

        /// <summary>
        /// Actualiza la informacion de los recursos en la fuente de datos a partir de un objeto
        /// de tipo <see cref="RecursoData"/>.
        /// </summary>
        /// <param name="data">El objeto que contiene la informacion de los recursos, que se actualizará.</param>
        /// <returns>La cantidad de registros afectados por la actualización.</returns>
        public int UpdateRecursoData(RecursoData data)
        {
            SqlUpdateTableSettings[] updateSettings = new SqlUpdateTableSettings[1];

            // Each command setter maps procedure parameters to columns of Recursos and throws if
            // any parameter lacks a column.
            updateSettings[0] = new SqlUpdateTableSettings(this, data.Tables["Recursos"]);
            updateSettings[0].SelectCommandText = "GALVONIX_Language_Recurso_select";
            updateSettings[0].InsertCommandText = "GALVONIX_Language_Recurso_insert";
            updateSettings[0].UpdateCommandText = "GALVONIX_Language_Recurso_update";
            // The delete procedure's "@Original_" parameters bind to original row values through
            // the parameter cache.
            updateSettings[0].DeleteCommandText = "GALVONIX_Language_Recurso_delete";

            return UpdateDataSet(updateSettings);
        }
	}
}

using System.Data;
using System.Data.SqlClient;

using GALVONIX.Core.Language.Data;
using GALVONIX.Core.Language.Data.DataSets;
using GALVONIX.Core.Configuration;

namespace Sql
{
    /// <summary>
	/// Realiza operaciones sobre la fuente de datos donde se almacenan los idiomas.
	/// </summary>
	public class SqlIdiomaDA : SqlDataAccessor, IIdiomaDA
    {		
		/// <summary>
		/// Constructor de la clase <c>SqlIdiomaDA</c>.
		/// </summary>
		public SqlIdiomaDA()
		{
            // Languages live in the security data source set here.
            DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
		}

		/// <summary>
		/// Obtiene todos los registro de idiomas.
		/// </summary>
		/// <returns>Un objeto de tipo <see cref="IdiomaData"/> que contiene
		/// la informacion acerca de todos los idiomas.</returns>
		public IdiomaData GetIdiomaData()
		{
            IdiomaData result = new IdiomaData();
            CommandType cmdType = CommandType.StoredProcedure;
            SqlParameter[] cmdParams = null;

            string cmdText = "GALVONIX_Language_Idioma_select";
            string[] tables = new string[] { "Idiomas" };

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

			return result;
		}

        /// <summary>
        /// Actualiza la informacion de los idiomas en la fuente de datos a partir de un objeto
        /// de tipo <see cref="IdiomaData"/>.
        /// </summary>
        /// <param name="data">El objeto que contiene la informacion de los idiomas, que se actualizará.</param>
        /// <returns>La cantidad de registros afectados por la actualización.</returns>
        public int UpdateIdiomaData(IdiomaData data)
        {
            // A single table is updated, so the returned count covers only Idiomas rows.
            SqlUpdateTableSettings[] updateSettings = new SqlUpdateTableSettings[1];

            updateSettings[0] = new SqlUpdateTableSettings(this, data.Tables["Idiomas"]);
            updateSettings[0].SelectCommandText = "GALVONIX_Language_Idioma_select";
            updateSettings[0].InsertCommandText = "GALVONIX_Language_Idioma_insert";
            updateSettings[0].UpdateCommandText = "GALVONIX_Language_Idioma_update";
            updateSettings[0].DeleteCommandText = "GALVONIX_Language_Idioma_delete";

            return UpdateDataSet(updateSettings);
        }
	}
}

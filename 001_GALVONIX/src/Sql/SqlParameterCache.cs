using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;



namespace Sql
{
	/// <summary>
	/// SqlParameterCacheHelper provides functions to leverage a
	/// static cache of procedure parameters, and the
	/// ability to discover parameters for stored procedures at run-time.
	/// </summary>
	public sealed class SqlParameterCache
	{
		#region private methods, variables, and constructors
		/// <summary>
		/// Private constructor: the class only exposes static members, so no instance is ever
		/// created.
		/// </summary>
		private SqlParameterCache() {}

        /// <summary>
        /// Keyed by connection string plus command text, so the same procedure on two databases
        /// gets separate entries. The synchronized wrapper covers concurrent writes; two threads
        /// missing together both run discovery and the last write wins.
        /// </summary>
        private static Hashtable paramCache = Hashtable.Synchronized(new Hashtable());
        
        /// <summary>
		/// Deep copy of cached SqlParameter array
		/// </summary>
        private static SqlParameter[] CloneParameters(SqlParameter[] originalParameters)
        {
            // Callers get copies so setting Value or SourceColumn on one call never leaks into the
            // cached set or into another caller's command.
            SqlParameter[] clonedParameters = new SqlParameter[originalParameters.Length];

            for (int i = 0, j = originalParameters.Length; i < j; i++)
            {
                clonedParameters[i] = (SqlParameter)((ICloneable)originalParameters[i]).Clone();
            }            
            
            return clonedParameters;
        }

        /// <summary>
        /// Establece el parametro de entrada para cuando el procedimiento almacenado sea ha generado desde el
        /// asistente para la actualización de objetos (OdbcDataAdapter) de Visual Studio .NET
        /// </summary>
        /// <param name="parameters"></param>
        private static void SetSourceVersion(SqlParameter[] parameters)
        {
            for (int i = 0; i < parameters.Length; i++)
            {
                // Matches parameters whose name starts with "@Original" and is longer than that
                // prefix; "@OriginalID" qualifies, "@Original" alone does not.
                if (parameters[i].ToString().Length > 9 && parameters[i].ToString().Substring(0, 9) == "@Original")
                {
                    // These parameters bind to the row's original values, which update and delete
                    // procedures need for concurrency checks against the stored row.
                    parameters[i].SourceVersion = DataRowVersion.Original; 
                }
            }
        }

        private static void CacheParameterSet(string connectionString, string commandText, params SqlParameter[] commandParameters)
		{
			// Same key shape as GetCachedParameterSet, so sets stored here are found there.
			string hashKey = connectionString + ":" + commandText;
			
			paramCache[hashKey] = commandParameters;
		}
		
		/// <summary>
		/// Resolve at run time the appropriate set of SqlParameters for a stored procedure
		/// </summary>
		/// <param name="connectionString">a valid connection string for a SqlConnection</param>
		/// <param name="spName">the name of the stored procedure</param>
        /// <param name="includeReturnValueParameter">
        /// Whether or not to include their return value parameter.
        /// </param>
        /// <returns>The parameter array discovered.</returns>
		private static SqlParameter[] DiscoverSpParameterSet(string connectionString, string spName, bool includeReturnValueParameter)
		{
			using (SqlConnection cn = new SqlConnection(connectionString))
					
			using (SqlCommand cmd = new SqlCommand(spName, cn))
			{
				// DeriveParameters queries the server, so the connection must be open before the
				// call.
				cn.Open();
				cmd.CommandType = CommandType.StoredProcedure;

				SqlCommandBuilder.DeriveParameters(cmd);

				//  SqlCommandBuilder.DeriveParameters() function discovers the stored procedure return 
				//  value parameter but we need to remove that parameter when we want to run a query.
				
				if (!includeReturnValueParameter)
				{
					// The return value parameter comes first in the derived collection, so index 0
					// is removed.
					cmd.Parameters.RemoveAt(0);
				}

				SqlParameter[] discoveredParameters = new SqlParameter[cmd.Parameters.Count];

				cmd.Parameters.CopyTo(discoveredParameters, 0);

				return discoveredParameters;
			}
		}

        /// <summary>
        /// Retrieves the set of SqlParameters appropriate for the stored procedure
        /// </summary>
        /// <param name="connectionString">a valid connection string for a SqlConnection</param>
        /// <param name="spName">the name of the stored procedure</param>
        /// <returns>An array of SqlParameters</returns>
        public static SqlParameter[] GetSpParameterSet(string connectionString, string spName) 
        {
			return GetSpParameterSet(connectionString, spName, false);
        }
		
		/// <summary>
		/// Retrieves the set of SqlParameters appropriate for the stored procedure
		/// </summary>
		/// <param name="connectionString">a valid connection string for a SqlConnection</param>
		/// <param name="spName">the name of the stored procedure</param>
		/// <param name="includeReturnValueParameter">a bool value indicating whether the return value parameter should be included in the results</param>
		/// <returns>An array of SqlParameters</returns>
		public static SqlParameter[] GetSpParameterSet(string connectionString, string spName, bool includeReturnValueParameter)
		{
            // The return-value flag is part of the key because the two variants differ in length;
            // mixing them would shift every parameter position.
            string hashKey = connectionString + ":" + spName + (includeReturnValueParameter ? ":include ReturnValue Parameter":"");
			SqlParameter[] cachedParameters=(SqlParameter[])paramCache[hashKey];

			if (cachedParameters == null)
			{
                // Discovery costs a server round trip, so it runs only on a cache miss; a
                // procedure whose signature changes keeps the old set until the process restarts.
                paramCache[hashKey] = cachedParameters = DiscoverSpParameterSet(connectionString, spName, includeReturnValueParameter);
            }
            
            //  By default, set the SqlParameter.SourceVersion when we have found the procedure has been created from Actualizar()
            //  of Visual Studio .NET
            SetSourceVersion(cachedParameters);

            return CloneParameters(cachedParameters);
        }

        /// <summary>
        /// Returns null when nothing was cached under this key; it never discovers parameters.
        /// </summary>
        public static SqlParameter[] GetCachedParameterSet(string connectionString, string commandText)
        {
            string hashKey = connectionString + ":" + commandText;

            SqlParameter[] cachedParameters = (SqlParameter[])paramCache[hashKey];

            if (cachedParameters == null)
            {
                return null;
            }
            else
            {
                return CloneParameters(cachedParameters);
            }
        }
		#endregion private functions        

        /// <summary>
		/// Establece el mapeo de la columnas de la tabla de datos pasadas como parametro, esto es util cuando los parametros contienen originales.
		/// </summary>
		public static void MapDataTableColumns(SqlParameter[] parameters, DataSet data, string tableName)
		{            
            string paramColName, dsColName;
            bool found;

            foreach (SqlParameter parameter in parameters)
            {
                dsColName = parameter.ToString();

                // "@Original_Nombre" maps to column "Nombre", and "@Nombre" also maps to "Nombre"
                // by stripping the leading "@".
                if (dsColName.Length > 10 && dsColName.Substring(0, 10) == "@Original_")
                    paramColName = dsColName.Substring(10, dsColName.Length - 10);
                else paramColName = dsColName.Substring(1, dsColName.Length - 1);

                found = false;

                // Column names are compared with ordinal, case-sensitive equality.
                foreach (DataColumn column in data.Tables[tableName].Columns)
                {
                    if (column.ColumnName.Equals(paramColName))
                    {
                        parameter.SourceColumn = paramColName;
                        found = true;
                        break;
                    }
                }

                // Every parameter must match a column of the table; one unmatched parameter aborts
                // the whole mapping.
                if (!found) throw new Exception("No ha sido posible establecer el mapeo entre la columna " + paramColName + " del DataSet " + data.DataSetName + " y el parametro " + dsColName);
            }
		}
	}
}

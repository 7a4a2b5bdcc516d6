using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;

namespace OleDb
{
	/// <summary>
	/// La clase <see cref="OleDbParameterCache"/> proporciona funciones para la obtención de conjunto de parámetros
	/// de procedimientos almacenados. Pudiendo utilizar caché para dichos parámetros.
	/// </summary>
	public sealed class OleDbParameterCache
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		private OleDbParameterCache(){}


		/// <summary>
		/// Proporciona una función para la clonación de parámetros para poder evitar que hagan referencias a los 
		/// miebros de la cahché.
		/// </summary>
		/// <param name="originalParameters">Parámetros a clonar.</param>
		/// <returns>Los parámetros clonados.</returns>
		private static OleDbParameter[] CloneParameters(OleDbParameter[] originalParameters)
		{
			OleDbParameter[] clonedParameters=new OleDbParameter[originalParameters.Length];
			for (int i=0, j=originalParameters.Length; i<j; i++)
			{
				// Callers receive copies so that setting values never alters the cached sets
				// shared between calls and threads. A parameter can also belong to only one
				// parameter collection at a time.
				clonedParameters[i]=(OleDbParameter) ((ICloneable) originalParameters[i]).Clone();
			}

			return clonedParameters;
		}


		/// <summary>
		/// Establece la versión de los parámetros que empiezen por "Original".
		/// </summary>
		/// <param name="parameters">Parámetros a evaluar.</param>
		private static void SetSourceVersion(OleDbParameter[] parameters)
		{
			for(int i=0; i<parameters.Length; i++)
			{
				// ToString gives the parameter name. Names longer than 8 characters starting with
				// "Original" (case-sensitive) read the row's original value. An example is
				// "Original_Code", which update and delete procedures use to locate the row as
				// loaded.
				if(parameters[i].ToString().Length>8 && parameters[i].ToString().Substring(0,8)=="Original")
				{
					parameters[i].SourceVersion=System.Data.DataRowVersion.Original;
				}			
			}
		}
		


		/// <summary>
		/// Descubre los parámetros que requiere un procedimento almacenado.
		/// </summary>
		/// <remarks>Es el método que requiere más recursos de todos los disponibles.</remarks>
		/// <param name="connectionString">Cadena de conexión.</param>
		/// <param name="spName">Nombre del procedimiento almacenado.</param>
		/// <param name="includeReturnValueParameter">Si hay que añadir un parámetro de retorno.</param>
		/// <returns>Conjunto de parámetros.</returns>
		private static OleDbParameter[] DiscoverSpParameterSet(string connectionString, string spName, bool includeReturnValueParameter)
		{
			using (OleDbConnection cn=new OleDbConnection(connectionString))
			using (OleDbCommand cmd=new OleDbCommand(spName, cn))
			{
				cn.Open();
				cmd.CommandType=System.Data.CommandType.StoredProcedure;

				// This is a round trip to the server. The code expects the return value at
				// position 0, so removing index 0 drops it.
				OleDbCommandBuilder.DeriveParameters(cmd);
				if (!includeReturnValueParameter)
				{
					cmd.Parameters.RemoveAt(0);
				}

				OleDbParameter[] discoveredParameters=new OleDbParameter[cmd.Parameters.Count];

				// The array keeps references to the discovered parameters; they are cloned again
				// before callers get them.
				cmd.Parameters.CopyTo(discoveredParameters, 0);
				return discoveredParameters;
			}
		}



		/// <summary>
		/// Añade a la caché un conjunto de parámetros asociados a una cadena de conexión y 
		/// un comando textual.
		/// </summary>
		/// <remarks>Supone que los parámetros son consistentes (ver comentarios sobre el método GetSpParameterSet que establece 
		/// una serie de parámetros en base al comando textual y la cadena de conexión. </remarks>
		/// <param name="connectionString">Cadena de conexión.</param>
		/// <param name="commandText">Comando textual.</param>
		/// <param name="commandParameters">Conjunto de parámetros.</param>
		private static void CacheParameterSet(string connectionString, string commandText, params OleDbParameter[] commandParameters)
		{
			// Example: connection string cs and text "GetUser" give the key "cs:GetUser". This is
			// the same key GetSpParameterSet uses without a return value.
			string hashKey=connectionString + ":" + commandText;

			paramCache[hashKey]=commandParameters;
		}


		/// <summary>
		/// Obtiene un conjunto de parámetros cacheados asociados a una cadena de conexión y el comando
		/// textual.
		/// </summary>
		/// <param name="connectionString">Cadena de conexión.</param>
		/// <param name="commandText">Comando textual.</param>
		/// <returns>Conjunto de parámetros.</returns>
		public static OleDbParameter[] GetCachedParameterSet(string connectionString, string commandText)
		{
			string hashKey=connectionString + ":" + commandText;
			
			OleDbParameter[] cachedParameters=(OleDbParameter[]) paramCache[hashKey];
		
			if (cachedParameters==null) 
			{
				return null;
			}
			else
			{
				// Null means nothing is cached for this pair, and callers must handle it.
				return CloneParameters(cachedParameters);
			}
		}


		/// <summary>
		/// Obtiene un conjunto de parámetros asociado a una cadena de conexión y un procedimiento almacenado.
		/// Sin la incorporación de un parámerto de retorno.
		/// </summary>
		/// <param name="connectionString">Cadena de conexión.</param>
		/// <param name="spName">Nombre del procedimiento almacenado.</param>
		/// <returns>Conjunto de parámetros.</returns>
		public static OleDbParameter[] GetSpParameterSet(string connectionString, string spName)
		{
			return GetSpParameterSet(connectionString, spName, false);
		}


		/// <summary>
		/// Obtiene un conjunto de parámetros asociado a una cadena de conexión y un procedimiento almacenado.
		/// Con la posibilidad de incluir o no un parámetro de retorno.
		/// </summary>
		/// <param name="connectionString">Cadena de conexión.</param>
		/// <param name="spName">Nombre del procedimiento almacenado.</param>
		/// <param name="includeReturnValueParameter">Si hay que añadir un parámetro de retorno.</param>
		/// <returns>Conjunto de parámetros.</returns>
		public static OleDbParameter[] GetSpParameterSet(string connectionString, string spName, bool includeReturnValueParameter)
		{
			// The suffix keeps sets with and without the return value apart under different keys.
			string hashKey=connectionString + ":" + spName + (includeReturnValueParameter?":include ReturnValue Parameter":"");

			OleDbParameter[] cachedParameters=(OleDbParameter[]) paramCache[hashKey];
			
			if (cachedParameters==null)
			{
				// Two threads missing at the same time may both query the server, and the later
				// store replaces the earlier one. Entries are never removed.
				paramCache[hashKey]=cachedParameters=DiscoverSpParameterSet(connectionString, spName, includeReturnValueParameter);
			}
			
			// This changes the cached parameters themselves. Repeated runs set the same version.
			SetSourceVersion(cachedParameters);

			return CloneParameters(cachedParameters);
		}

		/// <summary>
		/// Relaciona un parámetro con una columna de datos.
		/// </summary>
		/// <param name="parameters">Parámetros.</param>
		/// <param name="data">DataSet de datos.</param>
		/// <param name="tableName">Nombre de la tabla de datos.</param>
		public static void MapDataTableColumns(OleDbParameter[] parameters,DataSet data,string tableName)
		{
			string columnName;
			string parName;
			bool mapeado;
			foreach(OleDbParameter parAux in parameters)
			{
				parName=parAux.ToString();
				// "Original_Code" maps to column "Code". A name exactly "Original_" is used
				// unchanged. The column match is case-sensitive.
				if(parName.Length>9 && parName.Substring(0,9)=="Original_")columnName =parName.Substring(9,parName.Length-9);
				else columnName =parName;
				
				//Comprobamos en cada una de las columnas del DataSet.
				mapeado=false;
				// tableName must exist in data.
				foreach(DataColumn colAux in data.Tables[tableName].Columns)
				{
					if(colAux.ColumnName.Equals(columnName))
					{
						parAux.SourceColumn=columnName;
						mapeado=true;
						break;
					}				
				}

				if(!mapeado)
				{
					// Every parameter must match a column. The return value is already excluded by
					// GetSpParameterSet without it.
					throw new Exception("No ha sido posible establecer el mapeo entre la columna " + columnName
						+ " del DataSet " + data.DataSetName + " y el parametro " + parName);
				}
			}
		}
		/// <summary>
		/// The synchronized wrapper covers single reads and writes only. The lookup and the store
		/// in GetSpParameterSet are separate steps.
		/// </summary>
		private static Hashtable paramCache = Hashtable.Synchronized(new Hashtable());
	}
}

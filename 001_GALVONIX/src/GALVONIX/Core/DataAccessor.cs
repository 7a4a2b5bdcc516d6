using System.Linq;
using System.Data;
using System.Data.Common;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.Resources;
using GALVONIX.Core.Exceptions;

namespace GALVONIX.Core
{
	// <summary>Represents the base class to work with all the data accessors.
	// The abstract methods need to be declared on each specific implementation
	// (e.g. SqlClient, OleDB).
	// </summary>	
	public abstract class DataAccessor
	{
		// <summary>Indicates the data source id.</summary>
		private string dataSourceID = "DEFAULT";
		
		// <summary>Indicates the command timeout in seconds.</summary>
		private int timeout = 30;

		// <summary>Gets or sets the data source id.</summary>
		protected string DataSourceID
		{
			get
			{
				return dataSourceID;
			}
			set
			{
				dataSourceID = value;
			}
		}
		
		// <summary>Gets or sets the command timeout.</summary>
		protected int Timeout
		{
			get
			{
				return timeout;
			}
			set
			{
				timeout = value;
			}
		}
		
		// <summary>Gets the data source.</summary>
		internal DataSourceSettings DataSource
		{
			get
			{
				// The literal "DEFAULT" is the field's initial value, so an accessor whose id was
				// never changed asks the configuration for its default data source instead of one
				// named "DEFAULT".
				if (dataSourceID == "DEFAULT")
					return ConfigurationManager.GetDataSource();
				else
					return ConfigurationManager.GetDataSource(dataSourceID);
			}
		}
		
		// <summary>
		// Executes SQL command.
		// </summary>
		// <param name="cmdText">SQL command.</param>
		// <param name="cmdType">Command type.</param>
		// <param name="parameters">Command parameters.</param>
		// <returns>The number of rows affected.</returns>
		protected abstract int ExecuteNonQuery(string cmdText, CommandType cmdType, object[] parameters);
		
		// <summary>Executes SQL command.</summary>
		// <param name="cmdText">SQL command.</param>
		// <param name="cmdType">Command type.</param>
		// <param name="parameters">Command parameters.</param>
		// <param name="transaction">a database transacion </param>
		// <returns>The number of rowns affected.</returns>
		protected abstract int ExecuteNonQuery(string cmdText, CommandType cmdType, object[] parameters, IDbTransaction transaction);

		// <summary>Executes SQL command.</summary>
		// <param name="cmdText">SQL command.</param>
		// <param name="cmdType">Command type.</param>
		// <param name="parameters">Command parameters.</param>
		// <param name="timeout">Command timeout (in seconds).</param>
		// <returns>The number of rows affected.</returns>
		protected abstract int ExecuteNonQuery(string cmdText, CommandType cmdType, object[] parameters, int timeout);
		
		// <summary>Executes SQL command with no resultset (e.g. Insert, Update, Create, Drop...).</summary>
		// <param name="cmdText">SQL command.</param>
		// <param name="cmdType">Command type.</param>
		// <param name="parameters">Command parameters.</param>
		protected abstract void BeginExecuteNonQuery(string cmdText, CommandType cmdType, object[] parameters);
		
		// <summary>Executes SQL command.</summary>
		// <param name="cmdText">SQL command.</param>
		// <param name="cmdType">Command type.</param>
		// <param name="parameters">Command parameters.</param>
		// <returns>The object value.</returns>
		protected abstract object ExecuteScalar(string cmdText, CommandType cmdType, object[] parameters);
		
		// <summary>
		// Executes SQL command that returns a <see cref="System.Data.DataSet">DataSet</see>.
		// </summary>
		// <param name="target">The DataSet target.</param>
		// <param name="tableMappings">
		// An array of strings containing the table names in the target dataset that should be
		// populated with the result from the database.
		// </param>
		// <param name="cmdText">SQL command.</param>
		// <param name="cmdType">Command type.</param>
		// <param name="parameters">Command parameters.</param>
		// <returns>The filled DataSet.</returns>
		protected abstract DataSet FillDataSet(DataSet target, string[] tableMappings, string cmdText, CommandType cmdType, object[] parameters);
		
		// <summary>Updates the database with the changes in the dataset.</summary>
		// <param name="updateTableSettings">
		// Instances of class UpdateTableSettings that group all the information needed to default update.
		// </param>
		// <returns>Numbers of rows affected.</returns>
		protected abstract int UpdateDataSetByRow(UpdateTableSettings[] updateTableSettings);
		
		// <summary>Updates the database with the changes in the dataset.</summary>
		// <param name="updateTableSettings">
		// Instances of class UpdateTableSettings that group all the information needed to default update.
		// </param>
		// <returns>Numbers of rows affected.</returns>
		protected abstract int UpdateDataSet(UpdateTableSettings[] updateTableSettings);
		
		// <summary>Updates the database with the changes in the dataset.</summary>
		// <param name="updateTableSettings">
		// Instances of class UpdateTableSettings that group all the information needed to default update.
		// </param>
		// <returns>Numbers of rows affected.</returns>
		protected abstract int UpdateDataSet(UpdateTableSettings[] updateTableSettings, IDbTransaction transacion);

		// <summary>
		// Creates a new instance of the proper dataaccessor class (e.g., SqlClientDataAccessor).
		// </summary>
		// <param name="argName">
		// The name of the dataaccessor that is mapped by the configuration system.
		// </param>
		// <returns>
		// A new instance of the proper dataaccessor class as IDataAccessor interface.
		// </returns>
		public static IDataAccessor Create(string argName)
		{
			// Looks up the configured accessor name for argName, loads that type through the
			// resource loader and returns it cast to IDataAccessor; the cast throws if the loaded
			// type does not implement that interface.
			ResourceManager _loader = new ResourceManager();
			string name = ConfigurationManager.GetDataAccessor(argName);
			// A missing mapping is reported here with the requested name instead of failing later
			// inside the loader.
			if (name == null)
				throw new DataAccessException("No se ha establecido cual es el componente de acceso a datos correspondiente a " + argName);
			IDataAccessor _dataAccessor = (IDataAccessor) _loader.LoadType(new ResourceLocation(name));
			return _dataAccessor;
		}
		
		// <summary>
		// Accepts the parameters that are being sent through to a command object.
		// </summary>
		// <param name="cmd">The target IDbCommand.</param>
		// <param name="parameters">Paramaters being sent through.</param>
		protected void MapParameters(IDbCommand cmd, object[] parameters)
		{
			// A null or empty array leaves any parameters already on the command untouched; only a
			// non-empty array replaces them.
			if (parameters != null)
				if (parameters.Length > 0)
				{
					// Clearing first keeps parameters from an earlier use of the same command from
					// being sent again with the new ones.
					cmd.Parameters.Clear();
					for (int i = 0; i < parameters.Length; i++)
						cmd.Parameters.Add(parameters[i]);
				}
		}
		
		// <summary>
		// Accepts a string array that represents tables for database resultsets.
		// </summary>
		// <param name="adapter">Adapter where the from where the dataset is being filled.</param>
		// <param name="tableMappings">array that represents table names.</param>
		protected void MapTables(DbDataAdapter adapter, string[] tableMappings)
		{
			// Result sets from an adapter are named "Table", "Table1", "Table2" and so on, so
			// entry 0 maps to "Table" and entry i to "Table" + i; for example { "Orders", "Lines"
			// } maps "Table" to Orders and "Table1" to Lines. A null array throws here, and the
			// mappings are added to whatever the adapter already holds.
			if (tableMappings.Length > 0)
			{
				for (int i = 0; i < tableMappings.Length; i++)
					if (i == 0)
						adapter.TableMappings.Add("Table", tableMappings[i]);
					else
						adapter.TableMappings.Add("Table" + i.ToString(), tableMappings[i]);
			}
		}
	}
}

/*
 * Supplies the data for a code generator. It reads tables and columns from INFORMATION_SCHEMA into
 * a DataSourceSchema and overlays the entity, column and caption names saved in an XML file beside
 * the application. From the per-table column info built by GetDbColumnsInfo, it writes a transfer
 * script, CRUD stored procedure text and C# source templates. SelectList, ParameterList and
 * KeyCondition build the SQL fragments that these generators share. Every database call goes
 * through the inherited FillDataSet or ExecuteNonQuery, which open and close their own connection
 * for each call.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Data.SqlClient;

namespace GALVONIX.Core.Automation
{
	/// <summary>
	/// Acceso a datos del generador de código: el esquema de la base de datos (tablas y columnas
	/// leídas de INFORMATION_SCHEMA), su fichero de nombres editados, los procedimientos CRUD de una
	/// tabla y las plantillas del código que se añade a la solución.
	/// </summary>
	public class SqlAutomationDA : Sql.SqlDataAccessor
	{
		#region Esquema de la base de datos

		/// <summary>
		/// Fichero donde se guardan los nombres editados del esquema, uno por base de datos, junto a
		/// la aplicación.
		/// </summary>
		public string GetDataSourceSchemaFileName()
		{
			string database;
			// A connection is opened only to read its database name, and the using block closes it
			// straight away.
			using (SqlConnection connection = OpenConnection)
				database = connection.Database;

			// One file per database: for a database named Sales the path is
			// BaseDirectory\DataSourceSchema.Sales.xml.
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataSourceSchema." + database + ".xml");
		}

		/// <summary>
		/// Tablas y columnas de la base de datos, con los nombres de entidad, columna y título que
		/// se guardaron en el fichero del esquema.
		/// </summary>
		public DataSourceSchema LoadDataSourceSchema()
		{
			DataSourceSchema schema = new DataSourceSchema();

			// Table names are read in alphabetical order, so DBTables rows are added in that
			// order. The result lands in Tables[0] because no table mappings are given.
			DataSet tableNames = FillDataSet(new DataSet(), new string[0], "SELECT t.TABLE_NAME FROM INFORMATION_SCHEMA.TABLES t WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_TYPE = 'BASE TABLE' ORDER BY t.TABLE_NAME", CommandType.Text, null);
			foreach (DataRow tableRow in tableNames.Tables[0].Rows)
			{
				string tableName = tableRow[0].ToString();

				// New tables start unedited, with the entity name equal to the table name, until
				// saved names are merged over them.
				DataRow dbTable = schema.Tables["DBTables"].NewRow();
				dbTable["Edited"] = false;
				dbTable["TableID"] = tableName;
				dbTable["EntityName"] = tableName;
				schema.Tables["DBTables"].Rows.Add(dbTable);

				// Runs one query for each table to get that table's column info.
				foreach (DataRow info in GetDbColumnsInfo(tableName).Rows)
				{
					DataRow column = schema.Tables["Columns"].NewRow();
					foreach (DataColumn infoColumn in info.Table.Columns)
					{
						// Only info fields that also exist as columns of the schema's Columns
						// table are copied. DataType is stored as the full type name, for example
						// System.Int32, and not as the Type itself.
						if (schema.Tables["Columns"].Columns.Contains(infoColumn.ColumnName))
							column[infoColumn.ColumnName] = infoColumn.ColumnName == "DataType" ? ((Type)info["DataType"]).FullName : info[infoColumn];
					}
					column["Edited"] = false;
					column["TableID"] = tableName;
					// The caption starts as the database column name.
					column["Caption"] = info["BaseColumnName"];
					schema.Tables["Columns"].Rows.Add(column);
				}
			}

			string fileName = GetDataSourceSchemaFileName();
			// Saved names overwrite the defaults only for tables and columns that still exist. A
			// null log means nothing is recorded.
			if (File.Exists(fileName))
				MergeNames(ReadSchema(fileName), schema, null);

			// Accepting the changes leaves the merged names looking unmodified, so the Edited flag
			// stays the only marker of a renamed item.
			schema.AcceptChanges();
			return schema;
		}

		/// <summary>
		/// Guarda el esquema (con los nombres editados) en su fichero.
		/// </summary>
		public void SaveDataSourceSchema(DataSourceSchema schema)
		{
			// WriteSchema embeds the XSD, so that ReadSchema can reload the file with its keys and
			// relation.
			schema.WriteXml(GetDataSourceSchemaFileName(), XmlWriteMode.WriteSchema);
			schema.AcceptChanges();
		}

		/// <summary>
		/// Incluye en el esquema actual los nombres de entidad, columna y título de otro esquema
		/// guardado. Devuelve el registro de las operaciones.
		/// </summary>
		public string MergeDatabaseSchema(string fileName, DataSourceSchema schema)
		{
			StringBuilder log = new StringBuilder();
			log.Append("Fusión de esquemas con " + fileName + "\r\n");
			MergeNames(ReadSchema(fileName), schema, log);
			return log.ToString();
		}

		/// <summary>
		/// Script que copia los datos de cada tabla de la base de datos a la tabla de su entidad,
		/// columna a columna según los nombres del esquema.
		/// </summary>
		public string GenerateTransferScript(DataSourceSchema schema)
		{
			StringBuilder script = new StringBuilder();
			foreach (DataRow table in schema.Tables["DBTables"].Rows)
			{
				// Column rows are reached through the DBTablesColumnsFK relation. A table with no
				// columns produces no statement.
				DataRow[] columns = table.GetChildRows("DBTablesColumnsFK");
				if (columns.Length == 0) continue;

				string[] targetColumns = new string[columns.Length];
				string[] sourceColumns = new string[columns.Length];
				for (int i = 0; i < columns.Length; i++)
				{
					// Target columns use the edited names and source columns the database names,
					// in the same order. For example, table clientes with entity Customer and
					// column nombre renamed Name gives INSERT INTO Customer (Name) SELECT nombre
					// FROM clientes.
					targetColumns[i] = columns[i]["ColumnName"].ToString();
					sourceColumns[i] = columns[i]["BaseColumnName"].ToString();
				}

				script.Append("-- " + table["TableID"] + " -> " + table["EntityName"] + "\r\n");
				script.Append("INSERT INTO " + table["EntityName"] + " (" + String.Join(", ", targetColumns) + ")\r\n");
				script.Append("  SELECT " + String.Join(", ", sourceColumns) + " FROM " + table["TableID"] + ";\r\n\r\n");
			}
			return script.ToString();
		}

		/// <summary>
		/// Columnas de una tabla, una fila por columna, con los nombres de la tabla de esquema de
		/// un DataReader (ColumnName, BaseColumnName, DataType, AllowDBNull, IsKey, ...).
		/// ColumnName empieza igual que BaseColumnName.
		/// </summary>
		public DataTable GetDbColumnsInfo(string tableName)
		{
			string cmdText = "SELECT c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.ORDINAL_POSITION, c.IS_NULLABLE, c.DATA_TYPE, c.COLUMN_TYPE, " +
				"c.CHARACTER_MAXIMUM_LENGTH, c.NUMERIC_PRECISION, c.NUMERIC_SCALE, c.COLUMN_KEY, c.EXTRA " +
				"FROM INFORMATION_SCHEMA.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = @TableName ORDER BY c.ORDINAL_POSITION";
			// The table name is passed as a parameter and not pasted into the SQL text.
			SqlParameter[] cmdParams = new SqlParameter[] { new SqlParameter("@TableName", SqlDbType.VarChar, 128) };
			cmdParams[0].Value = tableName;
			DataTable columns = FillDataSet(new DataSet(), new string[0], cmdText, CommandType.Text, cmdParams).Tables[0];

			// The column names match those of a DataReader schema table, so callers can treat both
			// kinds of table the same way.
			DataTable info = new DataTable("SchemaTable");
			info.Columns.Add("ColumnName", typeof(string));
			info.Columns.Add("ColumnOrdinal", typeof(int));
			info.Columns.Add("ColumnSize", typeof(int));
			info.Columns.Add("NumericPrecision", typeof(short));
			info.Columns.Add("NumericScale", typeof(short));
			info.Columns.Add("IsUnique", typeof(bool));
			info.Columns.Add("IsKey", typeof(bool));
			info.Columns.Add("BaseSchemaName", typeof(string));
			info.Columns.Add("BaseTableName", typeof(string));
			info.Columns.Add("BaseColumnName", typeof(string));
			info.Columns.Add("DataType", typeof(Type));
			info.Columns.Add("ProviderType", typeof(string));
			info.Columns.Add("AllowDBNull", typeof(bool));
			info.Columns.Add("IsIdentity", typeof(bool));
			info.Columns.Add("IsAutoIncrement", typeof(bool));
			info.Columns.Add("IsLong", typeof(bool));

			foreach (DataRow column in columns.Rows)
			{
				string dataType = column["DATA_TYPE"].ToString().ToLower();
				// IsIdentity and IsAutoIncrement both come from this one test on EXTRA.
				bool identity = column["EXTRA"].ToString().ToLower().Contains("auto_increment");
				DataRow row = info.NewRow();
				row["ColumnName"] = column["COLUMN_NAME"];
				// ORDINAL_POSITION counts from 1 and ColumnOrdinal from 0, so position 3 becomes
				// 2.
				row["ColumnOrdinal"] = Convert.ToInt32(column["ORDINAL_POSITION"]) - 1;
				// Columns with no character length get -1. Lengths beyond int.MaxValue are
				// clamped, so 5000000000 becomes 2147483647.
				row["ColumnSize"] = column["CHARACTER_MAXIMUM_LENGTH"] == DBNull.Value ? -1 : (int)Math.Min(Convert.ToInt64(column["CHARACTER_MAXIMUM_LENGTH"]), int.MaxValue);
				// Precision and scale stay DBNull when the database reports none.
				if (column["NUMERIC_PRECISION"] != DBNull.Value) row["NumericPrecision"] = Convert.ToInt16(column["NUMERIC_PRECISION"]);
				if (column["NUMERIC_SCALE"] != DBNull.Value) row["NumericScale"] = Convert.ToInt16(column["NUMERIC_SCALE"]);
				// A COLUMN_KEY of UNI marks a unique column and PRI a primary key column; any
				// other value sets neither.
				row["IsUnique"] = column["COLUMN_KEY"].ToString() == "UNI";
				row["IsKey"] = column["COLUMN_KEY"].ToString() == "PRI";
				row["BaseSchemaName"] = column["TABLE_SCHEMA"];
				row["BaseTableName"] = column["TABLE_NAME"];
				row["BaseColumnName"] = column["COLUMN_NAME"];
				// The lower-cased data type chooses the CLR type, and the full column type settles
				// the unsigned and tinyint(1) cases.
				row["DataType"] = GetClrType(dataType, column["COLUMN_TYPE"].ToString());
				row["ProviderType"] = column["COLUMN_TYPE"];
				row["AllowDBNull"] = column["IS_NULLABLE"].ToString() == "YES";
				row["IsIdentity"] = identity;
				row["IsAutoIncrement"] = identity;
				// Types ending in text or blob, such as mediumtext or longblob, are flagged as
				// long.
				row["IsLong"] = dataType.EndsWith("text") || dataType.EndsWith("blob");
				info.Rows.Add(row);
			}

			return info;
		}

		/// <summary>
		/// Tabla del DataSet de la entidad: una columna por columna de la base de datos, con su tipo,
		/// nulos, longitud, autonumérico y clave primaria.
		/// </summary>
		public DataTable GetDataTableFromInfo(string entityName, DataTable columnsInfo)
		{
			DataTable table = new DataTable(entityName);
			System.Collections.ArrayList keys = new System.Collections.ArrayList();

			foreach (DataRow info in columnsInfo.Rows)
			{
				// The cast needs DataType to hold a Type object, as the rows from GetDbColumnsInfo
				// do.
				DataColumn column = table.Columns.Add(info["ColumnName"].ToString(), (Type)info["DataType"]);
				column.AllowDBNull = (bool)info["AllowDBNull"];
				// MaxLength is set only for strings with a positive size, so -1 leaves the default
				// of no limit.
				if (column.DataType == typeof(string) && (int)info["ColumnSize"] > 0)
					column.MaxLength = (int)info["ColumnSize"];
				if ((bool)info["IsAutoIncrement"])
				{
					// Valores negativos en el cliente, como los DataSets del diseñador.
					column.AutoIncrement = true;
					// With seed and step of -1, new rows get -1, -2, -3 and so on. These cannot
					// collide with positive database keys before the insert procedure returns the
					// real value.
					column.AutoIncrementSeed = -1;
					column.AutoIncrementStep = -1;
				}
				if ((bool)info["IsKey"])
					keys.Add(column);
			}

			// Several key columns make a composite key; with none, the array is empty and the
			// table has no primary key.
			table.PrimaryKey = (DataColumn[])keys.ToArray(typeof(DataColumn));
			return table;
		}

		#endregion

		#region Procedimientos almacenados

		public string GetSelectProcedure(string procedureName, string tableName, DataTable columnsInfo)
		{
			// The table is aliased t, and SelectList renames columns whose DataSet name differs
			// from the database name.
			return "CREATE PROCEDURE " + procedureName + "()\r\n" +
				"SELECT " + SelectList(columnsInfo) + "\r\n" +
				"  FROM " + tableName + " t;\r\n";
		}

		public string GetSelectByIDProcedure(string procedureName, string tableName, DataTable columnsInfo)
		{
			DataRow[] keys = columnsInfo.Select("IsKey = true");
			// Key parameters carry the plain DataSet column names, with no prefix.
			return "CREATE PROCEDURE " + procedureName + "(" + ParameterList(keys, "") + ")\r\n" +
				"SELECT " + SelectList(columnsInfo) + "\r\n" +
				"  FROM " + tableName + " t\r\n" +
				"  WHERE " + KeyCondition(keys, "t.", "") + ";\r\n";
		}

		/// <summary>
		/// Inserta la fila y la devuelve, para que el DataRow reciba el autonumérico.
		/// </summary>
		public string GetInsertProcedure(string procedureName, string tableName, DataTable columnsInfo)
		{
			// Auto-increment columns are left out of the inserted columns and of the parameters,
			// so the database assigns them.
			DataRow[] values = columnsInfo.Select("IsAutoIncrement = false");
			DataRow[] identity = columnsInfo.Select("IsAutoIncrement = true");
			DataRow[] keys = columnsInfo.Select("IsKey = true");

			string[] baseColumns = new string[values.Length];
			string[] parameters = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
			{
				baseColumns[i] = values[i]["BaseColumnName"].ToString();
				parameters[i] = values[i]["ColumnName"].ToString();
			}

			// With exactly one identity column, the new row is read back through LAST_INSERT_ID().
			// Otherwise it is found again by the key parameters, which are among the inserted
			// values.
			string where = identity.Length == 1
				? "t." + identity[0]["BaseColumnName"] + " = LAST_INSERT_ID()"
				: KeyCondition(keys, "t.", "");

			return "CREATE PROCEDURE " + procedureName + "(" + ParameterList(values, "") + ")\r\n" +
				"BEGIN\r\n" +
				"  INSERT INTO " + tableName + " (" + String.Join(", ", baseColumns) + ")\r\n" +
				"    VALUES (" + String.Join(", ", parameters) + ");\r\n" +
				"  SELECT " + SelectList(columnsInfo) + "\r\n" +
				"    FROM " + tableName + " t\r\n" +
				"    WHERE " + where + ";\r\n" +
				"END;\r\n";
		}

		/// <summary>
		/// Actualiza la fila localizada por los valores originales de la clave.
		/// </summary>
		public string GetUpdateProcedure(string procedureName, string tableName, DataTable columnsInfo)
		{
			DataRow[] values = columnsInfo.Select("IsAutoIncrement = false");
			DataRow[] keys = columnsInfo.Select("IsKey = true");

			string[] assignments = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				assignments[i] = "t." + values[i]["BaseColumnName"] + " = " + values[i]["ColumnName"];

			// New values come first, then the key's original values with the Original_ prefix, and
			// the comma is added only when values exist. For example, id (auto, key) and nombre
			// renamed Name give (Name VARCHAR(50), Original_Id INT).
			string parameters = ParameterList(values, "");
			parameters += (parameters.Length > 0 ? ", " : "") + ParameterList(keys, "Original_");

			return "CREATE PROCEDURE " + procedureName + "(" + parameters + ")\r\n" +
				"UPDATE " + tableName + " t\r\n" +
				"  SET " + String.Join(", ", assignments) + "\r\n" +
				"  WHERE " + KeyCondition(keys, "t.", "Original_") + ";\r\n";
		}

		public string GetDeleteProcedure(string procedureName, string tableName, DataTable columnsInfo)
		{
			DataRow[] keys = columnsInfo.Select("IsKey = true");
			// The original key values locate the row, and the condition is qualified with the
			// table name because DELETE has no alias here.
			return "CREATE PROCEDURE " + procedureName + "(" + ParameterList(keys, "Original_") + ")\r\n" +
				"DELETE FROM " + tableName + "\r\n" +
				"  WHERE " + KeyCondition(keys, tableName + ".", "Original_") + ";\r\n";
		}

		public string GetDeleteByIDProcedure(string procedureName, string tableName, DataTable columnsInfo)
		{
			DataRow[] keys = columnsInfo.Select("IsKey = true");
			// Takes the current key values without a prefix, for deleting by identifier.
			return "CREATE PROCEDURE " + procedureName + "(" + ParameterList(keys, "") + ")\r\n" +
				"DELETE FROM " + tableName + "\r\n" +
				"  WHERE " + KeyCondition(keys, tableName + ".", "") + ";\r\n";
		}

		public void CreateStoredProcedure(string procedureName, string procedureCode)
		{
			// The whole CREATE PROCEDURE text runs as a single text command on its own connection.
			ExecuteNonQuery(procedureCode, CommandType.Text, null);
		}

		public void RemoveStoredProcedure(string procedureName)
		{
			ExecuteNonQuery("DROP PROCEDURE " + procedureName, CommandType.Text, null);
		}

		#endregion

		#region Plantillas de código

		public string GetInterfaceCode(string interfaceName, string entityName, string dataSetNamespace)
		{
			// The generated interface declares the Get and Update methods that GetDataAccessorCode
			// implements for the same entity.
			return "using " + dataSetNamespace + ";\r\n\r\n" +
				"public interface " + interfaceName + " : IDataAccessor\r\n" +
				"{\r\n" +
				"    " + entityName + "Data Get" + entityName + "Data();\r\n" +
				"    int Update" + entityName + "Data(" + entityName + "Data data);\r\n" +
				"}\r\n";
		}

		public string GetDataAccessorCode(string dataAccessorName, string entityName, string dataSetNamespace, string selectProcedureName, string insertProcedureName, string updateProcedureName, string deleteProcedureName)
		{
			string data = entityName + "Data";
			return "using System.Data;\r\n" +
				"using System.Data.SqlClient;\r\n" +
				"using " + dataSetNamespace + ";\r\n\r\n" +
				"namespace Sql\r\n" +
				"{\r\n" +
				"    public class " + dataAccessorName + " : SqlDataAccessor, I" + entityName + "DA\r\n" +
				"    {\r\n" +
				"        public " + data + " Get" + data + "()\r\n" +
				"        {\r\n" +
				"            " + data + " result = new " + data + "();\r\n" +
				"            string[] tables = new string[] { \"" + entityName + "\" };\r\n" +
				"            SqlParameter[] cmdParams = null;\r\n\r\n" +
				"            return (" + data + ")FillDataSet(result, tables, \"" + selectProcedureName + "\", CommandType.StoredProcedure, cmdParams);\r\n" +
				"        }\r\n\r\n" +
				"        public int Update" + data + "(" + data + " data)\r\n" +
				"        {\r\n" +
				"            SqlUpdateTableSettings[] updateSettings = new SqlUpdateTableSettings[1];\r\n\r\n" +
				"            updateSettings[0] = new SqlUpdateTableSettings(this, data.Tables[\"" + entityName + "\"]);\r\n" +
				"            updateSettings[0].SelectCommandText = \"" + selectProcedureName + "\";\r\n" +
				"            updateSettings[0].InsertCommandText = \"" + insertProcedureName + "\";\r\n" +
				"            updateSettings[0].UpdateCommandText = \"" + updateProcedureName + "\";\r\n" +
				"            updateSettings[0].DeleteCommandText = \"" + deleteProcedureName + "\";\r\n\r\n" +
				"            return UpdateDataSet(updateSettings);\r\n" +
				"        }\r\n" +
				"    }\r\n" +
				"}\r\n";
		}

		public string GetBusinessServiceCode(string serviceName, string serviceNamespace, string entityName, string dataSetNamespace, string dataAccessorsName)
		{
			string data = entityName + "Data";
			// The service calls a member named after the entity with a DA suffix on the given
			// accessors class, so the data access class must be exposed there under that name.
			return "using GALVONIX.Core.Design;\r\n" +
				"using " + dataSetNamespace + ";\r\n\r\n" +
				"namespace " + serviceNamespace + "\r\n" +
				"{\r\n" +
				"    [TypeCategory(TypeCategories.GridDataProvider)]\r\n" +
				"    public class " + serviceName + "\r\n" +
				"    {\r\n" +
				"        [MethodCategory(MethodCategories.GridLoadData)]\r\n" +
				"        public " + data + " Get" + data + "()\r\n" +
				"        {\r\n" +
				"            return " + dataAccessorsName + "." + entityName + "DA.Get" + data + "();\r\n" +
				"        }\r\n\r\n" +
				"        [MethodCategory(MethodCategories.GridUpdateData)]\r\n" +
				"        public int Update" + data + "(" + data + " data)\r\n" +
				"        {\r\n" +
				"            return " + dataAccessorsName + "." + entityName + "DA.Update" + data + "(data);\r\n" +
				"        }\r\n" +
				"    }\r\n" +
				"}\r\n";
		}

		/// <summary>
		/// Ventana Grid de la entidad; DataProvider y MainDataSet se eligen después en el diseñador.
		/// </summary>
		public string GetGridFormCode(string gridFormName, string formNamespace, string entityName)
		{
			// LoadMethod and UpdateMethod name the Get and Update methods of the service that
			// GetBusinessServiceCode generates.
			return "using GALVONIX.Core.Presentation;\r\n\r\n" +
				"namespace " + formNamespace + "\r\n" +
				"{\r\n" +
				"    public class " + gridFormName + " : GridForm\r\n" +
				"    {\r\n" +
				"        public " + gridFormName + "()\r\n" +
				"        {\r\n" +
				"            this.Name = \"" + gridFormName + "\";\r\n" +
				"            this.Text = \"" + entityName + "\";\r\n" +
				"            this.FormIcon = \"" + entityName + "\";\r\n" +
				"            this.LoadMethod = \"Get" + entityName + "Data\";\r\n" +
				"            this.UpdateMethod = \"Update" + entityName + "Data\";\r\n" +
				"        }\r\n" +
				"    }\r\n" +
				"}\r\n";
		}

		public string GetPropertiesFormCode(string propertiesFormName, string formNamespace, string entityName)
		{
			return "using GALVONIX.Core.Explorer;\r\n" +
				"using GALVONIX.Core.Presentation.Explorer;\r\n\r\n" +
				"namespace " + formNamespace + "\r\n" +
				"{\r\n" +
				"    public class " + propertiesFormName + " : PropertiesForm\r\n" +
				"    {\r\n" +
				"        public " + propertiesFormName + "()\r\n" +
				"        {\r\n" +
				"            this.Name = \"" + propertiesFormName + "\";\r\n" +
				"            this.Text = \"" + entityName + "\";\r\n" +
				"        }\r\n\r\n" +
				"        public " + propertiesFormName + "(Item currentItem) : base(currentItem)\r\n" +
				"        {\r\n" +
				"            this.Name = \"" + propertiesFormName + "\";\r\n" +
				"            this.Text = \"" + entityName + "\";\r\n" +
				"        }\r\n\r\n" +
				"        public " + propertiesFormName + "(Item currentItem, Item parentItem) : base(currentItem, parentItem)\r\n" +
				"        {\r\n" +
				"            this.Name = \"" + propertiesFormName + "\";\r\n" +
				"            this.Text = \"" + entityName + "\";\r\n" +
				"        }\r\n" +
				"    }\r\n" +
				"}\r\n";
		}

		#endregion

		#region Métodos privados

		private static DataSourceSchema ReadSchema(string fileName)
		{
			DataSourceSchema schema = new DataSourceSchema();
			// Reads the data together with the XSD that SaveDataSourceSchema embedded.
			schema.ReadXml(fileName);
			return schema;
		}

		/// <summary>
		/// Copia los nombres de las tablas y columnas de source que existen en target.
		/// </summary>
		private static void MergeNames(DataSourceSchema source, DataSourceSchema target, StringBuilder log)
		{
			foreach (DataRow sourceTable in source.Tables["DBTables"].Rows)
			{
				// Rows.Find needs a primary key on TableID for DBTables, and on TableID plus
				// BaseColumnName for Columns, or it throws.
				DataRow table = target.Tables["DBTables"].Rows.Find(sourceTable["TableID"]);
				if (table == null)
				{
					if (log != null) log.Append("Tabla " + sourceTable["TableID"] + ": no existe en la base de datos actual.\r\n");
					continue;
				}
				// Only differing entity names are copied and marked as edited, and the change is
				// logged when a log is given.
				if (!table["EntityName"].Equals(sourceTable["EntityName"]))
				{
					if (log != null) log.Append("Tabla " + table["TableID"] + ": entidad " + table["EntityName"] + " -> " + sourceTable["EntityName"] + "\r\n");
					table["EntityName"] = sourceTable["EntityName"];
					table["Edited"] = true;
				}

				foreach (DataRow sourceColumn in sourceTable.GetChildRows("DBTablesColumnsFK"))
				{
					// Source columns are matched by table and database column name, so renamed
					// DataSet names do not affect the match.
					DataRow column = target.Tables["Columns"].Rows.Find(new object[] { sourceColumn["TableID"], sourceColumn["BaseColumnName"] });
					if (column == null)
					{
						if (log != null) log.Append("Columna " + sourceColumn["TableID"] + "." + sourceColumn["BaseColumnName"] + ": no existe en la base de datos actual.\r\n");
						continue;
					}
					// ColumnName and Caption are copied together whenever either one differs.
					if (!column["ColumnName"].Equals(sourceColumn["ColumnName"]) || !column["Caption"].Equals(sourceColumn["Caption"]))
					{
						if (log != null) log.Append("Columna " + column["TableID"] + "." + column["BaseColumnName"] + ": " + sourceColumn["ColumnName"] + " (" + sourceColumn["Caption"] + ")\r\n");
						column["ColumnName"] = sourceColumn["ColumnName"];
						column["Caption"] = sourceColumn["Caption"];
						column["Edited"] = true;
					}
				}
			}
		}

		private static string SelectList(DataTable columnsInfo)
		{
			// Every row of columnsInfo is selected in order. A column is aliased only when its
			// name differs, for example t.nombre AS Name, while t.Id stays as it is.
			string[] columns = new string[columnsInfo.Rows.Count];
			for (int i = 0; i < columns.Length; i++)
			{
				DataRow info = columnsInfo.Rows[i];
				columns[i] = "t." + info["BaseColumnName"];
				if (info["BaseColumnName"].ToString() != info["ColumnName"].ToString())
					columns[i] += " AS " + info["ColumnName"];
			}
			return String.Join(", ", columns);
		}

		/// <summary>
		/// Parámetros con el nombre de la columna del DataSet (más el prefijo) y el tipo de la
		/// columna de la base de datos.
		/// </summary>
		private static string ParameterList(DataRow[] columns, string prefix)
		{
			string[] parameters = new string[columns.Length];
			for (int i = 0; i < columns.Length; i++)
				parameters[i] = prefix + columns[i]["ColumnName"] + " " + columns[i]["ProviderType"].ToString().ToUpper();
			return String.Join(", ", parameters);
		}

		private static string KeyCondition(DataRow[] keys, string columnPrefix, string parameterPrefix)
		{
			string[] conditions = new string[keys.Length];
			for (int i = 0; i < keys.Length; i++)
				conditions[i] = columnPrefix + keys[i]["BaseColumnName"] + " = " + parameterPrefix + keys[i]["ColumnName"];
			// Conditions are joined with AND, and an empty key array gives an empty string.
			return String.Join(" AND ", conditions);
		}

		private static Type GetClrType(string dataType, string columnType)
		{
			switch (dataType)
			{
				// Unsigned int and mediumint are widened to long so that their full range fits.
				case "int": case "mediumint": return columnType.Contains("unsigned") ? typeof(long) : typeof(int);
				case "bigint": return typeof(long);
				case "smallint": return typeof(short);
				// Only tinyint(1) maps to bool, and any other tinyint maps to byte.
				case "tinyint": return columnType.StartsWith("tinyint(1)") ? typeof(bool) : typeof(byte);
				case "bit": return typeof(bool);
				case "double": return typeof(double);
				case "float": return typeof(float);
				case "decimal": return typeof(decimal);
				case "date": case "datetime": case "timestamp": return typeof(DateTime);
				case "time": return typeof(TimeSpan);
				case "binary": case "varbinary": case "blob": case "tinyblob": case "mediumblob": case "longblob": return typeof(byte[]);
				// Any type without a case, such as varchar, text or enum, maps to string.
				default: return typeof(string);
			}
		}

		#endregion
	}
}

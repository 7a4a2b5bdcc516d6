using System;
using System.Collections;
using System.Data;
using System.Globalization;
using GALVONIX.Core.DataQuery.Data;
using GALVONIX.Core.DataQuery.Data.DataSets;

namespace GALVONIX.Core.DataQuery
{
	public class QueryBuilder
	{
		private QueryServices queryServices;
		private string dataSetName;
		private DataSetMappingData mappingData;
		/// <summary>
		/// True only when the constructor found and loaded a mapping; while false, name lookups
		/// return their input unchanged and GenerateQuery skips its type check.
		/// </summary>
		private bool existsMappingData = false;

		/// <summary>
		/// The mapping is looked up once here, keyed by the short type name, and reused for every
		/// query; either early return leaves mappingData null and existsMappingData false.
		/// </summary>
		public QueryBuilder(DataSet ds)
		{
			dataSetName = GetDataSetTypeName(ds);
			queryServices = new QueryServices(); 

			if (queryServices.ExistsSchema() == false)
				return;

			if (queryServices.ExistsDataSetMappingDataByID(dataSetName) == false)
				return;

			mappingData = queryServices.GetDataSetMappingDataByID(dataSetName);
			existsMappingData = true;
		}

		#region Private Methods
		/// <summary>
		/// Keeps the text after the last dot of the full type name, so a type Ns.Sub.OrdersData
		/// gives OrdersData.
		/// </summary>
		private string GetDataSetTypeName(DataSet ds)
		{
			string typeName = ds.GetType().ToString();
			string[] typeParts = typeName.Split('.');
			return typeParts[typeParts.Length-1];
		}

		/// <summary>
		/// Returns DBTableName from the first DataTables row for this DataSet and table; with no
		/// mapping or no matching row, the DataSet table name is used as it is.
		/// </summary>
		internal string GetTableName(string dataTableName)
		{
			if (existsMappingData == false)
				return dataTableName;

			DataRow[] drs = mappingData.Tables["DataTables"].Select("DataSetName = '"+dataSetName+ "' AND DataTableName = '"+dataTableName+"'" );
			if (drs.Length < 1)
				return dataTableName;

			return drs[0]["DBTableName"].ToString();
		}
	
		/// <summary>
		/// Same lookup for a column in DataColumns, keyed by DataSet, table and column name,
		/// falling back to the DataSet column name.
		/// </summary>
		internal string GetColumnName(string dataTableName, string dataColumnName)
		{
			if (existsMappingData == false)
				return dataColumnName;

			DataRow[] drs = mappingData.Tables["DataColumns"].Select("DataSetName = '"+dataSetName+ "' AND DataTableName = '"+dataTableName+"' AND DataColumnName = '"+dataColumnName+"'" );
			if (drs.Length < 1)
				return dataColumnName;

			return drs[0]["DBColumnName"].ToString();
		}

		/// <summary>
		/// Doubles each single quote, so it's becomes it''s inside a quoted SQL literal.
		/// </summary>
		private static string EscapeLiteral(string value)
		{
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Numeric type codes print with the invariant culture, so 1.5 stays 1.5 rather than 1,5
		/// under a comma-decimal culture; every other type, Boolean and Guid included, is quoted
		/// and escaped, so true becomes 'True'.
		/// </summary>
		private static string FormatValueLiteral(object value)
		{
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.Byte:
				case TypeCode.SByte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return Convert.ToString(value, CultureInfo.InvariantCulture);
				default:
					return "'" + EscapeLiteral(value.ToString()) + "'";
			}
		}
		#endregion

		public DataSet FillDataSet(DataSet data)
		{
			return queryServices.ExecuteQuery(GenerateQuery(data), data);
		}

		/// <summary>
		/// Same as the overload above, but the query runs against the data source identified by
		/// dataSourceID.
		/// </summary>
		public DataSet FillDataSet(string dataSourceID, DataSet data)
		{
			return queryServices.ExecuteQuery(dataSourceID, GenerateQuery(data), data);
		}

		/// <summary>
		/// Stops at the first non-null cell; a table with no rows, or with only null cells, carries
		/// no criteria.
		/// </summary>
		private bool HasQueryData(DataTable dataTable)
		{
			foreach (DataRow dr in dataTable.Rows)
			{
				foreach (DataColumn dc in dataTable.Columns)
				{
					if (dr[dc] != DBNull.Value)
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Criteria tables in DataSet order; this list drives both the joins and the WHERE
		/// conditions of every statement.
		/// </summary>
		private ArrayList GetTablesWithQueryData(DataSet ds)
		{
			ArrayList ht = new ArrayList();

			foreach (DataTable dt in ds.Tables)
			{
				if (HasQueryData(dt))
					ht.Add(dt);
			}

			return ht;
		}

		/// <summary>
		/// Walks up first parent relations from children and reports whether parent is reached; the
		/// start table itself is never matched, and a table with no parent relation returns false
		/// at once.
		/// </summary>
		private bool IsChildrenTable(DataTable children, DataTable parent)
		{
			while (children.ParentRelations.Count > 0)
			{
				children = children.ParentRelations[0].ParentTable;

				if (children == parent)
					return true;
			}

			return false;
		}

		private DataTable GetCommonParentTable(DataTable table1, DataTable table2)
		{
			// Climbs table1's first-parent chain until it reaches an ancestor of table2. Returns
			// null when the chains never meet.
			do
			{
				// Example: with B and C both children of A, climbing from B reaches A,
				// IsChildrenTable(C, A) holds, and A is returned. table1 itself is never a
				// candidate because the first step is taken before the check.
				if (table1.ParentRelations.Count == 0)
					return null;
				table1 = table1.ParentRelations[0].ParentTable;
			}while(IsChildrenTable(table2, table1) == false);

			return table1;
		}

		/// <summary>
		/// Adds source to FROM, then walks its first parent relations up to target, adding each
		/// relation to the join list and each table passed to FROM, skipping entries already
		/// present. target must lie on that chain, which callers establish with IsChildrenTable or
		/// GetCommonParentTable.
		/// </summary>
		private void AddRelationsPath(DataTable source, DataTable target, 
			ref ArrayList whereRelations, ref ArrayList fromTables)
		{
			if (fromTables.Contains(source) == false)
				fromTables.Add(source);

			do
			{
				if (whereRelations.Contains(source.ParentRelations[0]) == false)
					whereRelations.Add(source.ParentRelations[0]);
				
				source = source.ParentRelations[0].ParentTable;
				
				if (fromTables.Contains(source) == false)
					fromTables.Add(source);


			}while(source != target);
		}

		private string GetSelectText(DataTable dt)
		{
			string selectText = "";

			foreach (DataColumn dc in dt.Columns)
			{
				if (dc.Expression != null && dc.Expression.Length > 0)
				{
					
				}
				else
				{
					if (GetColumnName(dt.TableName, dc.ColumnName) == "<none>")
					{
						continue;
					}

					if (selectText.Length > 0)
						selectText += ", ";

					selectText += GetTableName(dt.TableName) + "." + 
						GetColumnName(dt.TableName, dc.ColumnName);

					if (dc.ColumnName != GetColumnName(dt.TableName, dc.ColumnName))
					{
						selectText += " AS " + dc.ColumnName;
					}
				}
			}

			return selectText;
		}

		/// <summary>
		/// Comma-separated database table names in the order they were added, with the selected
		/// table first.
		/// </summary>
		private string GetFromText(ArrayList fromTables)
		{
			string fromText = "";

			foreach (DataTable dt in fromTables)
			{
				if (fromText.Length > 0)
					fromText += ", ";
				fromText += GetTableName(dt.TableName);
			}

			return fromText;
		}

		/// <summary>
		/// One equality per child and parent column pair, so a relation over two key columns adds
		/// two terms; all terms are joined with AND.
		/// </summary>
		private string GetWhereRelationsText(ArrayList whereRelations)
		{
			string whereText = "";

			foreach (DataRelation dr in whereRelations)
			{
				for (int index = 0; index < dr.ChildColumns.Length; index ++)
				{
					if (whereText.Length > 0)
						whereText += " AND\n";

					whereText += "(" + GetTableName(dr.ChildTable.TableName) + ".";

					whereText += GetColumnName(dr.ChildTable.TableName, 
						dr.ChildColumns[index].ColumnName) + " = ";

					whereText += GetTableName(dr.ParentTable.TableName) + ".";
					whereText += GetColumnName(dr.ParentTable.TableName, 
						dr.ParentColumns[index].ColumnName) + ")";
				}
			}

			return whereText;
		}

		/// <summary>
		/// Conditions come from every criteria table, not only from those joined to the current
		/// statement's table; each column's group is ANDed with the others.
		/// </summary>
		private string GetWhereConditionsText(ArrayList tables)
		{
			string whereText = "";
			string condition;

			foreach (DataTable dt in tables)
			{
				foreach (DataColumn dc in dt.Columns)
				{
					condition = GenerateColumnCondition(dt, dc);

					if (condition.Length > 0)
					{
						if (whereText.Length > 0)
							whereText += " AND\n";
						whereText += condition;
					}
				}
			}

			return whereText;
		}

		/// <summary>
		/// Non-null values of one column across all rows are ORed, and duplicates are dropped by
		/// comparing the built condition text; more than one value wraps the group in parentheses.
		/// The OR check tests Length &gt; 1 rather than &gt; 0 because the group may already start
		/// with "(". Example: values Ann and "LIKE bo" give ((T.Name = 'Ann') OR (T.Name LIKE
		/// '%bo%')), with a line break after OR.
		/// </summary>
		private string GenerateColumnCondition(DataTable dt, DataColumn dc)
		{
			if (dc.Expression != null && dc.Expression.Length > 0)
			{
				return "";
			}

			int valuesNumber = 0;
			foreach (DataRow dr in dt.Rows)
			{
				if (dr[dc] != DBNull.Value)
				{
					valuesNumber++;
				}
			}
			
			if (valuesNumber == 0)
				return "";

			String condition = "";
			string sCondition = "";
			ArrayList conditions = new ArrayList();
			String stringValue;

			if (valuesNumber > 1)
				condition += "(";

			foreach (DataRow dr in dt.Rows)
			{
				if (dr[dc] != DBNull.Value)
				{
					if (dc.DataType.ToString() == "System.String")
					{
						stringValue = dr[dc].ToString();
						// A value starting with "LIKE " or "like " becomes a LIKE filter, while
						// mixed case is not recognised; Replace strips every occurrence of those
						// words, not only the prefix. A pattern with no leading or trailing % is
						// wrapped, so "LIKE bo" gives '%bo%' while "LIKE bo%" stays 'bo%'.
						if (stringValue.StartsWith("LIKE ") || stringValue.StartsWith("like "))
						{
							stringValue = stringValue.Replace("LIKE ", "");
							stringValue = stringValue.Replace("like ", "");
							stringValue = stringValue.Trim();

							if (!stringValue.StartsWith("%") && !stringValue.EndsWith("%"))
								stringValue = '%' + stringValue + '%';
				
							sCondition = "(" + GetTableName(dt.TableName) + "." +
								GetColumnName(dt.TableName, dc.ColumnName) + " LIKE '" + EscapeLiteral(stringValue) + "')";
						
							if (conditions.Contains(sCondition) == false)
							{
								if (condition.Length > 1)
									condition += " OR\n";
								condition += sCondition;
								conditions.Add(sCondition);
							}
						}
						else
						{
							sCondition = "(" + GetTableName(dt.TableName) + "." +
								GetColumnName(dt.TableName, dc.ColumnName) + " = '" + EscapeLiteral(stringValue) + "')";
						
							if (conditions.Contains(sCondition) == false)
							{
								if (condition.Length > 1)
									condition += " OR\n";
								condition += sCondition;
								conditions.Add(sCondition);
							}
						}
					}
					else if (dc.DataType.ToString() == "System.Char")
					{
						sCondition = "(" + GetTableName(dt.TableName) + "." +
							GetColumnName(dt.TableName, dc.ColumnName) + " = '" + EscapeLiteral(dr[dc].ToString()) + "')";

						if (conditions.Contains(sCondition) == false)
						{
							if (condition.Length > 1)
								condition += " OR\n";
							condition += sCondition;
							conditions.Add(sCondition);
						}
					}
					else if (dc.DataType.ToString() == "System.DateTime")
					{
						// A date matches the whole day: the column must be on or after that day
						// and before the next, printed as month-day-year without zero padding, and
						// the criterion's time of day is dropped.
						DateTime dtValue = Convert.ToDateTime(dr[dc]);
						DateTime dtNextValue = dtValue.AddDays(+1);
						string dateValue = dtValue.Month + "-" + dtValue.Day + "-" + dtValue.Year;
						string nextDateValue = dtNextValue.Month + "-" + dtNextValue.Day + "-" + dtNextValue.Year;
						string columnName = GetTableName(dt.TableName) + "." +
							GetColumnName(dt.TableName, dc.ColumnName);

						sCondition = "(" + columnName + " >= '" + dateValue + "' AND " + columnName + " < '" + nextDateValue + "')";

						if (conditions.Contains(sCondition) == false)
						{
							if (condition.Length > 1)
								condition += " OR\n";
							condition += sCondition;
							conditions.Add(sCondition);
						}
					}
					else
					{
						// Remaining types, numbers and Boolean among them, go through
						// FormatValueLiteral.
						sCondition = "(" + GetTableName(dt.TableName) + "." +
							GetColumnName(dt.TableName, dc.ColumnName) + " = " + FormatValueLiteral(dr[dc]) + ")";

						if (conditions.Contains(sCondition) == false)
						{
							if (condition.Length > 1)
								condition += " OR\n";
							condition += sCondition;
							conditions.Add(sCondition);
						}
					}
				}
			}

			if (valuesNumber > 1)
				condition += ")";

			return condition;
		}

		public String GenerateQuery(DataSet ds)
		{
			// The mapping was loaded for the constructor's DataSet type, so another type would be
			// resolved against the wrong entries.
			if (existsMappingData && (dataSetName != GetDataSetTypeName(ds)))
				throw new Exception("El tipo " + GetDataSetTypeName(ds) + " no se corresponde con el tipo " + dataSetName + " que se va a utilizar para el mapeo de tablas y columnas.");

			string query = ""; 

			// Computed once; every statement is filtered by all criteria tables.
			ArrayList tables = GetTablesWithQueryData(ds);

			foreach (DataTable dt in ds.Tables)
			{
				if (GetTableName(dt.TableName) == "<none>")
				{
					continue;
				}

				if (query.Length > 0)
					query += '\n';

				ArrayList whereRelations = new ArrayList();
				ArrayList fromTables = new ArrayList();

				// The selected table is added first so that FROM starts with it.
				fromTables.Add(dt);
				
				foreach (DataTable table in tables)
				{
					if (table == dt)
						continue;

					// An ancestor or descendant is joined along the direct path. Otherwise both
					// tables are joined up to their nearest common ancestor; a table with no
					// common ancestor is only listed in FROM.
					if (IsChildrenTable(dt, table))
						AddRelationsPath(dt, table, ref whereRelations, ref fromTables);
					else if (IsChildrenTable(table, dt))
						AddRelationsPath(table, dt, ref whereRelations, ref fromTables);
					else
					{
						DataTable commonParent = GetCommonParentTable(dt, table);
						// Without a shared ancestor, the table is listed in FROM with no join
						// condition for it.
						if (commonParent == null)
						{
							if (fromTables.Contains(table) == false)
								fromTables.Add(table);
							continue;
						}
						AddRelationsPath(dt, commonParent, ref whereRelations, ref fromTables);
						AddRelationsPath(table, commonParent, ref whereRelations, ref fromTables);
					}
				}

				// Each statement selects only this table's columns; DISTINCT folds the repeated
				// rows that joins to several related rows produce.
				query += "SELECT DISTINCT " + GetSelectText(dt) + '\n';
				query += "FROM " + GetFromText(fromTables) + '\n';
				
				string relationsText = GetWhereRelationsText(whereRelations);
				string conditionsText = GetWhereConditionsText(tables);

				// WHERE is written only when there are joins or conditions; joins come first, then
				// conditions, linked by AND.
				if (relationsText.Length > 0 || conditionsText.Length > 0)
				{
					query += "WHERE ";
					query += relationsText;

					if (relationsText.Length > 0 && conditionsText.Length > 0)
						query += " AND\n";
					query += conditionsText;
					query += '\n';
				}
			}

			return query;
			
		}
	}	
}

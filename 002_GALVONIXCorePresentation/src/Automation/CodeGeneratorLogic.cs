/*
 * Creates or deletes, for each chosen database table, a set of generated artifacts: a typed
 * DataSet, six stored procedures, a data access interface and class, entries in a DataAccessors
 * class and in config files, a service class, two forms and a DataSet mapping record. The public
 * Generate and Remove take table IDs. For each one, a private overload finds the entity name in
 * the supplied DataSourceSchema and stores the table and entity in fields. It then runs every step
 * whose flag is set in the components mask. All name properties and solution-item lookups read
 * those fields, so their values follow the table being processed. Each step has its own try/catch,
 * so a failing step adds a message and raises errorCount while later steps still run.
 */
using System;
using System.Data;

using GALVONIX.Core.Automation;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.DataQuery.Data;

namespace GALVONIX.Core.Presentation.Automation
{
	/// <summary>
	/// Generate and Remove overwrite the table and entity fields for each table. After a call
	/// returns, the name and item properties describe the last table processed.
	/// </summary>
	public class CodeGeneratorLogic
	{
		/// <summary>
		/// Built in the constructor. It produces procedure text and code strings, and it creates
		/// and drops the stored procedures in the database.
		/// </summary>
		private SqlAutomationDA automationDA;
		/// <summary>
		/// Used only by the DataSet mapping register and remove steps.
		/// </summary>
		private QueryServices queryServices;
		/// <summary>
		/// Must contain a "DBTables" table (TableID, EntityName) and a "Columns" table (TableID,
		/// BaseColumnName, ColumnName, Caption). The lookups below filter on these column names.
		/// </summary>
		private DataSourceSchema dataSourceSchema;
		/// <summary>
		/// Bit mask of the steps to run. A step runs only when every bit of its flag is set in this
		/// value.
		/// </summary>
		private CodeComponent components;
		/// <summary>
		/// Filled by Generate for each table and then passed to every generator. Remove does not
		/// refresh it, and its steps do not read it.
		/// </summary>
		private DataTable dtColumnsInfo = null;

		/// <summary>
		/// Supplied by the constructor. It becomes the middle part of project, procedure and
		/// DataAccessors names.
		/// </summary>
		private string moduleName = "";
		private string tableName = "";
		private string entityName = "";

		/// <summary>
		/// Set to zero at the start of each public Generate or Remove call. It is raised once per
		/// failed lookup and once per failed step, and reported at the end.
		/// </summary>
		private int errorCount;

		/// <summary>
		/// Only stores its arguments and creates the helper services. No table or entity is known
		/// until Generate or Remove runs.
		/// </summary>
		public CodeGeneratorLogic(DataSourceSchema dataSourceSchema, CodeComponent components, string module)
		{
			this.automationDA = new SqlAutomationDA();
			this.queryServices = new QueryServices();
			this.dataSourceSchema = dataSourceSchema;
			this.components = components;
			this.moduleName = module;
		}


		#region Propiedades

		/// <summary>
		/// Falls back to "GALVONIX" when the setting is missing or empty. The procedure names below
		/// always use the fixed "GALVONIX_" prefix, whatever this setting says.
		/// </summary>
		public static string ProjectPrefixName
		{
			get
			{
				// Convert.ToString turns a null setting into an empty string, so a missing key and
				// an empty value both reach the fallback.
				string projectPrefixName = Convert.ToString(ConfigurationManager.GetValue("ProjectPrefixName"));
				if(String.IsNullOrEmpty(projectPrefixName))
					return "GALVONIX";
				else
					return projectPrefixName;
			}
		}

		/// <summary>
		/// The private Generate and Remove overloads overwrite this value with each table they
		/// process.
		/// </summary>
		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		/// <summary>
		/// The private Generate and Remove overloads overwrite this value from the schema's
		/// EntityName column.
		/// </summary>
		public string EntityName
		{
			get { return entityName; }
			set { entityName = value; }
		}

		#region Nombres

		/// <summary>
		/// Changing this after construction changes every project name, procedure name and
		/// DataAccessors name derived from it.
		/// </summary>
		public string ModuleName
		{
			get { return moduleName; }
			set { moduleName = value; }
		}

		/// <summary>
		/// Entity "Pedido" gives "PedidoData". The DataSet lookups search for this name plus
		/// ".xsd".
		/// </summary>
		public string DataSetName
		{
			get { return entityName + "Data"; }
		}

		/// <summary>
		/// With the prefix "GALVONIX" and module "Ventas", this gives "GALVONIX.Ventas.Common".
		/// CommonProject compares it for exact equality with top-level project names.
		/// </summary>
		public string CommonProjectName
		{
			get
			{
				return String.Format("{0}.{1}.{2}", ProjectPrefixName, moduleName, "Common");
			}
		}

		public string DataAccessProjectName
		{
			get
			{
				return String.Format("{0}.{1}.{2}", ProjectPrefixName, moduleName, "DataAccess");
			}
		}

		public string ServicesProjectName
		{
			get
			{
				return String.Format("{0}.{1}.{2}", ProjectPrefixName, moduleName, "Services");
			}
		}

		public string PresentationProjectName
		{
			get
			{
				return String.Format("{0}.{1}.{2}", ProjectPrefixName, moduleName, "Presentation");
			}
		}

		/// <summary>
		/// With module "Ventas" and entity "Pedido", this gives "GALVONIX_Ventas_Pedido_select".
		/// The other procedure names differ only in their suffix.
		/// </summary>
		public string SelectProcedureName
		{
			get { return "GALVONIX_" + moduleName + "_" + entityName +"_select"; }
		}

		public string SelectByIDProcedureName
		{
			get { return "GALVONIX_" + moduleName + "_" + entityName +"_select_ByID"; }
		}

		public string InsertProcedureName
		{
			get { return "GALVONIX_" + moduleName + "_" + entityName  +"_insert"; }
		}

		public string UpdateProcedureName
		{
			get { return "GALVONIX_" + moduleName + "_" + entityName  +"_update"; }
		}

		public string DeleteProcedureName
		{
			get { return "GALVONIX_" + moduleName + "_" + entityName + "_delete"; }
		}

		public string DeleteByIDProcedureName
		{
			get { return "GALVONIX_" + moduleName + "_" + entityName +"_delete_ByID"; }
		}

		/// <summary>
		/// Entity "Pedido" gives "IPedidoDA". The interface lookups add ".cs" to it.
		/// </summary>
		public string InterfaceName
		{
			get { return "I" + entityName + "DA"; }
		}

		/// <summary>
		/// Walks the solution tree on every read. It throws when the Common project or its DataSets
		/// folder cannot be found. It then gives a value such as "GALVONIX.Ventas.Common.DataSets".
		/// </summary>
		public string DataSetNamespace
		{
			get { return CommonProject.Name + "." + DataSetContainer.Name; }
		}

		/// <summary>
		/// Entity "Pedido" gives "SqlPedidoDA", and the accessor file is searched for as
		/// "SqlPedidoDA.cs" inside the Sql folder.
		/// </summary>
		public string DataAccessorName
		{
			get { return "Sql" + entityName + "DA"; }
		}

		/// <summary>
		/// Module "Ventas" gives "VentasDAS". This is both the file name (plus ".cs") and the class
		/// name that DataAccessorsClass looks for.
		/// </summary>
		public string DataAccessorsName
		{
			get { return moduleName + "DAS"; }
		}

		public string ServiceName
		{
			get { return entityName + "Services"; }
		}

		public string GridFormName
		{
			get { return entityName + "GridForm"; }
		}

		public string PropertiesFormName
		{
			get { return entityName + "PropertiesForm"; }
		}
		#endregion

		#region Proyectos

		/// <summary>
		/// Searches only the direct children of the solution root and rebuilds the search on every
		/// access. It throws instead of returning null, so callers never receive a missing project.
		/// The next three project properties behave the same way.
		/// </summary>
		public SolutionItem CommonProject
		{
			get
			{
				foreach(SolutionItem childItem in SolutionItem.GetRootItem().Childrens)
				{
					if(childItem.Name == CommonProjectName)
						return childItem;
				}
				throw new Exception("No ha sido posible localizar el proyecto Common.");
			}
		}

		public SolutionItem DataAccessProject
		{
			get
			{
				foreach(SolutionItem childItem in SolutionItem.GetRootItem().Childrens)
				{
					if(childItem.Name == DataAccessProjectName)
						return childItem;
				}
				throw new Exception("No ha sido posible localizar el proyecto DataAccess.");
			}
		}

		public SolutionItem ServicesProject
		{
			get
			{
				foreach(SolutionItem childItem in SolutionItem.GetRootItem().Childrens)
				{
					if(childItem.Name == ServicesProjectName)
						return childItem;
				}
				throw new Exception("No ha sido posible localizar el proyecto de Servicios.");
			}
		}

		public SolutionItem PresentationProject
		{
			get
			{
				foreach(SolutionItem childItem in SolutionItem.GetRootItem().Childrens)
				{
					if(childItem.Name == PresentationProjectName)
						return childItem;
				}
				throw new Exception("No ha sido posible localizar el proyecto de Presentación.");
			}
		}
		#endregion

		#region Carpetas

		/// <summary>
		/// The DataSets folder must be a folder item directly under the Common project. A file with
		/// that name, or a nested folder, does not match.
		/// </summary>
		public SolutionItem DataSetContainer
		{
			get
			{
				foreach(SolutionItem childItem in CommonProject.Childrens)
				{
					if(childItem.Type == SolutionItemType.ItemFolder && childItem.Name == "DataSets")
						return childItem;
				}
				throw new Exception("No ha sido posible localizar la carpeta que contiene a los DataSets");
			}
		}

		/// <summary>
		/// Looks only one level into the DataAccess project, for a folder named exactly "Sql".
		/// </summary>
		public SolutionItem DataAccessorContainer
		{
			get
			{
				foreach(SolutionItem childItem in DataAccessProject.Childrens)
				{
					if(childItem.Type == SolutionItemType.ItemFolder && childItem.Name == "Sql")
						return childItem;
				}
				throw new Exception("No ha sido posible localizar la carpeta que contiene a los Sql DataAccessors");
			}
		}

		/// <summary>
		/// Two levels are searched. First the "&lt;module&gt;DAS.cs" code file directly in the
		/// DataAccess project, then a class item of the same name inside that file. The property
		/// throws if either is missing.
		/// </summary>
		public SolutionItem DataAccessorsClass
		{
			get
			{
				foreach(SolutionItem childItem in DataAccessProject.Childrens)
				{
					if(childItem.Type == SolutionItemType.ItemCode && childItem.Name == DataAccessorsName + ".cs")
					{
						foreach(SolutionItem codeItem in childItem.Childrens)
						{
							if(codeItem.Type == SolutionItemType.CodeClass && codeItem.Name == DataAccessorsName)
								return codeItem;
						}
					}
				}
				throw new Exception("No ha sido posible localizar la clase DataAccessors");
			}
		}

		/// <summary>
		/// Collects config items from the top level of every project under the root. Config files
		/// inside subfolders are not found. It never returns an empty array, because zero matches
		/// throws.
		/// </summary>
		public SolutionItem[] ConfigFiles
		{
			get
			{
				int numConfigFiles = 0;
				// First pass: only counts the matches so the array can be given its exact size.
				foreach(SolutionItem rootChildItem in SolutionItem.GetRootItem().Childrens)
				{
					foreach(SolutionItem childItem in rootChildItem.Childrens)
						if(childItem.Type == SolutionItemType.ItemConfig)
							numConfigFiles++;
				}

				if(numConfigFiles == 0)
					throw new Exception("No es posible localizar ningún fichero de configuración.");

				SolutionItem[] configFiles = new SolutionItem[numConfigFiles];

				// The counter is reused as the write index for the second pass. Both passes use
				// the same test, so the count and the fill agree.
				numConfigFiles = 0;
				foreach(SolutionItem rootChildItem in SolutionItem.GetRootItem().Childrens)
				{
					foreach(SolutionItem childItem in rootChildItem.Childrens)
						if(childItem.Type == SolutionItemType.ItemConfig)
						{
							configFiles[numConfigFiles] = childItem;
							numConfigFiles++;
						}
				}
			
				return configFiles;
			}
		}
		#endregion

		#region Fichepos

		/// <summary>
		/// Uses the same search as DataSetItemExists. This one throws when the file is absent,
		/// while the other returns false. Both throw if the DataSets folder itself is missing.
		/// </summary>
		public SolutionItem DataSetItem
		{
			get
			{
				foreach(SolutionItem childItem in DataSetContainer.Childrens)
				{
					if(childItem.Name == DataSetName + ".xsd")
						return childItem;
				}
				throw new Exception("El dataset " + DataSetName + " no existe.");
			}
		}

		public bool DataSetItemExists
		{
			get
			{
				foreach(SolutionItem childItem in DataSetContainer.Childrens)
				{
					if(childItem.Name == DataSetName + ".xsd")
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// The interface file is searched for at the top level of the DataAccess project, not in
		/// the Sql folder where the accessor class lives.
		/// </summary>
		public SolutionItem InterfaceItem
		{
			get
			{
				foreach(SolutionItem childItem in DataAccessProject.Childrens)
				{
					if(childItem.Name == InterfaceName + ".cs")
						return childItem;
				}
				throw new Exception("La interface " + InterfaceName + " no existe.");
			}
		}

		/// <summary>
		/// Removes and Generate test this first, so the throwing InterfaceItem getter is reached
		/// only when the file exists.
		/// </summary>
		public bool InterfaceItemExists
		{
			get
			{
				foreach(SolutionItem childItem in DataAccessProject.Childrens)
				{
					if(childItem.Name == InterfaceName + ".cs")
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Searches inside the Sql folder, so it throws if that folder is missing, even before the
		/// file name is compared.
		/// </summary>
		public SolutionItem DataAccessorItem
		{
			get
			{
				foreach(SolutionItem childItem in DataAccessorContainer.Childrens)
				{
					if(childItem.Name == DataAccessorName + ".cs")
						return childItem;
				}
				throw new Exception("El dataAccessor " + DataAccessorName + " no existe.");
			}
		}

		public bool DataAccessorItemExists
		{
			get
			{
				foreach(SolutionItem childItem in DataAccessorContainer.Childrens)
				{
					if(childItem.Name == DataAccessorName + ".cs")
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Searches only the top level of the Services project for "&lt;entity&gt;Services.cs".
		/// </summary>
		public SolutionItem ServiceItem
		{
			get
			{
				foreach(SolutionItem childItem in ServicesProject.Childrens)
				{
					if(childItem.Name == ServiceName + ".cs")
						return childItem;
				}
				throw new Exception("El servicio " + ServiceName + " no existe.");
			}
		}

		public bool ServiceItemExists
		{
			get
			{
				foreach(SolutionItem childItem in ServicesProject.Childrens)
				{
					if(childItem.Name == ServiceName + ".cs")
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// The grid form and the properties form are both searched for at the top level of the
		/// Presentation project.
		/// </summary>
		public SolutionItem GridFormItem
		{
			get
			{
				foreach(SolutionItem childItem in PresentationProject.Childrens)
				{
					if(childItem.Name == GridFormName + ".cs")
						return childItem;
				}
				throw new Exception("La ventana grid " + GridFormName + " no existe.");
			}
		}

		public bool GridFormItemExists
		{
			get
			{
				foreach(SolutionItem childItem in PresentationProject.Childrens)
				{
					if(childItem.Name == GridFormName + ".cs")
						return true;
				}
				return false;
			}
		}

		public SolutionItem PropertiesFormItem
		{
			get
			{
				foreach(SolutionItem childItem in PresentationProject.Childrens)
				{
					if(childItem.Name == PropertiesFormName + ".cs")
						return childItem;
				}
				throw new Exception("La ventana de Propiedades " + PropertiesFormName + " no existe.");
			}
		}

		public bool PropertiesFormItemExists
		{
			get
			{
				foreach(SolutionItem childItem in PresentationProject.Childrens)
				{
					if(childItem.Name == PropertiesFormName + ".cs")
						return true;
				}
				return false;
			}
		}
		#endregion
		
		#endregion

		#region Métodos Públicos

		/// <summary>
		/// A null array throws at the foreach. An empty array gives only the footer with "0
		/// errores". Each table's report is followed by a line break.
		/// </summary>
		public string Generate(string[] tables)
		{
			errorCount = 0;
			string result = "";
			foreach(string tableName in tables)
			{
				result += Generate(tableName);
				result += "\r\n";
			}

			result += "-------------- Done --------------";
			result += "\r\n" + errorCount.ToString();
			// Only a count of exactly 1 uses the singular word. Zero, 2 or more use the plural, so
			// three failures end with "3 errores".
			if(errorCount == 1)
				result += " error";
			else
				result += " errores";
		
			return result;
		}

		/// <summary>
		/// Same report format and error counting as Generate, but it runs the private Remove for
		/// each table.
		/// </summary>
		public string Remove(string[] tables)
		{
			errorCount = 0;
			string result = "";
			foreach(string tableName in tables)
			{
				result += Remove(tableName);
				result += "\r\n";
			}

			result += "-------------- Done --------------";
			result += "\r\n" + errorCount.ToString();
			if(errorCount == 1)
				result += " error";
			else
				result += " errores";
		
			return result;
		}
		#endregion		

		#region Métodos Privados

		/// <summary>
		/// Sets the shared table and entity fields, rewrites the column info, and then runs the
		/// selected steps in a fixed order. The order comes from this code, not from the flag
		/// values.
		/// </summary>
		private string Generate(string table)
		{
			string result = "";

			tableName = table;

			result += "----------------------------------\r\n";
			result += "Tabla " + tableName + "\r\n";

			// Zero matches, or more than one, count as a single error, and every step for this
			// table is skipped.
			DataRow[] rows = dataSourceSchema.Tables["DBTables"].Select("TableID = '" + tableName + "'");
			if(rows.Length != 1)
			{
				result += "Error -- No se ha podido localizar la entidad\r\n";
				errorCount++;
				return result;
			}
			else
			{
				// Every procedure, file and class name for this table comes from this entity name.
				// With module "Ventas" and entity "Cliente", the select procedure is
				// "GALVONIX_Ventas_Cliente_select" and the dataset is "ClienteData".
				entityName = rows[0]["EntityName"].ToString();

				result += "Entidad " + entityName + "\r\n";
				result += "----------------------------------\r\n";
			}

			// Column metadata comes from the live database. ColumnName is made writable so the
			// loop below can replace it with the schema's ColumnName.
			dtColumnsInfo = automationDA.GetDbColumnsInfo(tableName);
			dtColumnsInfo.Columns["ColumnName"].ReadOnly = false;

			foreach(DataRow dtColumnsRow in dtColumnsInfo.Rows)
			{
				// Each database column must match exactly one schema row by BaseColumnName. The
				// first column that does not match ends this table before any step runs. Columns
				// already renamed keep their new names.
				rows = dataSourceSchema.Tables["Columns"].Select("TableID = '" + tableName + "' AND BaseColumnName = '" + dtColumnsRow["BaseColumnName"].ToString() + "'");
				if(rows.Length != 1)
				{
					result += "Error - No se ha podido localizar la columna " + dtColumnsRow["BaseColumnName"].ToString() + "\r\n";
					errorCount++;
					return result;
				}
				else
				{
					// From here on, dtColumnsInfo carries the schema's column names, and every
					// generator below receives it in that form.
					dtColumnsRow["ColumnName"] = rows[0]["ColumnName"].ToString();
				}
			}

			// With components set to DataSet plus Interface, only this branch and the Interface
			// branch run. Every other flag test below is false.
			if((int)CodeComponent.DataSet == ((int)components & (int)CodeComponent.DataSet))
			{
				try
				{
					this.GenerateDataSet();
					result += "DataSet creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo generar el DataSet\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			// The six procedure steps run before the interface and accessor steps. None of them
			// checks for an existing procedure here, so what happens on a duplicate depends on
			// CreateStoredProcedure.
			if((int)CodeComponent.SelectProcedure == ((int)components & (int)CodeComponent.SelectProcedure))
			{
				try
				{
					GenerateSelectProcedure();
					result += "Procedimiento Select creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el procedimiento Select\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.InsertProcedure == ((int)components & (int)CodeComponent.InsertProcedure))
			{
				try
				{
					GenerateInsertProcedure();
					result += "Procedimiento Insert creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el procedimiento Insert\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.UpdateProcedure == ((int)components & (int)CodeComponent.UpdateProcedure))
			{
				try
				{
					GenerateUpdateProcedure();
					result += "Procedimiento Update creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el procedimiento Update\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.DeleteProcedure == ((int)components & (int)CodeComponent.DeleteProcedure))
			{
				try
				{
					GenerateDeleteProcedure();
					result += "Procedimiento Delete creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el procedimiento Delete\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.SelectByIDProcedure == ((int)components & (int)CodeComponent.SelectByIDProcedure))
			{
				try
				{
					GenerateSelectByIDProcedure();
					result += "Procedimiento SelectByID creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el procedimiento SelectByID\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.DeleteByIDProcedure == ((int)components & (int)CodeComponent.DeleteByIDProcedure))
			{
				try
				{
					GenerateDeleteByIDProcedure();
					result += "Procedimiento DeleteByID creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el procedimiento DeleteByID\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.Interface == ((int)components & (int)CodeComponent.Interface))
			{
				try
				{
					GenerateInterface();
					result += "Interface DataAccessor creada con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear la Interface DataAccessor\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.DataAccessor == ((int)components & (int)CodeComponent.DataAccessor))
			{
				try
				{
					GenerateDataAccessor();
					result += "DataAccessor creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el DataAccessor\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			// Both registration steps run after the accessor file step, but they do not depend on
			// its success. Each one is attempted whenever its own flag is set.
			if((int)CodeComponent.RegisterInDataAccessors == ((int)components & (int)CodeComponent.RegisterInDataAccessors))
			{
				try
				{
					RegisterInDataAccessors();
					result += "Registro en DataAccessors con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo registrar en DataAccessors\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.RegisterInConfigFile == ((int)components & (int)CodeComponent.RegisterInConfigFile))
			{
				try
				{
					RegisterInConfigFile();
					result += "Registro en ficheros de configuración con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo registrar en ficheros de configuración\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.Service == ((int)components & (int)CodeComponent.Service))
			{
				try
				{
					GenerateService();
					result += "Servicio creado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear el Servicio\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.GridForm == ((int)components & (int)CodeComponent.GridForm))
			{
				try
				{
					GenerateGridForm();
					result += "Ventana Grid creada con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear la ventana Grid\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.PropertiesForm == ((int)components & (int)CodeComponent.PropertiesForm))
			{
				try
				{
					GeneratePropertiesForm();
					result += "Ventana de Propiedades creada con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo crear la ventana de Propiedades\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			// The last step. It uses the same renamed dtColumnsInfo as the DataSet and procedure
			// steps.
			if((int)CodeComponent.RegisterInDataSetMappings == ((int)components & (int)CodeComponent.RegisterInDataSetMappings))
			{
				try
				{
					RegisterInDataSetMappings();
					result += "Registro en DataSetMappings con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo registrar en DataSetMappings\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			return result;
		}

		/// <summary>
		/// Refuses to overwrite an existing .xsd. It builds a DataTable from the renamed column
		/// info, copies captions from the schema, wraps the table in a DataSet named DataSetName,
		/// and adds that DataSet to the DataSets folder.
		/// </summary>
		private void GenerateDataSet()
		{
			if(DataSetItemExists)
				throw new Exception("El DataSet " + DataSetName + " ya existe.");

			DataTable table = automationDA.GetDataTableFromInfo(this.EntityName, dtColumnsInfo);
			foreach(DataColumn column in table.Columns)
			{
				// Matches on the schema's ColumnName, not on BaseColumnName, because the column
				// info was renamed before this step.
				DataRow[] rows = dataSourceSchema.Tables["Columns"].Select("TableID = '" + tableName + "' AND ColumnName = '" + column.ColumnName + "'");
				if(rows.Length != 1)
				{
					// A column with no schema row, or with several, keeps its default caption and
					// does not cause an error.
					continue;
				}
				else
				{
					column.Caption = rows[0]["Caption"].ToString();
				}
			}

			DataSet dataSet = new DataSet(DataSetName);
			dataSet.Tables.Add(table);
			DataSetContainer.AddDataSet(dataSet);
		}

		/// <summary>
		/// Builds the procedure text from the table name and column info, then creates it under the
		/// same name that appears in that text. The other five procedure generators follow this
		/// pattern.
		/// </summary>
		private void GenerateSelectProcedure()
		{
			string selectProcedureCode = automationDA.GetSelectProcedure(SelectProcedureName, this.TableName, dtColumnsInfo);
			automationDA.CreateStoredProcedure(SelectProcedureName, selectProcedureCode);
		}

		private void GenerateInsertProcedure()
		{
			string insertProcedureCode = automationDA.GetInsertProcedure(InsertProcedureName, TableName, dtColumnsInfo);
			automationDA.CreateStoredProcedure(InsertProcedureName, insertProcedureCode);
		}

		private void GenerateUpdateProcedure()
		{
			string updateProcedureCode = automationDA.GetUpdateProcedure(UpdateProcedureName, TableName, dtColumnsInfo);
			automationDA.CreateStoredProcedure(UpdateProcedureName, updateProcedureCode);
		}

		private void GenerateDeleteProcedure()
		{
			string deleteProcedureCode = automationDA.GetDeleteProcedure(DeleteProcedureName, TableName, dtColumnsInfo);
			automationDA.CreateStoredProcedure(DeleteProcedureName, deleteProcedureCode);
		}

		private void GenerateSelectByIDProcedure()
		{
			string selectByIDProcedureCode = automationDA.GetSelectByIDProcedure(SelectByIDProcedureName, this.TableName, dtColumnsInfo);
			automationDA.CreateStoredProcedure(SelectByIDProcedureName, selectByIDProcedureCode);
		}

		private void GenerateDeleteByIDProcedure()
		{
			string deleteByIDProcedureCode = automationDA.GetDeleteByIDProcedure(DeleteByIDProcedureName, TableName, dtColumnsInfo);
			automationDA.CreateStoredProcedure(DeleteByIDProcedureName, deleteByIDProcedureCode);
		}

		/// <summary>
		/// Refuses if the interface file already exists. The new code item is added at the top
		/// level of the DataAccess project, where InterfaceItemExists looks.
		/// </summary>
		private void GenerateInterface()
		{
			if(InterfaceItemExists)
				throw new Exception("La Interface " + InterfaceName + " ya existe.");

			string code = automationDA.GetInterfaceCode(InterfaceName, EntityName, DataSetNamespace);

			DataAccessProject.AddCodeItem(InterfaceName, code);
		}

		private void GenerateDataAccessor()
		{
			if(DataAccessorItemExists)
				throw new Exception("El DataAccessor " + DataAccessorName + " ya existe.");

			// Only the select, insert, update and delete procedure names reach the accessor code.
			// The ByID procedure names are not passed.
			string code = automationDA.GetDataAccessorCode(DataAccessorName, EntityName, DataSetNamespace, SelectProcedureName, InsertProcedureName, UpdateProcedureName, DeleteProcedureName);

			DataAccessorContainer.AddCodeItem(DataAccessorName, code);
		}

		/// <summary>
		/// DataAccessorsClass repeats its solution search on each of its two reads here.
		/// </summary>
		private void RegisterInDataAccessors()
		{
			if(DataAccessorsClass.ExistsInDataAccessors(EntityName))
				throw new Exception("La entidad " + EntityName + " ya está registrada en la clase DataAccessors.");

			DataAccessorsClass.RegisterInDataAccessors(EntityName, this.DataAccessProjectName);
		}

		/// <summary>
		/// An entity already present in one config file does not stop registration in the others.
		/// The collected messages are thrown at the end, so the step reports an error even when
		/// some files were updated.
		/// </summary>
		private void RegisterInConfigFile()
		{
			string errorMsg = "";
			foreach(SolutionItem configItem in ConfigFiles)
			{
				if(configItem.ExistsInConfigFile(EntityName, DataAccessProjectName))
				{
					errorMsg += "La entidad " + EntityName + " ya está registrada en el fichero de configuración " + configItem.Name + "\r\n";
					continue;
				}
				
				configItem.RegisterInConfigFile(EntityName, DataAccessProjectName);
			}
			if(errorMsg.Length > 0) throw new Exception(errorMsg);
		}

		private void GenerateService()
		{
			if(ServiceItemExists)
				throw new Exception("El Servicio " + ServiceName + " ya existe.");

			// The namespace comes from the Services project, and DataAccessorsName is passed in so
			// the service code can refer to the module's DataAccessors class.
			string code = automationDA.GetBusinessServiceCode(ServiceName, ServicesProject.GetNewItemNamespace(), EntityName, this.DataSetNamespace, this.DataAccessorsName);

			ServicesProject.AddCodeItem(ServiceName, code);
		}

		private void GenerateGridForm()
		{
			if(GridFormItemExists)
				throw new Exception("La ventana Grid " + GridFormName + " ya existe.");

			// The grid form receives only its name, the Presentation project's namespace and the
			// entity name. It does not receive the column info.
			string code = automationDA.GetGridFormCode(GridFormName, PresentationProject.GetNewItemNamespace(), this.EntityName);

			PresentationProject.AddCodeItem(GridFormName, code);
		}

		private void GeneratePropertiesForm()
		{
			if(PropertiesFormItemExists)
				throw new Exception("La ventana de Propiedades " + PropertiesFormName + " ya existe.");

			string code = automationDA.GetPropertiesFormCode(PropertiesFormName, PresentationProject.GetNewItemNamespace(), EntityName);

			PresentationProject.AddCodeItem(PropertiesFormName, code);
		}

		/// <summary>
		/// Creates the mapping schema on first use. After that, a mapping already keyed by
		/// DataSetName makes the step fail instead of adding a second one.
		/// </summary>
		private void RegisterInDataSetMappings()
		{
			if(!queryServices.ExistsSchema())
				queryServices.CreateSchema();

			if(queryServices.ExistsDataSetMappingDataByID(DataSetName))
				throw new Exception("El DataSet " + DataSetName + " ya está registrada en DataSet Mappings.");

			queryServices.CreateDataSetMappingData(DataSetName, EntityName, this.TableName, dtColumnsInfo);
		}

		/// <summary>
		/// Mirrors the private Generate with the same entity lookup and the same step order. It
		/// skips the column-info load, because no removal step needs it.
		/// </summary>
		private string Remove(string table)
		{
			string result = "";

			tableName = table;

			result += "----------------------------------\r\n";
			result += "Tabla " + tableName + "\r\n";

			DataRow[] rows = dataSourceSchema.Tables["DBTables"].Select("TableID = '" + tableName + "'");
			if(rows.Length != 1)
			{
				result += "Error -- No se ha podido localizar la entidad\r\n";
				errorCount++;
				return result;
			}
			else
			{
				entityName = rows[0]["EntityName"].ToString();

				result += "Entidad " + entityName + "\r\n";
				result += "----------------------------------\r\n";
			}

			// Every flag test matches the one in Generate, so the same components mask selects the
			// matching removals.
			if((int)CodeComponent.DataSet == ((int)components & (int)CodeComponent.DataSet))
			{
				try
				{
					RemoveDataSet();
					result += "DataSet borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el DataSet\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.SelectProcedure == ((int)components & (int)CodeComponent.SelectProcedure))
			{
				try
				{
					RemoveSelectProcedure();
					result += "Procedimiento Select borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el procedimiento Select\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.InsertProcedure == ((int)components & (int)CodeComponent.InsertProcedure))
			{
				try
				{
					RemoveInsertProcedure();
					result += "Procedimiento Insert borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el procedimiento Insert\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.UpdateProcedure == ((int)components & (int)CodeComponent.UpdateProcedure))
			{
				try
				{
					RemoveUpdateProcedure();
					result += "Procedimiento Update borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el procedimiento Update\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.DeleteProcedure == ((int)components & (int)CodeComponent.DeleteProcedure))
			{
				try
				{
					RemoveDeleteProcedure();
					result += "Procedimiento Delete borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el procedimiento Delete\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.SelectByIDProcedure == ((int)components & (int)CodeComponent.SelectByIDProcedure))
			{
				try
				{
					RemoveSelectByIDProcedure();
					result += "Procedimiento SelectByID borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el procedimiento SelectByID\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.DeleteByIDProcedure == ((int)components & (int)CodeComponent.DeleteByIDProcedure))
			{
				try
				{
					RemoveDeleteByIDProcedure();
					result += "Procedimiento DeleteByID borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el procedimiento DeleteByID\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.Interface == ((int)components & (int)CodeComponent.Interface))
			{
				try
				{
					RemoveInterface();
					result += "Interface DataAccessor borrada con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar la Interface DataAccessor\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.DataAccessor == ((int)components & (int)CodeComponent.DataAccessor))
			{
				try
				{
					RemoveDataAccessor();
					result += "DataAccessor borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el DataAccessor\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.RegisterInDataAccessors == ((int)components & (int)CodeComponent.RegisterInDataAccessors))
			{
				try
				{
					RemoveInDataAccessors();
					result += "Registro en DataAccessors borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar registro en DataAccessors\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.RegisterInConfigFile == ((int)components & (int)CodeComponent.RegisterInConfigFile))
			{
				try
				{
					RemoveInConfigFile();
					result += "Registro en ficheros de configuración borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar registro en ficheros de configuración\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.Service == ((int)components & (int)CodeComponent.Service))
			{
				try
				{
					RemoveService();
					result += "Servicio borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar el Servicio\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.GridForm == ((int)components & (int)CodeComponent.GridForm))
			{
				try
				{
					RemoveGridForm();
					result += "Ventana Grid borrada con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar la ventana Grid\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.PropertiesForm == ((int)components & (int)CodeComponent.PropertiesForm))
			{
				try
				{
					RemovePropertiesForm();
					result += "Ventana de Propiedades borrada con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar la ventana de Propiedades\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			if((int)CodeComponent.RegisterInDataSetMappings == ((int)components & (int)CodeComponent.RegisterInDataSetMappings))
			{
				try
				{
					RemoveInDataSetMappings();
					result += "Registro en DataSetMappings borrado con éxito.\r\n";
				}
				catch(Exception ex)
				{
					result += "Error -- No se pudo borrar registro en DataSetMappings\r\n" + ex.Message + "\r\n";
					errorCount++;
				}
			}

			return result;
		}
		/// <summary>
		/// Each child item under the .xsd entry is removed first, and then the entry itself.
		/// DataSetItem is searched again for the second access.
		/// </summary>
		private void RemoveDataSet()
		{
			if(!DataSetItemExists)
				throw new Exception("El DataSet " + DataSetName + " no existe.");

			foreach(SolutionItem childItem in DataSetItem.Childrens)
			{
				childItem.RemoveCodeItem();
			}
			DataSetItem.RemoveCodeItem();
		}

		/// <summary>
		/// No existence check is made here. A missing procedure surfaces only if
		/// RemoveStoredProcedure throws, and the other five procedure removals behave the same way.
		/// </summary>
		private void RemoveSelectProcedure()
		{
			automationDA.RemoveStoredProcedure(SelectProcedureName);
		}

		private void RemoveInsertProcedure()
		{
			automationDA.RemoveStoredProcedure(InsertProcedureName);
		}

		private void RemoveUpdateProcedure()
		{
			automationDA.RemoveStoredProcedure(UpdateProcedureName);
		}

		private void RemoveDeleteProcedure()
		{
			automationDA.RemoveStoredProcedure(DeleteProcedureName);
		}

		private void RemoveSelectByIDProcedure()
		{
			automationDA.RemoveStoredProcedure(SelectByIDProcedureName);
		}

		private void RemoveDeleteByIDProcedure()
		{
			automationDA.RemoveStoredProcedure(DeleteByIDProcedureName);
		}

		/// <summary>
		/// Checks existence first so a clear message is reported, because the InterfaceItem getter
		/// would otherwise throw its own message.
		/// </summary>
		private void RemoveInterface()
		{
			if(!InterfaceItemExists)
				throw new Exception("La Interface " + InterfaceName + " no existe.");

			InterfaceItem.RemoveCodeItem();
		}

		private void RemoveDataAccessor()
		{
			if(!DataAccessorItemExists)
				throw new Exception("El DataAccessor " + DataAccessorName + " no existe.");

			DataAccessorItem.RemoveCodeItem();
		}

		/// <summary>
		/// Fails when the entity is not registered. This is the reverse of the duplicate check in
		/// RegisterInDataAccessors.
		/// </summary>
		private void RemoveInDataAccessors()
		{
			if(!DataAccessorsClass.ExistsInDataAccessors(EntityName))
				throw new Exception("La entidad " + EntityName + " no está registrada en la clase DataAccessors.");

			DataAccessorsClass.RemoveInDataAccessors(EntityName);
		}

		/// <summary>
		/// Files that lack the entity are reported but do not stop removal from the other files.
		/// The step still counts as one error if any file lacked the entry.
		/// </summary>
		private void RemoveInConfigFile()
		{
			string errorMsg = "";
			foreach(SolutionItem configItem in ConfigFiles)
			{
				if(!configItem.ExistsInConfigFile(EntityName, DataAccessProjectName))
				{
					errorMsg += "La entidad " + EntityName + " no está registrada en el fichero de configuración " + configItem.Name + "\r\n";
					continue;
				}
				
				configItem.RemoveInConfigFile(EntityName, DataAccessProjectName);
			}
			if(errorMsg.Length > 0) throw new Exception(errorMsg);
		}

		/// <summary>
		/// Checks existence first, then removes the service code item found at the top level of the
		/// Services project.
		/// </summary>
		private void RemoveService()
		{
			if(!ServiceItemExists)
				throw new Exception("El Servicio " + ServiceName + " no existe.");

			ServiceItem.RemoveCodeItem();
		}

		private void RemoveGridForm()
		{
			if(!GridFormItemExists)
				throw new Exception("La ventana Grid " + GridFormName + " no existe.");

			GridFormItem.RemoveCodeItem();
		}

		private void RemovePropertiesForm()
		{
			if(!PropertiesFormItemExists)
				throw new Exception("La ventana de Propiedades " + PropertiesFormName + " no existe.");

			PropertiesFormItem.RemoveCodeItem();
		}

		/// <summary>
		/// Unlike registration, this does not create the mapping schema first. It only checks for a
		/// mapping keyed by DataSetName and deletes it.
		/// </summary>
		private void RemoveInDataSetMappings()
		{
			if(!queryServices.ExistsDataSetMappingDataByID(DataSetName))
				throw new Exception("El DataSet " + DataSetName + " no está registrada en DataSet Mappings.");

			queryServices.DeleteDataSetMappingDataByID(DataSetName);
		}
		#endregion
	}
}

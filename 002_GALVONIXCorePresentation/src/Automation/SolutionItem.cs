/*
 * Wraps Visual Studio automation objects (the solution, its projects, project items and code-model
 * elements) in one node type, so callers can walk the tree and edit it. Each constructor stores
 * the EnvDTE object and classifies it into a SolutionItemType, and Childrens uses that type to
 * choose which EnvDTE collection to expand. GetRootItem attaches to a running IDE to get the top
 * node, and callers descend through Childrens from there. Type-gated operations add DataSet
 * schemas and code files, remove files, add or remove data-accessor members in a class, and edit
 * data-accessor entries in a .config file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using EnvDTE;
using System.Runtime.InteropServices;

using GALVONIX.Core.Configuration;
using ConfigurationManager = GALVONIX.Core.Configuration.ConfigurationManager;

namespace GALVONIX.Core.Presentation.Automation
{
	public class SolutionItem
	{
		/// <summary>
		/// Set once by a constructor; GetChildrens and every type-gated operation branch on it.
		/// </summary>
		private SolutionItemType type;
		private string name;
		/// <summary>
		/// The wrapped EnvDTE object (Solution, Project, ProjectItem or CodeElement); its runtime
		/// type must agree with the type field, because the cast in each method depends on it.
		/// </summary>
		private object item;
		/// <summary>
		/// Stays Unknown unless the CodeElement constructor finds a private, protected or
		/// project-level member.
		/// </summary>
		private SolutionItemAccessType access = SolutionItemAccessType.Unknown;

		#region Constructors

		public SolutionItem(Solution solution)
		{
			this.item = solution;
			this.type = SolutionItemType.Solution;

			// The solution name is the last path segment with its final extension removed, e.g.
			// "C:\\src\\Shop.sln" gives "Shop.sln", split on '.', and then the second-to-last
			// piece "Shop".
			string solutionName = solution.FullName;
			string[] solutionNameFrag = solutionName.Split('\\');

			string prjName = solutionNameFrag[solutionNameFrag.Length - 1];
			string[] prjNameFrag = prjName.Split('.');

			this.name = prjNameFrag[prjNameFrag.Length - 2];
		}

		public SolutionItem(Project project)
		{
			this.item = project;
			this.name = project.Name;

			// Only the first GUID gives ProjectSolutionItems; the second case and the default both
			// give Project, so any other project kind is still treated as an ordinary project.
			switch (project.Kind)
			{
				case "{66A26720-8FB5-11D2-AA7E-00C04F688DDE}":
					this.type = SolutionItemType.ProjectSolutionItems;
					break;
				case "{96410B9F-3542-4A14-877F-BC7227B51D3B}":
					this.type = SolutionItemType.Project;
					break;
				default:
					this.type = SolutionItemType.Project;
					break;
			}
		}

		public SolutionItem(ProjectItem projectItem)
		{
			this.item = projectItem;
			this.name = projectItem.Name;

			// The first GUID marks a folder and the second a file; only files are further
			// classified by extension, and any other kind becomes a generic Item.
			switch (projectItem.Kind)
			{
				case "{6BB5F8EF-4483-11D3-8BCF-00C04F8EC28C}":
					this.type = SolutionItemType.ItemFolder;
					break;
				case "{6BB5F8EE-4483-11D3-8BCF-00C04F8EC28C}":
					string filename = Path.GetExtension(projectItem.Name);
					// The comparison is case-sensitive, so "Form1.CS" falls to the default and
					// becomes Item, which GetChildrens does not expand into code elements.
					switch (filename)
					{
						case ".config":
							this.type = SolutionItemType.ItemConfig;
							break;
						case ".xsd":
							this.type = SolutionItemType.ItemDataSet;
							break;
						case ".ico":
							this.type = SolutionItemType.ItemIcon;
							break;
						case ".bmp":
							this.type = SolutionItemType.ItemBitmap;
							break;
						case ".cs":
							this.type = SolutionItemType.ItemCode;
							break;
						default:
							this.type = SolutionItemType.Item;
							break;
					}

					break;

				default:
					this.type = SolutionItemType.Item;
					break;
			}
		}

		public SolutionItem(CodeElement codeElement)
		{
			// Public members and every non-member element keep Unknown, since only private,
			// protected and project access are mapped below.
			this.access = SolutionItemAccessType.Unknown;
			this.item = codeElement;
			this.name = codeElement.Name;

			switch (codeElement.Kind)
			{
				case vsCMElement.vsCMElementNamespace:
					// Namespaces use the fully qualified name, e.g. "A.B", instead of the short
					// name.
					this.name = codeElement.FullName;
					this.type = SolutionItemType.CodeNamespace;
					break;
				case vsCMElement.vsCMElementClass:
					this.type = SolutionItemType.CodeClass;
					break;
				case vsCMElement.vsCMElementInterface:
					this.type = SolutionItemType.CodeInterface;
					break;
				case vsCMElement.vsCMElementEnum:
					this.type = SolutionItemType.CodeEnum;
					break;
				case vsCMElement.vsCMElementDelegate:
					this.type = SolutionItemType.CodeDelegate;
					break;
				case vsCMElement.vsCMElementStruct:
					this.type = SolutionItemType.CodeStruct;
					break;
				case vsCMElement.vsCMElementAttribute:
					this.type = SolutionItemType.CodeAttribute;
					break;
				case vsCMElement.vsCMElementProperty:
					CodeProperty codeProperty = (CodeProperty)codeElement;
					if (codeProperty.Access == vsCMAccess.vsCMAccessPrivate) this.access = SolutionItemAccessType.Private;
					if (codeProperty.Access == vsCMAccess.vsCMAccessProtected) this.access = SolutionItemAccessType.Protected;
					if (codeProperty.Access == vsCMAccess.vsCMAccessProject) this.access = SolutionItemAccessType.Internal;

					// Name is replaced by an EnvDTE prototype string that includes the type, so it
					// no longer equals the bare member name; ExistsInDataAccessors therefore reads
					// CodeElement.Name instead.
					this.name = codeProperty.get_Prototype((int)vsCMPrototype.vsCMPrototypeType);
					this.type = SolutionItemType.CodeProperty;
					break;
				case vsCMElement.vsCMElementFunction:
					CodeFunction codeFunction = (CodeFunction)codeElement;
					if (codeFunction.Access == vsCMAccess.vsCMAccessPrivate) this.access = SolutionItemAccessType.Private;
					if (codeFunction.Access == vsCMAccess.vsCMAccessProtected) this.access = SolutionItemAccessType.Protected;
					if (codeFunction.Access == vsCMAccess.vsCMAccessProject) this.access = SolutionItemAccessType.Internal;

					// For functions the prototype also carries parameter names and types, which
					// keeps overloads apart in the tree.
					this.name = codeFunction.get_Prototype((int)(vsCMPrototype.vsCMPrototypeType | vsCMPrototype.vsCMPrototypeParamNames | vsCMPrototype.vsCMPrototypeParamTypes));
					this.type = SolutionItemType.CodeFunction;
					break;
				case vsCMElement.vsCMElementParameter:
					this.type = SolutionItemType.CodeParameter;
					break;
				case vsCMElement.vsCMElementVariable:
					CodeVariable codeVariable = (CodeVariable)codeElement;
					if (codeVariable.Access == vsCMAccess.vsCMAccessPrivate) this.access = SolutionItemAccessType.Private;
					if (codeVariable.Access == vsCMAccess.vsCMAccessProtected) this.access = SolutionItemAccessType.Protected;
					if (codeVariable.Access == vsCMAccess.vsCMAccessProject) this.access = SolutionItemAccessType.Internal;

					this.name = codeVariable.get_Prototype((int)vsCMPrototype.vsCMPrototypeType);
					this.type = SolutionItemType.CodeVariable;
					break;
				case vsCMElement.vsCMElementEvent:
					this.type = SolutionItemType.CodeEvent;
					break;
				default:
					this.type = SolutionItemType.Code;
					break;
			}
		}

		#endregion

		#region Properties

		public SolutionItemType Type
		{
			get { return this.type; }
		}

		public string Name
		{
			get { return this.name; }
		}

		public object Item
		{
			get { return this.item; }
		}

		public SolutionItemAccessType Access
		{
			get { return this.access; }
		}

		/// <summary>
		/// Each read rebuilds a new array through COM calls, so callers that loop over it should
		/// read it once.
		/// </summary>
		public SolutionItem[] Childrens
		{
			get { return GetChildrens(this); }
		}

		#endregion

		#region Static Members

		/// <summary>
		/// Looks up the running IDE by its ProgID. A failure is retried with no delay until count
		/// passes 20, which allows 22 attempts before the last exception is rethrown.
		/// </summary>
		public static SolutionItem GetRootItem()
		{
			EnvDTE.DTE objDTE;
			int count = 0;
			while (true)
			{
				try
				{
					objDTE = (EnvDTE.DTE)Marshal.GetActiveObject("VisualStudio.DTE.15.0");

					return new SolutionItem(objDTE.Solution);
				}
				catch (Exception e)
				{
					if (count > 20) throw e;

					count++;
				}
			}
		}

		/// <summary>
		/// Builds a report with one line per top-level project. The name is dot-padded to 50
		/// characters and the count is dot-padded to 6, e.g. "Core" followed by 46 dots and then
		/// "..1234", and a grand total comes last.
		/// </summary>
		public static string CountSolutionCodeLines()
		{
			string results = "";

			int lines = 0;
			int totalLines = 0;

			SolutionItem rootItem = GetRootItem();
			foreach (SolutionItem prjItem in rootItem.Childrens)
			{
				// Reset for each project, because the recursive overload only adds to the ref
				// counter.
				lines = 0;
				CountSolutionCodeLines(prjItem, ref lines);
				totalLines += lines;

				results += prjItem.Name.PadRight(50, '.') + lines.ToString().PadLeft(6, '.') + "\t\n";
			}
			
			results += "\nTotal Lines: " + totalLines.ToString();

			return results;
		}

		public static void CountSolutionCodeLines(SolutionItem solutionItem, ref int lines)
		{
			if (solutionItem.Type == SolutionItemType.CodeNamespace)
			{
				CodeElement namespaceElement = (CodeElement)solutionItem.Item;
				lines += namespaceElement.EndPoint.Line;
			}

			SolutionItem[] childrens;
			try
			{
				// If expanding a node throws, the node and its whole subtree are skipped and the
				// count gathered so far is kept.
				childrens = solutionItem.Childrens;
			}
			catch (Exception)
			{
				return;
			}
			foreach (SolutionItem childrenItem in childrens)
			{
				CountSolutionCodeLines(childrenItem, ref lines);
			}
		}
		#endregion

		#region General Operations

		/// <summary>
		/// Returns only the short project or folder name, not a qualified namespace, and an empty
		/// string for any other item type.
		/// </summary>
		public string GetNewItemNamespace()
		{
			if (this.type == SolutionItemType.Project)
			{
				Project project = (Project)this.item;
				return project.Name;
			}
			else if (this.type == SolutionItemType.ItemFolder)
			{
				ProjectItem projectItem = (ProjectItem)this.item;
				return projectItem.Name;
			}
			else
				return "";
		}

		/// <summary>
		/// Acts only when this node is a Project or an ItemFolder; for other types the method does
		/// nothing.
		/// </summary>
		public void AddDataSet(DataSet ds)
		{
			if (this.Type == SolutionItemType.Project)
			{
				Project project = (Project)this.Item;

				string prjFullName = project.FileName;
				// Removes the file name to leave the directory, e.g. "C:\\p\\App.csproj" becomes
				// "C:\\p\\". Every occurrence of the name is removed, not only the last one.
				string prjPath = prjFullName.Replace(Path.GetFileName(prjFullName), "");

				string dsFullName = prjPath + ds.DataSetName + ".xsd";
				ds.WriteXmlSchema(dsFullName);

				ProjectItem dataSetItem = project.ProjectItems.AddFromFile(dsFullName);
				// EnvDTE Properties are 1-based. Setting CustomTool to MSDataSetGenerator makes
				// the IDE generate the typed DataSet class from the .xsd.
				for (int i = 1; i <= dataSetItem.Properties.Count; i++)
				{
					if (dataSetItem.Properties.Item(i).Name == "CustomTool")
						dataSetItem.Properties.Item(i).Value = "MSDataSetGenerator";
				}
			}
			if (this.Type == SolutionItemType.ItemFolder)
			{
				ProjectItem item = (ProjectItem)this.Item;

				// The result is joined directly to the file name, so it must already end with a
				// path separator.
				string itemPath = item.get_FileNames(1);

				string dsFullName = itemPath + ds.DataSetName + ".xsd";
				ds.WriteXmlSchema(dsFullName);

				ProjectItem dataSetItem = item.ProjectItems.AddFromFile(dsFullName);
				for (int i = 1; i <= dataSetItem.Properties.Count; i++)
				{
					bool operationComplete = false;
					// Retries the same property every 500 ms for as long as the IDE rejects the
					// call with the code below; any other COM error is rethrown.
					while (!operationComplete)
					{
						try
						{
							if (dataSetItem.Properties.Item(i).Name == "CustomTool")
								dataSetItem.Properties.Item(i).Value = "MSDataSetGenerator";

							operationComplete = true;
						}
						catch (COMException e)
						{
							if (e.ErrorCode == -2147418111)
							{
								//	Call was rejected by callee. -> Reintentar..
								System.Threading.Thread.Sleep(500);
							}
							else
								throw;
						}
					}
				}

			}
		}	

		/// <summary>
		/// Writes codeItemText to "&lt;name&gt;.cs" next to the project file or inside the folder,
		/// then adds the file to the project; other node types are ignored. CreateFile throws if
		/// the file already exists.
		/// </summary>
		public void AddCodeItem(string codeItemName, string codeItemText)
		{
			if (this.Type == SolutionItemType.Project)
			{
				Project project = (Project)this.Item;

				string prjFullName = project.FileName;
				string prjPath = prjFullName.Replace(Path.GetFileName(prjFullName), "");

				string codeItemFullName = prjPath + codeItemName + ".cs";
				CreateFile(codeItemFullName, codeItemText);

				ProjectItem codeItem = project.ProjectItems.AddFromFile(codeItemFullName);
			}
			if (this.Type == SolutionItemType.ItemFolder)
			{
				ProjectItem item = (ProjectItem)this.Item;

				string itemPath = item.get_FileNames(1);

				string codeItemFullName = itemPath + codeItemName + ".cs";
				CreateFile(codeItemFullName, codeItemText);

				ProjectItem codeItem = item.ProjectItems.AddFromFile(codeItemFullName);
			}
		}

		public void RemoveCodeItem()
		{
			// Only file-like items can be removed. Folders, .config files and non-file nodes throw
			// instead.
			if (this.type == SolutionItemType.ItemDataSet ||
				this.type == SolutionItemType.ItemIcon ||
				this.type == SolutionItemType.ItemBitmap ||
				this.type == SolutionItemType.ItemCode ||
				this.type == SolutionItemType.Item)
			{
				ProjectItem projectItem = (ProjectItem)this.Item;
				// The disk path is read before Remove, because it is still needed for File.Delete
				// after the item has left the project.
				string fileName = projectItem.get_FileNames(0);
				projectItem.Remove();
				File.Delete(fileName);
			}
			else
			{
				throw new Exception("El item " + this.Name + " no pertenece a ninguno de los tipos que se pueden borrar.");
			}
		}

		/// <summary>
		/// Adds two members to this class. For entityName "Customer" and assembly "Data" they are a
		/// public constant Customer = "Data.CustomerDA" and a property CustomerDA of type
		/// ICustomerDA. Position -1 appends both at the end of the class, in the file named after
		/// the class.
		/// </summary>
		public void RegisterInDataAccessors(string entityName, string dataAccessorAssembly)
		{
			if (!(this.type == SolutionItemType.CodeClass))
				throw new Exception("El registro de DataAccessors " + this.Name + " no es un item de tipo clase.");

			string cliFile = this.Name + ".cs";
			CodeClass cli = (CodeClass)this.Item;
			CodeVariable cv = cli.AddVariable(entityName, "string", -1, vsCMAccess.vsCMAccessPublic, cliFile);
			cv.IsConstant = true;
			cv.InitExpression = "\"" + dataAccessorAssembly + "." + entityName + "DA\"";

			CodeProperty cp = cli.AddProperty(entityName + "DA", entityName + "DA", "I" + entityName + "DA", -1, vsCMAccess.vsCMAccessPublic, cliFile);

			EditPoint epSt = cp.StartPoint.CreateEditPoint();
			// Replaces the first 6 characters of the new property declaration, expected to be
			// "public", with "public static".
			epSt.ReplaceText(6, "public static", 0);

			string getter = 
				"get{ return (I" + entityName + "DA)DataAccessor.Create(" + this.Name + "." + entityName + ");}";
			EditPoint epGetter = cp.Getter.StartPoint.CreateEditPoint();
			// The getter body becomes a cast of DataAccessor.Create, called with the constant
			// added above, which is qualified by this class name.
			epGetter.ReplaceText(cp.Getter.EndPoint, getter, 0);

			string setter = "";
			EditPoint epSetter = cp.Setter.StartPoint.CreateEditPoint();
			// Replacing the setter span with an empty string removes the setter, which leaves a
			// read-only property.
			epSetter.ReplaceText(cp.Setter.EndPoint, setter, 0);
		}

		/// <summary>
		/// Checks only the constant field, matched by exact name; the DA property is not checked.
		/// </summary>
		public bool ExistsInDataAccessors(string entityName)
		{
			if (!(this.type == SolutionItemType.CodeClass))
				throw new Exception("El registro de DataAccessors " + this.Name + " no es un item de tipo clase.");

			CodeClass cliFile = (CodeClass)this.Item;

			foreach (SolutionItem subitem in this.Childrens)
			{
				if (subitem.Type == SolutionItemType.CodeVariable)
				{
					CodeElement codeVariable = (CodeElement)subitem.Item;
					if (codeVariable.Name == entityName)
					{
						return true;
					}
				}
			}
			return false;
		}

		public void RemoveInDataAccessors(string entityName)
		{
			if (!(this.type == SolutionItemType.CodeClass))
				throw new Exception("El registro de DataAccessors " + this.Name + " no es un item de tipo clase.");

			CodeClass cliFile = (CodeClass)this.Item;

			// Childrens builds its array once before the loop, so the loop walks the members as
			// they were before any removal. Both the constant named entityName and the property
			// named entityName + "DA" are removed.
			foreach (SolutionItem subitem in this.Childrens)
			{
				if (subitem.Type == SolutionItemType.CodeVariable)
				{
					CodeElement codeVariable = (CodeElement)subitem.Item;
					if (codeVariable.Name == entityName)
					{
						cliFile.RemoveMember(codeVariable);
					}
				}
				if (subitem.Type == SolutionItemType.CodeProperty)
				{
					CodeElement codeProperty = (CodeElement)subitem.Item;
					if (codeProperty.Name == entityName + "DA")
					{
						cliFile.RemoveMember(codeProperty);
					}
				}
			}
		}

		/// <summary>
		/// Appends &lt;add key="Data.CustomerDA" value="Sql.SqlCustomerDA, Data"/&gt; (for
		/// entityName "Customer" and assembly "Data") to the section that ConfigurationManager
		/// names, then saves the file. Duplicates are not checked, so callers use
		/// ExistsInConfigFile first.
		/// </summary>
		public void RegisterInConfigFile(string entityName, string dataAccessorAssembly)
		{
			if (!(this.type == SolutionItemType.ItemConfig))
				throw new Exception("El item " + this.Name + " no es un fichero de configuración.");

			ProjectItem item = (ProjectItem)this.Item;
			string configPath = item.get_FileNames(0);
			
			XmlDocument config = new XmlDocument();
			config.Load(configPath);
			string sectionName = ConfigurationManager.GetPath("DATAACCESSOR");
			// SelectSingleNode returns null when the section is absent, and the AppendChild below
			// depends on the node being found.
			XmlNode dataAccessorsSectionNode = config.SelectSingleNode("/configuration/" + sectionName);
			XmlNode node = config.CreateNode(XmlNodeType.Element, "", "add", "");
			node.Attributes.Append(config.CreateAttribute("key")).Value = dataAccessorAssembly + "." + entityName + "DA";
			node.Attributes.Append(config.CreateAttribute("value")).Value = "Sql.Sql" + entityName + "DA, " + dataAccessorAssembly;
			dataAccessorsSectionNode.AppendChild(node);
			config.Save(configPath);
		}

		public bool ExistsInConfigFile(string entityName, string dataAccessorAssembly)
		{
			if (!(this.type == SolutionItemType.ItemConfig))
				throw new Exception("El item " + this.Name + " no es un fichero de configuración.");
			
			string key = dataAccessorAssembly + "." + entityName + "DA";

			ProjectItem item = (ProjectItem)this.Item;
			string configPath = item.get_FileNames(0);
			
			XmlDocument config = new XmlDocument();
			config.Load(configPath);
			string sectionName = ConfigurationManager.GetPath("DATAACCESSOR");
			XmlNode dataAccessorsSectionNode = config.SelectSingleNode("/configuration/" + sectionName);
			foreach (XmlNode node in dataAccessorsSectionNode.ChildNodes)
			{
				if (node.Name == "add")
				{
					// Only <add> children are compared, by exact key, so comments and other
					// elements in the section are skipped.
					if (node.Attributes["key"].Value == key)
						return true;
				}
			}
			return false;
		}
		
		public void RemoveInConfigFile(string entityName, string dataAccessorAssembly)
		{
			if (!(this.type == SolutionItemType.ItemConfig))
				throw new Exception("El item " + this.Name + " no es un fichero de configuración.");
			
			string key = dataAccessorAssembly + "." + entityName + "DA";

			ProjectItem item = (ProjectItem)this.Item;
			string configPath = item.get_FileNames(0);
			
			XmlDocument config = new XmlDocument();
			config.Load(configPath);
			string sectionName = ConfigurationManager.GetPath("DATAACCESSOR");
			XmlNode dataAccessorsSectionNode = config.SelectSingleNode("/configuration/" + sectionName);
			foreach (XmlNode node in dataAccessorsSectionNode.ChildNodes)
			{
				if (node.Name == "add")
				{
					if (node.Attributes["key"].Value == key)
						dataAccessorsSectionNode.RemoveChild(node);
				}
			}
			config.Save(configPath);
		}

		/// <summary>
		/// This node is expected to be a code file. The last class found inside any of its
		/// namespaces receives the new field.
		/// </summary>
		public void AddGridFormCode(string dataSetName)
		{
			string cliFile = this.Name + ".cs";
			CodeClass gridFormClass = null;
			foreach (SolutionItem codeItem in this.Childrens)
			{
				if (codeItem.Type == SolutionItemType.CodeNamespace)
				{
					foreach (SolutionItem nsItem in codeItem.Childrens)
					{
						if (nsItem.Type == SolutionItemType.CodeClass)
						{
							gridFormClass = (CodeClass)nsItem.Item;
						}
					}
				}
			}
			if (gridFormClass == null)
				throw new Exception("No es posible localizar la clase correspondiente al CodeItem de la ventana Grid.");

			// Lower-cases only the first character, e.g. "OrdersDS" gives the field name
			// "ordersDS". An empty dataSetName throws at index 0.
			string varName = dataSetName[0].ToString().ToLower();
			for (int i = 1; i < dataSetName.Length; i++)
			{
				varName += dataSetName[i].ToString();
			}

			// Position 0 inserts the public field at the start of the class, typed with the
			// DataSet name itself.
			CodeVariable cv = gridFormClass.AddVariable(varName, dataSetName, 0, vsCMAccess.vsCMAccessPublic, cliFile);
		}

		#endregion

		#region Private Helpers

		/// <summary>
		/// Refuses to overwrite an existing file, and writes the text as ASCII, so any character
		/// outside ASCII is not written as given.
		/// </summary>
		private static void CreateFile(string fileName, string text)
		{
			if (File.Exists(fileName))
			{
				throw new Exception("El item " + fileName + " ya existe.");
			}

			StreamWriter codeStream = new StreamWriter(fileName, false, System.Text.Encoding.ASCII);
			codeStream.Write(text);
			codeStream.Close();
		}

		/// <summary>
		/// Only container types are expanded; configs, plain items, icons, bitmaps and other code
		/// members return an empty array. A DataSet item is walked like a folder, through its
		/// nested project items.
		/// </summary>
		private static SolutionItem[] GetChildrens(SolutionItem parentItem)
		{
			switch (parentItem.Type)
			{
				case SolutionItemType.Solution:
					return GetChildrensInSolution((Solution)parentItem.Item);
				case SolutionItemType.Project:
				case SolutionItemType.ProjectSolutionItems:
					return GetChildrensInProject((Project)parentItem.Item);
				case SolutionItemType.ItemFolder:
				case SolutionItemType.ItemDataSet:
					return GetChildrensInProjectItem((ProjectItem)parentItem.Item);
				case SolutionItemType.ItemCode:
					return GetChildrensInCodeItem((ProjectItem)parentItem.Item);
				case SolutionItemType.CodeNamespace:
					return GetChildrensInNamespace((CodeNamespace)parentItem.Item);
				case SolutionItemType.CodeClass:
					return GetChildrensInClass((CodeClass)parentItem.Item);
				case SolutionItemType.CodeInterface:
					return GetChildrensInInterface((CodeInterface)parentItem.Item);
				case SolutionItemType.CodeEnum:
					return GetChildrensInEnum((CodeEnum)parentItem.Item);
				case SolutionItemType.CodeFunction:
					return GetChildrensInFunction((CodeFunction)parentItem.Item);
				default:
					return new SolutionItem[] { };
			}
		}

		private static SolutionItem[] GetChildrensInSolution(Solution solution)
		{
			SolutionItem[] Childrens = new SolutionItem[solution.Projects.Count];

			// EnvDTE collections are 1-based, so item i goes into slot i - 1 of the array. The
			// helpers below all use the same pattern.
			for (int i = 1; i <= solution.Projects.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(solution.Projects.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInProject(Project project)
		{
			SolutionItem[] Childrens = new SolutionItem[project.ProjectItems.Count];

			for (int i = 1; i <= project.ProjectItems.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(project.ProjectItems.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInProjectItem(ProjectItem projectItem)
		{
			SolutionItem[] Childrens = new SolutionItem[projectItem.ProjectItems.Count];

			for (int i = 1; i <= projectItem.ProjectItems.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(projectItem.ProjectItems.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInCodeItem(ProjectItem projectItem)
		{
			SolutionItem[] Childrens = new SolutionItem[projectItem.FileCodeModel.CodeElements.Count];

			// Top-level elements come from the file's code model, usually using directives and
			// namespaces, and each one is classified by the CodeElement constructor.
			for (int i = 1; i <= projectItem.FileCodeModel.CodeElements.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(projectItem.FileCodeModel.CodeElements.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInNamespace(CodeNamespace codeNamespace)
		{
			SolutionItem[] Childrens = new SolutionItem[codeNamespace.Members.Count];
			
			for (int i = 1; i <= codeNamespace.Members.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(codeNamespace.Members.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInClass(CodeClass codeClass)
		{
			SolutionItem[] Childrens = new SolutionItem[codeClass.Members.Count];

			for (int i = 1; i <= codeClass.Members.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(codeClass.Members.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInInterface(CodeInterface codeInterface)
		{
			SolutionItem[] Childrens = new SolutionItem[codeInterface.Members.Count];

			for (int i = 1; i <= codeInterface.Members.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(codeInterface.Members.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInEnum(CodeEnum codeEnum)
		{
			SolutionItem[] Childrens = new SolutionItem[codeEnum.Members.Count];

			for (int i = 1; i <= codeEnum.Members.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(codeEnum.Members.Item(i));
			}

			return Childrens;
		}

		private static SolutionItem[] GetChildrensInFunction(CodeFunction codeFunction)
		{
			// Parameters become CodeParameter nodes, which are leaves because GetChildrens has no
			// case for them.
			SolutionItem[] Childrens = new SolutionItem[codeFunction.Parameters.Count];

			for (int i = 1; i <= codeFunction.Parameters.Count; i++)
			{
				Childrens[i - 1] = new SolutionItem(codeFunction.Parameters.Item(i));
			}

			return Childrens;
		}
		#endregion
	}
}

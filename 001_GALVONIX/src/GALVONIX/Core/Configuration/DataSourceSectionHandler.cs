/*
 * Builds a DataSourceSectionSettings from a data source configuration section. The section's
 * "default" attribute is required and its "security" attribute is optional; after reading them,
 * each child dataSource element becomes one DataSourceSettings. The default ID is then checked
 * against the parsed entries. Any exception, including the ConfigurationErrorsExceptions thrown
 * here, is wrapped in a single ConfigurationErrorsException with the original as its inner
 * exception.
 */
using System;
using System.Xml;
using System.Configuration;
using System.Globalization;

namespace GALVONIX.Core.Configuration
{	
	public class DataSourceSectionHandler : IConfigurationSectionHandler
	{
		private const string DATASOURCE_DEFAULTID = "default";
		private const string DATASOURCE_SECURITYID = "security";
		private const string DATASOURCE_NODENAME = "dataSource";
		private const string DATASOURCE_ID = "id";
		private const string DATASOURCE_CONNECTIONSTRING = "connectionString";
		private const string DATASOURCE_ROLENAME = "roleName";
		private const string DATASOURCE_ROLEPASSWORD = "rolePassword";
		private const string DATASOURCE_ENCRYPTION = "encryption";
		
		public object Create(object parent, object configContext, XmlNode section)
		{
			try
			{
				DataSourceSectionSettings vDataSourceConfig = new DataSourceSectionSettings();

				if(section==null)
					throw new ConfigurationErrorsException("Es necesario especificar en el fichero de configuración la información relativaa los orígenes de datos");
				XmlNode vNode;
				XmlAttributeCollection vAttributes = section.Attributes;
				// RemoveNamedItem both reads and deletes the attribute, so this changes the
				// XmlNode passed in. That removal is what lets the leftover-attribute loop below
				// see only unrecognised names.
				vNode = vAttributes.RemoveNamedItem(DATASOURCE_DEFAULTID);
				if(vNode!=null) vDataSourceConfig.DefaultDataSourceID = vNode.Value;
				else throw new ConfigurationErrorsException("Es necesario especificar un origen de datos por defecto",section);
				vNode = vAttributes.RemoveNamedItem(DATASOURCE_SECURITYID);
				// When there is no security attribute, security uses the same data source as the
				// default.
				if(vNode!=null) vDataSourceConfig.SecurityDataSourceID = vNode.Value;
				else vDataSourceConfig.SecurityDataSourceID = vDataSourceConfig.DefaultDataSourceID;

				DataSourceSettings vDataSourceItem;
				// Child nodes with any other name, such as comments, whitespace or other elements,
				// are skipped.
				foreach(XmlNode vNodeEntry in section.ChildNodes)
				{
					if(vNodeEntry.Name == DATASOURCE_NODENAME)
					{
						vDataSourceItem = new DataSourceSettings();

						vAttributes = vNodeEntry.Attributes;
						vNode = vAttributes.RemoveNamedItem(DATASOURCE_ID);
						// The id attribute is optional, so an entry can be added with DataSourceID
						// left unset.
						if(vNode!=null) vDataSourceItem.DataSourceID = vNode.Value;
						vNode = vAttributes.RemoveNamedItem(DATASOURCE_CONNECTIONSTRING);
						if(vNode!=null) vDataSourceItem.ConnectionString = vNode.Value;
						else throw new ConfigurationErrorsException("La cadena de conexión para el origen de datos " + vDataSourceItem.DataSourceID + "no ha sido especificada",vNodeEntry);
						vNode = vAttributes.RemoveNamedItem(DATASOURCE_ROLENAME);
						if(vNode!=null) vDataSourceItem.RoleName = vNode.Value;
						vNode = vAttributes.RemoveNamedItem(DATASOURCE_ROLEPASSWORD);
						if(vNode!=null) vDataSourceItem.RolePassword = vNode.Value;
						vNode = vAttributes.RemoveNamedItem(DATASOURCE_ENCRYPTION);
						// Only the value "off", in any letter case, changes Encryption; a missing
						// attribute or any other value keeps the DataSourceSettings default.
						if(vNode!=null && vNode.Value.ToUpper(CultureInfo.InvariantCulture) == "OFF") vDataSourceItem.Encryption = DataSourceEncryption.Off;
						
						// Only unrecognised attributes remain at this point. For example,
						// timeout="30" on a dataSource element is stored as the pair ("timeout",
						// "30").
						for (int i=0; i< vAttributes.Count; i++)
						{
							vDataSourceItem.AddOtherAttributes(vAttributes.Item(i).Name, vAttributes.Item(i).Value);
						}
						
						vDataSourceConfig.Datasources.Add(vDataSourceItem);
					}
				}

				// Shrinks the ArrayList capacity to its count, since no more entries are added
				// after loading.
				vDataSourceConfig.Datasources.TrimToSize();
				// GetDataSource() returns null when no entry's ID equals DefaultDataSourceID, so a
				// section whose default names an unlisted source fails at load time.
				if (vDataSourceConfig.GetDataSource()==null)
					throw new ConfigurationErrorsException("El origen de datos por defecto (" + vDataSourceConfig.DefaultDataSourceID +")" +" no se corresponde con ninguno de los orígenes de datos registrados.",section);

				return vDataSourceConfig;
			}
			catch(Exception e)
			{
				// Also catches the validation exceptions above, so callers see this outer message
				// with the specific reason as the inner exception.
				throw new ConfigurationErrorsException("Error cargando la configuración de los origenes de datos",e,section);
			}		
		}
	}
}

/*
 * Reads appSettings values and custom configuration sections through
 * System.Configuration.ConfigurationManager. The higher-level methods first look up a section path
 * in the "galvonixSettings/catalogSection" name/value section, under keys such as "RESOURCE",
 * "DATAACCESSOR", "DATASOURCE" and "ROOTITEM", and then read that section. Data source sections
 * are cast to the DataSourceSectionSettings objects that DataSourceSectionHandler builds. The
 * static CustomDatabaseID and CustomSecurityID fields are shared process-wide; when they are
 * non-empty, they override which data source and which security data source ID are returned.
 */
using System;
using System.Configuration;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using GALVONIX.Core.Security;

namespace GALVONIX.Core.Configuration
{
	public class ConfigurationManager
	{
		/// <summary>
		/// When non-empty, GetDataSource() looks up this ID instead of the section's default, for
		/// every caller in the process.
		/// </summary>
		public static string CustomDatabaseID = String.Empty;
        /// <summary>
        /// When non-empty, GetSecurityDataSourceID returns this value directly without reading any
        /// section.
        /// </summary>
        public static string CustomSecurityID = String.Empty;
        //Metodos del Manager de Configuración
		public static string GetValue(string argKey)
		{             
			return System.Configuration.ConfigurationManager.AppSettings.Get(argKey);
		}

		/// <summary>
		/// The section must be built as a NameValueCollection; otherwise the cast throws
		/// InvalidCastException. If the section is absent, GetSection returns null and the Get call
		/// throws NullReferenceException.
		/// </summary>
		public static string GetValue(string argKey,string argSection)
		{
			NameValueCollection vSection = (NameValueCollection)System.Configuration.ConfigurationManager.GetSection(argSection);
			return vSection.Get(argKey);
		}
		
		/// <summary>
		/// Returns the object that the section's handler produced, which is a DataSet when the
		/// section is registered with DataSetSectionHandler.
		/// </summary>
		public static DataSet GetDataSet(string argSection)
		{
			return (DataSet)System.Configuration.ConfigurationManager.GetSection(argSection);			
		}

		/// <summary>
		/// Returns the entry whose ID equals the section's "default" attribute; the handler has
		/// already rejected sections where no entry matches.
		/// </summary>
		public static DataSourceSettings GetDataSourceBySection(string argSection)
		{
			DataSourceSectionSettings vSection =(DataSourceSectionSettings)System.Configuration.ConfigurationManager.GetSection(argSection);
			return vSection.GetDataSource();
		}

		/// <summary>
		/// Throws ConfigurationErrorsException when no entry in the section has the given ID.
		/// </summary>
		public static DataSourceSettings GetDataSourceBySection(string argSection,string argDataSourceID)
		{
			DataSourceSectionSettings vSection =(DataSourceSectionSettings)System.Configuration.ConfigurationManager.GetSection(argSection);
			return vSection.GetDataSource(argDataSourceID);
		}
		//Metodos de alto nivel
		public static string GetPath(string argSection)
		{
			NameValueCollection vSection = (NameValueCollection)System.Configuration.ConfigurationManager.GetSection("galvonixSettings/catalogSection");
			return vSection.Get(argSection);
		}
		
		public static string GetResource(string argResourceID)
		{
			// Two lookups: the catalog yields the resource section's path, then argResourceID is
			// read as a key inside that section.
			return GetValue(argResourceID,GetPath("RESOURCE"));
		}

		public static string GetDataAccessor(string argDataAccessor)
		{
			return GetValue(argDataAccessor,GetPath("DATAACCESSOR"));
		}

        /// <summary>
        /// IDs come out in the order of the dataSource elements in the config file; an element
        /// without an id attribute contributes a null entry.
        /// </summary>
        public static string[] GetDataSourceIDs()
        {
            List<string> ids = new List<string>();
            DataSourceSectionSettings vSettings = (DataSourceSectionSettings)System.Configuration.ConfigurationManager.GetSection(GetPath("DATASOURCE"));
            foreach (DataSourceSettings entry in vSettings.Datasources)
            {
                ids.Add(entry.DataSourceID);
            }
            return ids.ToArray();
        }

        /// <summary>
        /// Copies only the values, in collection order; the keys are dropped.
        /// </summary>
        public static string[] GetRootItems()
        {
            NameValueCollection vSection = (NameValueCollection)System.Configuration.ConfigurationManager.GetSection(GetPath("ROOTITEM"));
            string[] items = new string[vSection.Count];
            for (int i = 0; i < vSection.Count; i++)
                items[i] = vSection[i];
            return items;
        }

		/// <summary>
		/// For example, with CustomDatabaseID set to "reports", this returns the "reports" entry or
		/// throws if none exists; when it is empty, the section's default entry is returned.
		/// </summary>
		public static DataSourceSettings GetDataSource()
		{
            if (string.IsNullOrEmpty(CustomDatabaseID))
            {
                return GetDataSourceBySection(GetPath("DATASOURCE"));
            }
            else
            {
                return GetDataSource(CustomDatabaseID);
            }			
		}

		public static DataSourceSettings GetDataSource(string argDataSourceID)
		{
			return GetDataSourceBySection(GetPath("DATASOURCE"),argDataSourceID);
		}

		public static string GetSecurityDataSourceID()
		{
            // The override wins even if no data source with that ID is registered; nothing here
            // checks it.
            if (string.IsNullOrEmpty(CustomSecurityID))
            {
                DataSourceSectionSettings vSection = (DataSourceSectionSettings)System.Configuration.ConfigurationManager.GetSection(GetPath("DATASOURCE"));
                return vSection.SecurityDataSourceID;
            }
            else
            {
                return CustomSecurityID;
            }			
		}

		/// <summary>
		/// Reads the appSettings value under argKey and passes the stored string to
		/// SecurityManager.Decrypt.
		/// </summary>
		public static string GetEncryptedValue(string argKey)
		{
			return SecurityManager.Decrypt(GetValue(argKey));
		}
	}
}

/*
 * Holds a parsed data source section: the list of DataSourceSettings entries plus the default and
 * security IDs. Both lookups scan the list in order with string equality, which is case-sensitive,
 * so when IDs are duplicated the first matching entry wins. The no-argument lookup returns null on
 * a miss, while the ID lookup throws.
 */
using System.Configuration;
using System.Security.Cryptography;
using System.Collections;
using GALVONIX.Core.Security;

namespace GALVONIX.Core.Configuration
{
	public class DataSourceSectionSettings
	{
		/// <summary>
		/// Contains DataSourceSettings objects; Datasources exposes this same list, so callers can
		/// modify it directly.
		/// </summary>
		private ArrayList datasources = new ArrayList();
		private string defaultDataSourceID;
		private string securityDataSourceID;
		
		public string DefaultDataSourceID
		{
			get{return defaultDataSourceID;}
			set{defaultDataSourceID = value;}
		}

		public string SecurityDataSourceID
		{
			get{return securityDataSourceID;}
			set{securityDataSourceID = value;}
		}
		
		public ArrayList Datasources
		{
			get{return datasources;}
		}

		public void AddDataSource(DataSourceSettings argDataSourceSettings)
		{
			datasources.Add(argDataSourceSettings);
		}

		/// <summary>
		/// Returns null when DefaultDataSourceID matches no entry; the section handler relies on
		/// this to detect that case.
		/// </summary>
		public DataSourceSettings GetDataSource()
		{
			DataSourceSettings vDataSource = null;
			foreach(DataSourceSettings entry in Datasources)
			{
				if(entry.DataSourceID==DefaultDataSourceID)
				{
					vDataSource = entry;
					break;
				}
			}
			return vDataSource;
		}

		/// <summary>
		/// Unlike the default lookup, a miss here throws ConfigurationErrorsException instead of
		/// returning null.
		/// </summary>
		public DataSourceSettings GetDataSource(string argDataSourceID)
		{
			DataSourceSettings vDataSource = null;
			foreach(DataSourceSettings entry in Datasources)
			{
				if(entry.DataSourceID==argDataSourceID)
				{
					vDataSource = entry;
					break;
				}
			}
            if (vDataSource == null)
                throw new ConfigurationErrorsException("El origen de datos requerido (" + argDataSourceID + ") no se corresponde con ninguno de los orígenes de datos registrados.");
			return vDataSource;
		}
	}
}

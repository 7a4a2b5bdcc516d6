/*
 * Configuration section handler that loads the section's XML into a DataSet through ReadXml.
 */
using System.Data;
using System.Xml;
using System.Configuration;

namespace GALVONIX.Core.Configuration
{	
	public class DataSetSectionHandler : IConfigurationSectionHandler
	{		
		#region IConfigurationSectionHandler Members
		public object Create(object parent, object configContext, XmlNode section)
		{
            DataSet vDataSet = new DataSet();
            System.Xml.XmlNodeReader vReader = new XmlNodeReader(section);
            // ReadXml infers the tables and columns from the section's child elements.
            vDataSet.ReadXml(vReader);
            return vDataSet;
		}
		#endregion
	}
}

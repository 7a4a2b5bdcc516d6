using System;

namespace GALVONIX.Core.DataQuery.Data
{
	/// <summary>
	/// Factory of the DataQuery DataAccess Layer
	/// </summary>
	public class QueryDAS
	{
		private const String DataSetMapping = "GALVONIX.Core.DataQuery.Data.DataSetMapping";

		public static IDataSetMappingDA DataSetMappingDA
		{
			// Each read asks DataAccessor.Create for the accessor named by DataSetMapping.
			get { return (IDataSetMappingDA) DataAccessor.Create(DataSetMapping);}
		}
	}
}

namespace GALVONIX.Core
{
	/// <summary>
	/// Whether the connection string, role name and role password of a data source are stored
	/// encrypted.
	/// </summary>
	public enum DataSourceEncryption
	{
		On,
		Off
	}
}

using System;

namespace GALVONIX.Core.Exceptions
{
	/// <summary>
	/// Error en el acceso a datos.
	/// </summary>
	public class DataAccessException : Exception
	{
		public DataAccessException(string message) : base(message)
		{
		}

		public DataAccessException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}

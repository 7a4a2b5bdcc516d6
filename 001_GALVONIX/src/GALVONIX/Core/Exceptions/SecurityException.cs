using System;

namespace GALVONIX.Core.Exceptions
{
	/// <summary>
	/// Error de autenticación o de seguridad.
	/// </summary>
	public class SecurityException : Exception
	{
		public SecurityException(string message) : base(message)
		{
		}
	}
}

using System;
using System.Collections.Specialized;
using System.Linq;
using GALVONIX.Core.Security;

namespace GALVONIX.Core
{
	/// <summary>
	/// Holds the stored values as given; the ConnectionString, RoleName and RolePassword getters
	/// decrypt on every read while Encryption is On, which is the default, so plain values must be
	/// stored only after Encryption is set to Off.
	/// </summary>
	public class DataSourceSettings
	{
		// attributes
		private string dataSourceID;
		private string connectionString;
		private string roleName;
		private string rolePassword;
		private DataSourceEncryption encryption = DataSourceEncryption.On;
		
		// <summary>
		// The id to diferenciate from another datasource
		// </summary>
		public string DataSourceID
		{
			get
			{
				return dataSourceID;
			}
			set
			{
				dataSourceID = value;
			}
		}

		// <summary>
		// The connection string
		// </summary>
		public string ConnectionString
		{
			get
			{
				// if encryption is on, decrypt before returning
				if (encryption == DataSourceEncryption.On && connectionString != null)
				{
					// Only null is skipped here, so an empty connection string is still passed to
					// Decrypt when encryption is on.
					return SecurityManager.Decrypt(connectionString);
				}
				else
				{
					return connectionString;
				}
			}
			set
			{
				connectionString = value;
			}
		}

		// <summary>
		// The role name
		// </summary>
		public string RoleName
		{
			get
			{
				// if encryption is on, decrypt before returning
				if (encryption == DataSourceEncryption.On && roleName != null && roleName.Length >= 1)
				{
					return SecurityManager.Decrypt(roleName);
				}
				else
				{
					return roleName;
				}
			}
			set
			{
				roleName = value;
			}
		}

		// <summary>
		// The role password
		// </summary>
		public string RolePassword
		{
			get
			{
				// if encryption is on, decrypt before returning
				if (encryption == DataSourceEncryption.On && rolePassword != null && rolePassword.Length >= 1)
				{
					return SecurityManager.Decrypt(rolePassword);
				}
				else
				{
					return rolePassword;
				}
			}
			set
			{
				rolePassword = value;
			}
		}

		// <summary>
		// Enables or disables encryption when using Connection String, 
		// Role Name or Role Password
		// </summary>
		public DataSourceEncryption Encryption
		{ 
			get 
			{
				return encryption;
			}
			set 
			{
				encryption = value; 
			} 
		}
		
		// <summary>
		// Extra attributes (name/value pairs)
		// </summary>
		public NameValueCollection OtherAttributes
		{
			get
			{
				return otherAttributes;
			}
		}

        /// <summary>
        /// Adds an element to OtherAttributes
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void AddOtherAttributes(string name, string value)
        {
            otherAttributes.Add(name, value);
        }

		/// <summary>
		/// Created once per instance and exposed without a setter, so callers add to this same
		/// collection rather than replacing it.
		/// </summary>
		private NameValueCollection otherAttributes = new NameValueCollection();
	}
}

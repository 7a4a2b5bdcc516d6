/*
 * Answers role and permission checks for one signed-in user from data loaded when the principal is
 * built. The constructor fetches the user's roles and permission rows through SecurityServices,
 * keyed by the identity's UserID, and keeps them. Every later check filters those in-memory tables
 * with DataTable.Select. The name-based IsAuthorized overloads first turn a permission or entity
 * name into its ID through the Permisos or Entidades table. They then call the (int, int)
 * overload, which alone decides by looking for a matching row in PermisosUsuario.
 */
using System;
using System.Data;
using System.Security.Principal;

using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace GALVONIX.Core.Security
{
	public sealed class CustomPrincipal : IPrincipal
	{
		private CustomIdentity identity;

		private RoleData      rolesData;
		private PermisosPrincipalData rightsData;

		internal CustomPrincipal (CustomIdentity customIdentity)
		{
			SecurityServices securityServices = new SecurityServices ();

			identity   = customIdentity;
			rolesData  = securityServices.GetRoleDataByUsuarioID (customIdentity.UserID);
			rightsData = securityServices.GetPermisosPrincipalDataByUsuarioID (customIdentity.UserID);
		}

		public System.Security.Principal.IIdentity Identity
		{
			get {return identity;}
		}

		/// <summary>
		/// Doubles single quotes so that a name such as O'Brien becomes O''Brien inside the quoted
		/// filter literal instead of ending it. A null name stays null and concatenates as an empty
		/// string, so it matches only an empty name.
		/// </summary>
		private static string EscapeFilterValue (string value)
		{
			return (value == null) ? null : value.Replace ("'", "''");
		}

		public bool IsInRole (string role)
		{
			DataRow[] rows;

			rows = rolesData.Roles.Select ("RoleNombre = '" + EscapeFilterValue (role) + "'");

			if (rows.Length != 0)
				return true;
			else
				return false;
		}

		public bool IsAuthorized(int permisoID , int entidadID)
		{
			DataRow[] rows; 

			rows = rightsData.PermisosUsuario.Select ("PermisoID = " + permisoID.ToString() + 
				" AND EntidadID = "  + entidadID.ToString());

			if (rows.Length != 0)
				return true;
			else
				return false;
		}

		public bool IsAuthorized(string permisoNombre)
		{
			int permisoID;
			// The single-name check always tests the permission against entity ID 1.
			int entidadID = 1;

			DataRow[] rows; 

			rows = rightsData.Permisos.Select ("PermisoNombre = '" + EscapeFilterValue (permisoNombre) + "'");

			// Zero matches and a duplicated name both return false; no row is picked.
			if (rows.Length != 1)
				return false;

			permisoID = Convert.ToInt32 (rows [0]["PermisoID"]);

			return this.IsAuthorized (permisoID, entidadID);
		}

		public bool IsAuthorized(int permisoID , string entidadNombre)
		{
			int entidadID;

			DataRow[] rows; 

			rows = rightsData.Entidades.Select ("EntidadNombre = '" + EscapeFilterValue (entidadNombre) + "'");

			if (rows.Length != 1)
				return false;

			entidadID = Convert.ToInt32 (rows[0]["EntidadID"]);
			return this.IsAuthorized (permisoID, entidadID);
		}

		public bool IsAuthorized(string permisoNombre, int entidadID)
		{
			int permisoID;

			DataRow[] rows;

			rows = rightsData.Permisos.Select ("PermisoNombre = '" + EscapeFilterValue (permisoNombre) + "'");

			if (rows.Length != 1)
				return false;

			permisoID = Convert.ToInt32 (rows[0]["PermisoID"]);
			return this.IsAuthorized (permisoID, entidadID);
		}

		public bool IsAuthorized(string permisoNombre, string entidadNombre)
		{
			int permisoID;
			int entidadID;

			DataRow[] rows; 

			rows = rightsData.Permisos.Select ("PermisoNombre = '" + EscapeFilterValue (permisoNombre) + "'");

			if (rows.Length != 1)
				return false;

			permisoID = Convert.ToInt32 (rows [0]["PermisoID"]);

			rows = rightsData.Entidades.Select ("EntidadNombre = '" + EscapeFilterValue (entidadNombre) + "'");

			if (rows.Length != 1)
				return false;

			entidadID = Convert.ToInt32 (rows[0]["EntidadID"]);

			return this.IsAuthorized (permisoID, entidadID);
		}
	}
}

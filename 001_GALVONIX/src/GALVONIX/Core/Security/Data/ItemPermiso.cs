/*
 * Declares the explorer nodes for permissions and for the containers that list them under
 * permissions, roles, entity types and users. An ItemPermiso row holds its ID, name, description
 * and CategoriaID, and has a Permisos asociados child that lists ItemPermisoAsociado rows. Each
 * container item adds only the key column of the node it hangs under (PermisoID, RoleID,
 * TipoEntidadID or UsuarioID) and names its row type in ChildrenTypes. The row types name their
 * SecurityServices methods and tables in the attribute.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetPermisoDataByParent",
		LoadMethod = "GetPermisoByItem",
		DeleteMethod = "DeletePermisoByItem",
		UpdateMethod = "UpdatePermisoData",
		MainDataTable = "Permisos",
		SortOrder = "PermisoNombre ASC",
		NewName = "Nuevo permiso...",
		EditForm = "GALVONIX.Core.Presentation.Security.PermisoPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemPermiso: Item
	{
		public ItemPermiso ()
		{
			Icon		= "Permiso";
			
			Columns.Add ("PermisoID", true);
			Columns.Add ("PermisoNombre", false);
			Columns.Add ("Descripcion", false, "Descripción");
			Columns.Add ("CategoriaID", false);

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisosAsociados", "GALVONIX.Core");
		}

		public override string ItemName
		{
			get { return Columns ["PermisoNombre"].Data; }
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetPermisoAsociadoDataByParent",
		LoadMethod = "GetPermisoAsociadoByItem",
		DeleteMethod = "DeletePermisoAsociadoByItem",
		UpdateMethod = "UpdatePermisoData",
		MainDataTable = "PermisosAsociados",
		SortOrder = "PermisoNombre ASC",
		NewName = "Nuevo permiso asociado...",
		EditForm = "GALVONIX.Core.Presentation.Security.PermisoAsociadoPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemPermisoAsociado: Item
	{
		/// <summary>
		/// A linked permission is keyed by the pair PermisoID and PermisoAsociadoID, both flagged
		/// true; the label shows only the linked permission's name.
		/// </summary>
		public ItemPermisoAsociado ()
		{
			Icon		= "Permiso";
			Columns.Add ("PermisoID", true);
			Columns.Add ("PermisoAsociadoID", true);
			Columns.Add ("PermisoNombre", false);
		}

		public override string ItemName
		{
			get { return Columns ["PermisoNombre"].Data; }
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetPermisoRoleDataByParent",
		LoadMethod = "GetPermisoRoleByItem",
		DeleteMethod = "DeletePermisoRoleByItem",
		UpdateMethod = "UpdateRoleData",
		MainDataTable = "PermisosRole",
		SortOrder = "EntidadNombre ASC, PermisoNombre ASC",
		NewName = "Nuevo permiso para el role...",
		EditForm = "GALVONIX.Core.Presentation.Security.PermisoRolePropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemPermisoRole: Item
	{
		public ItemPermisoRole ()
		{
			Icon = "Permiso";
			
			// Three columns carry the true flag: RoleID, EntidadID and PermisoID. The two name
			// columns only feed the label.
			Columns.Add ("RoleID", true);
			Columns.Add ("EntidadID", true);
			Columns.Add ("PermisoID", true);

			Columns.Add ("EntidadNombre", false, "Entidad");
			Columns.Add ("PermisoNombre", false, "Permiso");
		}

		public override string ItemName
		{
			// Joins the entity and permission names, so Clientes and Leer give "Clientes -
			// [Leer]"; a null part concatenates as empty.
			get { return Columns ["EntidadNombre"].Data + " - [" + Columns ["PermisoNombre"].Data + "]"; }
		}
	}

	public class ItemPermisosAsociados: Item
	{
		public ItemPermisosAsociados ()
		{
			ItemName = "Permisos asociados";
			Columns.Add ("PermisoID", true);

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisoAsociado", "GALVONIX.Core");
		}
	}

	/// <summary>
	/// The role-side counterpart, keyed by RoleID.
	/// </summary>
	public class ItemPermisosRole: Item
	{
		public ItemPermisosRole ()
		{
			ItemName = "Permisos";
			Columns.Add ("RoleID", true);

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisoRole", "GALVONIX.Core");
		}
	}

	/// <summary>
	/// Lists ItemPermisoTipoEntidad rows for the TipoEntidadID of the entity type above it.
	/// </summary>
	public class ItemPermisosTipoEntidad: Item
	{
		public ItemPermisosTipoEntidad ()
		{
			ItemName = "Permisos";
			Columns.Add ("TipoEntidadID", true);

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisoTipoEntidad", "GALVONIX.Core");
		}
	}

	/// <summary>
	/// Lists ItemPermisoUsuario rows for one UsuarioID.
	/// </summary>
	public class ItemPermisosUsuario: Item
	{
		public ItemPermisosUsuario ()
		{
			ItemName = "Permisos";
			Columns.Add ("UsuarioID", true);

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisoUsuario", "GALVONIX.Core");
		}
	}
}

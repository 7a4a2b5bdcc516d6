/*
 * Declares the explorer nodes for roles: ItemRoles is the grid-backed folder of ItemRole rows, and
 * each role opens two containers, one for its permissions and one for its users. Role rows are
 * loaded, deleted and saved through the SecurityServices methods named in the attribute, and
 * sorted by RoleNombre.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetRoleDataByParent",
		LoadMethod = "GetRoleByItem",
		DeleteMethod = "DeleteRoleByItem",
		UpdateMethod = "UpdateRoleData",
		MainDataTable = "Roles",
		SortOrder = "RoleNombre ASC",
		NewName = "Nuevo role...",
		EditForm = "GALVONIX.Core.Presentation.Security.RolePropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemRole: Item
	{
		public ItemRole ()
		{
			Icon = "Role";
			
			Columns.Add ("RoleID", true);
			Columns.Add ("RoleNombre", false);
			Columns.Add ("Descripcion", false, "Descripción");

			// ItemPermisosRole carries RoleID, the key column defined here.
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisosRole", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemUsuariosRole", "GALVONIX.Core");
		}

		public override string ItemName
		{
			get { return Columns ["RoleNombre"].Data; }
		}
	}

	[ItemAttribute (GridForm = "GALVONIX.Core.Presentation.Security.RoleGridForm, GALVONIX.Core.Presentation")]
	public class ItemRoles: Item
	{
		public ItemRoles ()
		{
			ItemName = "Roles";
			ConsoleIcon = "Role";

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemRole", "GALVONIX.Core");
		}
	}
}

/*
 * Declares the row node for a user, with its login names, creation date and last access, shown in
 * the tree by UsuarioNombre and sorted by it. Each user opens three containers: its permissions,
 * its favourite menus and its frequent menus, each keyed by the UsuarioID defined here. Data goes
 * through the SecurityServices methods named in the attribute against the Usuarios table.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetUsuarioDataByParent",
		LoadMethod = "GetUsuarioByItem",
		DeleteMethod = "DeleteUsuarioByItem",
		UpdateMethod = "UpdateUsuarioData",
		MainDataTable = "Usuarios",
		SortOrder = "UsuarioNombre ASC",
		NewName = "Nuevo usuario...",
		EditForm = "GALVONIX.Core.Presentation.Security.UsuarioPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemUsuario: Item
	{
		public ItemUsuario ()
		{
			Icon = "Usuario";
			
			Columns.Add ("UsuarioID", true);
			Columns.Add ("UsuarioNombre", false);
			Columns.Add ("LoginWindows", false, "Login Windows");
			Columns.Add ("Login", false, "Login");
			Columns.Add ("FechaCreacion", false, "Fecha de creación");
			Columns.Add ("FechaUltimoLogin", false, "Ultimo acceso");

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisosUsuario", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenusFavoritosUsuario", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenusFrecuentesUsuario", "GALVONIX.Core");
		}

		public override string ItemName
		{
			get { return Columns ["UsuarioNombre"].Data; }
		}
	}
}

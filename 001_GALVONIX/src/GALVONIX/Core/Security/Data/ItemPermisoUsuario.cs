/*
 * Declares the row node for a permission that a user holds on one entity, keyed by UsuarioID,
 * EntidadID and PermisoID and sorted by entity name, then permission name. Its label joins the
 * entity name, the permission name and the TienePermiso flag, shown through the domain set up in
 * the constructor.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetPermisoUsuarioDataByParent",
		LoadMethod = "GetPermisoUsuarioByItem",
		DeleteMethod = "DeletePermisoUsuarioByItem",
		UpdateMethod = "UpdateUsuarioData",
		MainDataTable = "PermisosUsuario",
		SortOrder = "EntidadNombre ASC, PermisoNombre ASC",
		NewName = "Nuevo permiso para el usuario...",
		EditForm = "GALVONIX.Core.Presentation.Security.PermisoUsuarioPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemPermisoUsuario: Item
	{
		public ItemPermisoUsuario ()
		{
			Icon = "Permiso";
			
			Columns.Add ("UsuarioID", true);
			Columns.Add ("EntidadID", true);
			Columns.Add ("PermisoID", true);

			Columns.Add ("TienePermiso", false, "Tiene permiso");
			Columns.Add ("EntidadNombre", false, "Entidad");
			Columns.Add ("PermisoNombre", false, "Permiso");
			
			Columns["TienePermiso"].Domain.Add ("1", "Si");
			Columns["TienePermiso"].Domain.Add ("0", "No");
		}

		public override string ItemName
		{
			get 
			{
				// TranslateDomain is called on every read of the label, before FormattedData is
				// taken.
				Columns["TienePermiso"].TranslateDomain (this);
				return Columns ["EntidadNombre"].Data + " - [" + Columns ["PermisoNombre"].Data + " | " + Columns ["TienePermiso"].FormattedData + "]"; 
			}
		}
	}
}

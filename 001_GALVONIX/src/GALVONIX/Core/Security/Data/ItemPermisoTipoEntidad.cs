/*
 * Declares the row node for a permission assigned to an entity type, shown under an
 * ItemPermisosTipoEntidad container. It is keyed by the TipoEntidadID and PermisoID pair, labelled
 * with PermisoNombre, and loaded, deleted and saved through the SecurityServices methods named in
 * its attribute.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetPermisoTipoEntidadDataByParent",
		LoadMethod = "GetPermisoTipoEntidadByItem",
		DeleteMethod = "DeletePermisoTipoEntidadByItem",
		UpdateMethod = "UpdateEntidadData",
		MainDataTable = "PermisosTipoEntidad",
		SortOrder = "PermisoNombre ASC",
		NewName = "Nuevo permiso para el tipo de entidad...",
		EditForm = "GALVONIX.Core.Presentation.Security.PermisoTipoEntidadPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemPermisoTipoEntidad: Item
	{
		public ItemPermisoTipoEntidad ()
		{
			Icon = "Permiso";

			Columns.Add ("TipoEntidadID", true);
			Columns.Add ("PermisoID", true);
			Columns.Add ("PermisoNombre", false);
		}

		public override string ItemName
		{
			get { return Columns ["PermisoNombre"].Data; }
		}
	}
}

/*
 * Declares the explorer nodes for entity types: ItemTiposEntidad is the grid-backed folder, and
 * each ItemTipoEntidad row opens a container of its permissions and a container of its entities.
 * Each row carries a PuedeSerMenu flag whose domain maps "1" and "0" to Si and No.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetTipoEntidadDataByParent",
		LoadMethod = "GetTipoEntidadByItem",
		DeleteMethod = "DeleteTipoEntidadByItem",
		UpdateMethod = "UpdateEntidadData",
		MainDataTable = "TiposEntidad",
		SortOrder = "TipoEntidadNombre ASC",
		NewName = "Nuevo tipo de entidad...",
		EditForm = "GALVONIX.Core.Presentation.Security.TipoEntidadPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemTipoEntidad: Item
	{
		public ItemTipoEntidad ()
		{
			Icon = "TipoEntidad";
			
			Columns.Add ("TipoEntidadID", true);
			Columns.Add ("PuedeSerMenu", false, "Puede ser menú");
			Columns.Add ("TipoEntidadNombre", false);
			Columns.Add ("Descripcion", false, "Descripción");
			
			Columns["PuedeSerMenu"].Domain.Add ("1", "Si");
			Columns["PuedeSerMenu"].Domain.Add ("0", "No");

			// Both containers declare TipoEntidadID as their key, matching this row's ID column.
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermisosTipoEntidad", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemEntidades", "GALVONIX.Core");
		}

		public override string ItemName
		{
			get { return Columns ["TipoEntidadNombre"].Data; }
		}
	}

	[ItemAttribute (GridForm = "GALVONIX.Core.Presentation.Security.EntidadGridForm, GALVONIX.Core.Presentation")]
	public class ItemTiposEntidad: Item
	{
		public ItemTiposEntidad ()
		{
			// The folder is labelled Entidades, the same text that ItemEntidades uses for the
			// per-type container.
			ItemName = "Entidades";
			ConsoleIcon = "Entidad";
			
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemTipoEntidad", "GALVONIX.Core");
		}
	}
}

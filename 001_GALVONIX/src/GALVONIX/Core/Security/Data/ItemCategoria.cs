/*
 * Declares the explorer tree nodes for permission categories: a grid-backed folder whose children
 * are ItemCategoria rows, each holding ItemPermiso children. The attribute strings name the
 * SecurityServices methods, the Categorias table and the forms by assembly-qualified name. The
 * compiler does not check these strings, so they must be updated after any rename.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetCategoriaDataByParent",
		LoadMethod = "GetCategoriaByItem",
		DeleteMethod = "DeleteCategoriaByItem",
		UpdateMethod = "UpdatePermisoData",
		MainDataTable = "Categorias",
		SortOrder = "CategoriaNombre ASC",
		NewName = "Nueva categoria...",
		EditForm = "GALVONIX.Core.Presentation.Explorer.CategoriaPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemCategoria: Item
	{
		public ItemCategoria ()
		{
			Icon		= "Categoria";
			
			Columns.Add ("CategoriaID", true);
			Columns.Add ("CategoriaNombre", false);
			Columns.Add ("Descripcion", false, "Descripción");

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemPermiso", "GALVONIX.Core");
		}

		public override string ItemName
		{
			get { return Columns ["CategoriaNombre"].Data; }
		}
	}

	[ItemAttribute (GridForm = "GALVONIX.Core.Presentation.Security.PermisoGridForm, GALVONIX.Core.Presentation")]
	public class ItemCategorias: Item
	{
		public ItemCategorias ()
		{
			ItemName = "Permisos";
			ConsoleIcon = "Categoria";
			
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemCategoria", "GALVONIX.Core");
		}
	}
}

/*
 * Declares the explorer nodes for start groups: ItemGruposInicio is the grid-backed folder, and
 * each ItemGrupoInicio row carries its ID, name, small and large images and description. Its
 * children are ItemMenuGrupoInicio entries. Loading, deleting and saving go through the
 * SecurityServices methods named in the attribute against the GruposInicio table.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetGrupoInicioDataByParent",
		LoadMethod = "GetGrupoInicioByItem",
		DeleteMethod = "DeleteGrupoInicioByItem",
		UpdateMethod = "UpdateGrupoInicioData",
		MainDataTable = "GruposInicio",
		SortOrder = "GrupoInicioNombre ASC",
		NewName = "Nuevo grupo de inicio...",
		EditForm = "GALVONIX.Core.Presentation.Security.GrupoInicioPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemGrupoInicio: Item
	{
		public ItemGrupoInicio ()
		{
			Icon = "GrupoInicio";
			
			Columns.Add ("GrupoInicioID", true);
			Columns.Add ("GrupoInicioNombre", false);
			Columns.Add ("ImagenPequena", false, "Imagen pequeña");
			Columns.Add ("ImagenGrande", false, "Imagen grande");
			Columns.Add ("Descripcion", false, "Descripción");

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenuGrupoInicio", "GALVONIX.Core");
		}

		/// <summary>
		/// The node label comes from GrupoInicioNombre, unlike the folder, which uses a fixed text.
		/// </summary>
		public override string ItemName
		{
			get { return Columns ["GrupoInicioNombre"].Data; }
		}
	}

	[ItemAttribute (GridForm = "GALVONIX.Core.Presentation.Security.GrupoInicioGridForm, GALVONIX.Core.Presentation")]
	public class ItemGruposInicio: Item
	{
		public ItemGruposInicio ()
		{
			ItemName    = "Grupos de inicio";
			ConsoleIcon = "GrupoInicio";
			
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemGrupoInicio", "GALVONIX.Core");
		}
	}
}

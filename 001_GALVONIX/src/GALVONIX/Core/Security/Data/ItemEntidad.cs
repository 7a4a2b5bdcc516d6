/*
 * Declares the explorer nodes for entities: ItemEntidades groups ItemEntidad rows under a
 * TipoEntidadID key, and each entity row offers four commands on LanguageResourceGenerator. Data
 * comes from the SecurityServices methods and the Entidades table named in the attribute, with
 * rows sorted by EntidadNombre.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetEntidadDataByParent",
		LoadMethod = "GetEntidadByItem",
		DeleteMethod = "DeleteEntidadByItem",
		UpdateMethod = "UpdateEntidadData",
		MainDataTable = "Entidades",
		SortOrder = "EntidadNombre ASC",
		NewName = "Nueva entidad...",
		EditForm = "GALVONIX.Core.Presentation.Explorer.EntidadPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemEntidad: Item
	{
		public ItemEntidad ()
		{
			Icon = "Entidad";

			// Each entity row holds TipoEntidadID without the true flag that the container gives
			// it, which links the row back to its entity type.
			Columns.Add ("TipoEntidadID", false);
			
			Columns.Add ("EntidadID", true);
			Columns.Add ("EntidadNombre", false);
			Columns.Add ("Descripcion", false, "Descripción");
			Columns.Add ("Localizacion", false, "Localizacion");
			
			// Each entry names a type, a method on it, a menu label and an icon, all as strings
			// that the compiler does not check.
			Methods.Add ("GALVONIX.Core.Presentation.Language.LanguageResourceGenerator, GALVONIX.Core.Presentation", 
				"GenerateResources", "Generate language resources", "CodeGenerator");

			Methods.Add ("GALVONIX.Core.Presentation.Language.LanguageResourceGenerator, GALVONIX.Core.Presentation", 
				"OpenResources", "Open entity resources", "Recurso");

			Methods.Add ("GALVONIX.Core.Presentation.Language.LanguageResourceGenerator, GALVONIX.Core.Presentation", 
				"OpenDictionary", "Open entity dictionary", "Diccionario");

			Methods.Add ("GALVONIX.Core.Presentation.Language.LanguageResourceGenerator, GALVONIX.Core.Presentation", 
				"OpenEntity", "Open entity form", "EditarEnGrid");
		}

		public override string ItemName
		{
			get { return Columns ["EntidadNombre"].Data; }
		}
	}

	public class ItemEntidades: Item
	{
		public ItemEntidades ()
		{
			ItemName = "Entidades";

			Columns.Add ("TipoEntidadID", true);
			
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemEntidad", "GALVONIX.Core");
		}
	}
}

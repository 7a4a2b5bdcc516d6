/*
 * Defines the root explorer node, which lists ten top folders as its children in a fixed order and
 * offers two context actions. Also defines a holder for the presentation class name that every
 * context action in this namespace uses.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	public class ItemRootModuelo: Item
	{
		public ItemRootModuelo ()
		{
			ItemName = "Moduelo";

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModels", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWasteModels", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemMeteorologicalModels", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLeachateStorageModels", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemCellTypes", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLCSTypes", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLRSTypes", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemPalettes", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemRunOffDirections", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemRunOffManagements", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "OpenTerrenoForm", "Open terrain tool");
			Methods.Add (ItemMethods.Class, "ApplyDatabasePatch", "Apply database patch...");
		}
	}

	/// <summary>
	/// Clase de la capa de presentación con los métodos de contexto de los items.
	/// </summary>
	internal class ItemMethods
	{
		/// <summary>
		/// Each Methods.Add call in these item classes passes this string first, so moving or
		/// renaming that presentation type means changing only this constant.
		/// </summary>
		public const string Class = "GALVONIX.Moduelo.Presentation.ItemContextualMethods, GALVONIX.Moduelo.Presentation";
	}
}

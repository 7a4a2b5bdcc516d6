/*
 * Builds the top security node of the explorer, labelled Seguridad. Its six children are the
 * category, entity type, menu, start group, user and role folders, in that order.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	public class ItemRootSecurity: Item
	{
		public ItemRootSecurity ()
		{
			ItemName = "Seguridad";
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemCategorias", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemTiposEntidad", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenus", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemGruposInicio", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemUsuarios", "GALVONIX.Core");
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemRoles", "GALVONIX.Core");
		}
	}
}

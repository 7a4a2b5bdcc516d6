/*
 * Top explorer item named GALVONIX whose children are the configured root item types, switched to
 * standalone mode.
 */
using GALVONIX.Core.Configuration;
using GALVONIX.Core.Resources;

namespace GALVONIX.Core.Explorer
{
	public class ItemRoot: Item
	{
		public ItemRoot()
		{
			ItemName = "GALVONIX";

            foreach (string root in ConfigurationManager.GetRootItems())
                ChildrenTypes.Add(root);
			
			SetStandaloneMode();
		}
	}
}

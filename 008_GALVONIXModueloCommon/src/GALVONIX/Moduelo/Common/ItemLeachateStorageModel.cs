/*
 * Defines a top folder for leachate storage models and the model item it holds. The folder names a
 * grid form and one child type. The model item declares its ID, Name and Description columns,
 * binds to LeachateStorageModelServices through method names in ItemAttribute, sorts by name and
 * offers a copy action.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.LeachateStorageModelGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLeachateStorageModels: Item
	{
		public ItemLeachateStorageModels ()
		{
			ItemName = "Leachate storage models";
			ConsoleIcon = "LeachateStorageModel";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLeachateStorageModel", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LeachateStorageModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLeachateStorageModelByParent",
		LoadMethod = "GetLeachateStorageModelByItem",
		DeleteMethod = "DeleteLeachateStorageModelByItem",
		UpdateMethod = "UpdateLeachateStorageModelData",
		MainDataTable = "LeachateStorageModel",
		SortOrder = "Name ASC",
		NewName = "New leachate storage model...",
		EditForm = "GALVONIX.Moduelo.Presentation.LeachateStorageModelPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLeachateStorageModel: Item
	{
		public ItemLeachateStorageModel ()
		{
			Icon = "LeachateStorageModel";

			Columns.Add ("LeachateStorageModelID", true);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");

			Methods.Add (ItemMethods.Class, "CopyLeachateStorageModelFromItem", "Copy leachate storage model");
		}

		/// <summary>
		/// Taken from the Name column on each get, which is also the column the Name ASC sort order
		/// uses.
		/// </summary>
		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}
}

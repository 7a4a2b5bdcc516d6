/*
 * Defines two top folders, run-off directions and run-off managements, each with one child item
 * type bound to its own services class. Both child items key on a single ID column, show the Name
 * column as their name and sort by ID.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.RunOffDirectionGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemRunOffDirections: Item
	{
		public ItemRunOffDirections ()
		{
			ItemName = "Run-off directions";
			ConsoleIcon = "RunOffDirection";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemRunOffDirection", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.RunOffDirectionServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetRunOffDirectionByParent",
		LoadMethod = "GetRunOffDirectionByItem",
		DeleteMethod = "DeleteRunOffDirectionByItem",
		UpdateMethod = "UpdateRunOffDirectionData",
		MainDataTable = "RunOffDirection",
		SortOrder = "DirectionID ASC")]
	public class ItemRunOffDirection: Item
	{
		public ItemRunOffDirection ()
		{
			Icon = "RunOffDirection";

			Columns.Add ("DirectionID", true);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");
		}

		/// <summary>
		/// Read from Name on each get, while the list order follows DirectionID, so names need not
		/// appear in alphabetical order.
		/// </summary>
		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// Unlike the directions folder, it has no ItemAttribute or ConsoleIcon, and its child item
	/// sets no Icon.
	/// </summary>
	public class ItemRunOffManagements: Item
	{
		public ItemRunOffManagements ()
		{
			ItemName = "Run-off managements";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemRunOffManagement", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// The attribute gives no NewName or EditForm, as with ItemRunOffDirection.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.RunOffManagementServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetRunOffManagementByParent",
		LoadMethod = "GetRunOffManagementByItem",
		DeleteMethod = "DeleteRunOffManagementByItem",
		UpdateMethod = "UpdateRunOffManagementData",
		MainDataTable = "RunOffManagement",
		SortOrder = "ManagementID ASC")]
	public class ItemRunOffManagement: Item
	{
		public ItemRunOffManagement ()
		{
			Columns.Add ("ManagementID", true);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}
}

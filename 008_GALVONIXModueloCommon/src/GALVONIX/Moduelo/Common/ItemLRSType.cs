/*
 * Defines the explorer nodes for leachate recirculation systems, nested as top folder, phase
 * folder, base type, LRS type and period. The two phase folders each store a fixed Phase code,
 * "OP" or "AC". Both share one grid form and one child type, ItemLRSBaseType, which also declares
 * a Phase column. Base types bind to LRSBaseTypeServices, and types and periods bind to
 * LRSTypeServices, each through method names given as strings in ItemAttribute.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.LRSTypeGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLRSTypes: Item
	{
		public ItemLRSTypes ()
		{
			ItemName = "Leachate recirculation systems";
			ConsoleIcon = "LRSType";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLRSPhaseOperation", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLRSPhaseClosure", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.LRSBaseTypeGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLRSPhaseOperation: Item
	{
		public ItemLRSPhaseOperation ()
		{
			ItemName = "Operation phase";
			// Only this code and the display name tell the operation folder apart from the closure
			// folder; both declare the same GridForm and child type.
			Columns.Add ("Phase", false).Data = "OP";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLRSBaseType", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.LRSBaseTypeGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLRSPhaseClosure: Item
	{
		public ItemLRSPhaseClosure ()
		{
			ItemName = "Closure phase";
			Columns.Add ("Phase", false).Data = "AC";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLRSBaseType", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Sorted by ViewOrder, a field that is not among the columns this item declares. The attribute
	/// gives no NewName or EditForm.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LRSBaseTypeServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLRSBaseTypeByParent",
		LoadMethod = "GetLRSBaseTypeByItem",
		DeleteMethod = "DeleteLRSBaseTypeByItem",
		UpdateMethod = "UpdateLRSBaseTypeData",
		MainDataTable = "LRSBaseType",
		SortOrder = "ViewOrder ASC")]
	public class ItemLRSBaseType: Item
	{
		public ItemLRSBaseType ()
		{
			Icon = "LRSBaseType";

			Columns.Add ("LRSBaseTypeID", true);
			Columns.Add ("Phase", false);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLRSType", "GALVONIX.Moduelo.Common");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LRSTypeServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLRSTypeByParent",
		LoadMethod = "GetLRSTypeByItem",
		DeleteMethod = "DeleteLRSTypeByItem",
		UpdateMethod = "UpdateLRSTypeData",
		MainDataTable = "LRSType",
		SortOrder = "Name ASC",
		NewName = "New LRS type...",
		EditForm = "GALVONIX.Moduelo.Presentation.LRSTypePropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLRSType: Item
	{
		public ItemLRSType ()
		{
			Icon = "LRSType";

			Columns.Add ("LRSTypeID", true);
			// LRSBaseTypeID is the key column of the parent ItemLRSBaseType, repeated here as a
			// column added with false.
			Columns.Add ("LRSBaseTypeID", false);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLRSPeriod", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "CopyLRSTypeFromItem", "Copy LRS type");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// Shares UpdateLRSTypeData with ItemLRSType. Unlike ItemLCSPeriod, it gives no NewName or
	/// EditForm. Periods are listed by InitialDate.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LRSTypeServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLRSPeriodByParent",
		LoadMethod = "GetLRSPeriodByItem",
		DeleteMethod = "DeleteLRSPeriodByItem",
		UpdateMethod = "UpdateLRSTypeData",
		MainDataTable = "LRSPeriod",
		SortOrder = "InitialDate ASC")]
	public class ItemLRSPeriod: Item
	{
		public ItemLRSPeriod ()
		{
			Columns.Add ("LRSTypeID", true);
			Columns.Add ("PeriodID", true);
			Columns.Add ("InitialDate", false, "Initial date");
			Columns.Add ("FinalDate", false, "Final date");
		}

		/// <summary>
		/// PeriodID 5, for example, shows as "Period 5".
		/// </summary>
		public override string ItemName
		{
			get { return "Period " + Columns ["PeriodID"].Data; }
		}
	}
}

/*
 * Defines the explorer nodes for leachate collection system types: a top folder, three base-type
 * folders (gravel, pipe and sump), the type items and their periods. ItemLCSBaseType gives each
 * folder a display name, an LCSBaseType code and one child type. ItemLCSTypeGravel carries all the
 * type columns, the copy method and the LCSTypeServices bindings, and the pipe and sump types
 * inherit it unchanged. Each type item holds ItemLCSPeriod children, listed by InitialDate.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.LCSTypeGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLCSTypes: Item
	{
		public ItemLCSTypes ()
		{
			ItemName = "Leachate collection systems";
			ConsoleIcon = "LCSType";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLCSTypesGravel", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLCSTypesPipe", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLCSTypesSump", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Carpeta de los tipos de LCS de un tipo base (columna LCSBaseType).
	/// </summary>
	public abstract class ItemLCSBaseType: Item
	{
		/// <summary>
		/// For instance, ItemLCSTypesSump passes "Sump", "sump" and ItemLCSTypeSump. The code is
		/// stored in the LCSBaseType column, whose name matches a column on the type items.
		/// </summary>
		protected ItemLCSBaseType (string name, string lcsBaseType, string childrenType)
		{
			ItemName = name;
			Columns.Add ("LCSBaseType", false).Data = lcsBaseType;
			ChildrenTypes.Add (childrenType, "GALVONIX.Moduelo.Common");
		}
	}

	public class ItemLCSTypesGravel: ItemLCSBaseType
	{
		public ItemLCSTypesGravel () : base ("Gravel", "gravel", "GALVONIX.Moduelo.Common.ItemLCSTypeGravel") {}
	}

	public class ItemLCSTypesPipe: ItemLCSBaseType
	{
		public ItemLCSTypesPipe () : base ("Pipe", "pipe", "GALVONIX.Moduelo.Common.ItemLCSTypePipe") {}
	}

	public class ItemLCSTypesSump: ItemLCSBaseType
	{
		public ItemLCSTypesSump () : base ("Sump", "sump", "GALVONIX.Moduelo.Common.ItemLCSTypeSump") {}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LCSTypeServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLCSTypeByParent",
		LoadMethod = "GetLCSTypeByItem",
		DeleteMethod = "DeleteLCSTypeByItem",
		UpdateMethod = "UpdateLCSTypeData",
		MainDataTable = "LCSType",
		SortOrder = "Name ASC",
		NewName = "New LCS type...",
		EditForm = "GALVONIX.Moduelo.Presentation.LCSTypePropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLCSTypeGravel: Item
	{
		public ItemLCSTypeGravel ()
		{
			Icon = "LCSType";

			Columns.Add ("LCSTypeID", true);
			Columns.Add ("LCSBaseType", false);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemLCSPeriod", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "CopyLCSTypeFromItem", "Copy LCS type");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// Declares no members or attribute of its own, so everything it has comes from
	/// ItemLCSTypeGravel.
	/// </summary>
	public class ItemLCSTypePipe: ItemLCSTypeGravel
	{
	}

	public class ItemLCSTypeSump: ItemLCSTypeGravel
	{
	}

	/// <summary>
	/// Updates go through UpdateLCSTypeData, the same update method the type items use, while
	/// populate, load and delete have period-specific methods. Periods sort by InitialDate, so a
	/// period that starts earlier is listed first whatever its PeriodID.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LCSTypeServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLCSPeriodByParent",
		LoadMethod = "GetLCSPeriodByItem",
		DeleteMethod = "DeleteLCSPeriodByItem",
		UpdateMethod = "UpdateLCSTypeData",
		MainDataTable = "LCSPeriod",
		SortOrder = "InitialDate ASC",
		NewName = "New period...",
		EditForm = "GALVONIX.Moduelo.Presentation.LCSPeriodPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemLCSPeriod: Item
	{
		public ItemLCSPeriod ()
		{
			Columns.Add ("LCSTypeID", true);
			Columns.Add ("PeriodID", true);
			Columns.Add ("InitialDate", false, "Initial date");
			Columns.Add ("FinalDate", false, "Final date");
		}

		/// <summary>
		/// Built from PeriodID, so PeriodID 2 shows as "Period 2".
		/// </summary>
		public override string ItemName
		{
			get { return "Period " + Columns ["PeriodID"].Data; }
		}
	}
}

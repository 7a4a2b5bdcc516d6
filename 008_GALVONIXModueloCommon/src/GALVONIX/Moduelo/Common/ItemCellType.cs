/*
 * Defines the explorer nodes for cell types as a top folder, one folder per base type and two
 * kinds of leaf item. ItemCellTypes lists four base-type folders as its children. Each folder
 * comes from ItemCellBaseType, which stores a base-type code in a CellBaseType column and names a
 * single child type. The leaf items declare the cell-type columns and use ItemAttribute strings to
 * name the CellTypeServices methods and the properties form that apply to them. The soil and
 * closed soil folders both hold ItemCellTypeSoil children, and the landfill and closed landfill
 * folders both hold ItemCellTypeLandfill children.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.CellTypeGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemCellTypes: Item
	{
		public ItemCellTypes ()
		{
			ItemName = "Cell types";
			ConsoleIcon = "CellType";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemCellTypesSoil", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemCellTypesClosedSoil", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemCellTypesLandfill", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemCellTypesClosedLandfill", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Carpeta de los tipos de celda de un tipo base (columna CellBaseType).
	/// </summary>
	public abstract class ItemCellBaseType: Item
	{
		/// <summary>
		/// Each subclass passes a display name, a lower-case base-type code and the child type's
		/// full name; for example, ItemCellTypesClosedSoil passes "Closed soil", "closedsoil" and
		/// ItemCellTypeSoil. The code goes into a column named CellBaseType, which has the same
		/// name as a column on the leaf items.
		/// </summary>
		protected ItemCellBaseType (string name, string cellBaseType, string childrenType)
		{
			ItemName = name;
			Columns.Add ("CellBaseType", false).Data = cellBaseType;
			ChildrenTypes.Add (childrenType, "GALVONIX.Moduelo.Common");
		}
	}

	public class ItemCellTypesSoil: ItemCellBaseType
	{
		public ItemCellTypesSoil () : base ("Soil", "soil", "GALVONIX.Moduelo.Common.ItemCellTypeSoil") {}
	}

	public class ItemCellTypesClosedSoil: ItemCellBaseType
	{
		public ItemCellTypesClosedSoil () : base ("Closed soil", "closedsoil", "GALVONIX.Moduelo.Common.ItemCellTypeSoil") {}
	}

	public class ItemCellTypesLandfill: ItemCellBaseType
	{
		public ItemCellTypesLandfill () : base ("Landfill", "landfill", "GALVONIX.Moduelo.Common.ItemCellTypeLandfill") {}
	}

	public class ItemCellTypesClosedLandfill: ItemCellBaseType
	{
		public ItemCellTypesClosedLandfill () : base ("Closed landfill", "closedlandfill", "GALVONIX.Moduelo.Common.ItemCellTypeLandfill") {}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.CellTypeServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetCellTypeByParent",
		LoadMethod = "GetCellTypeByItem",
		DeleteMethod = "DeleteCellTypeByItem",
		UpdateMethod = "UpdateCellTypeData",
		MainDataTable = "CellType",
		SortOrder = "Name ASC",
		NewName = "New cell type...",
		EditForm = "GALVONIX.Moduelo.Presentation.CellTypeSoilPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemCellTypeSoil: Item
	{
		public ItemCellTypeSoil ()
		{
			Icon = "CellType";

			Columns.Add ("CellTypeID", true);
			Columns.Add ("CellBaseType", false);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");

			Methods.Add (ItemMethods.Class, "CopyCellTypeFromItem", "Copy cell type");
		}

		/// <summary>
		/// Read from the Name column on every get, so the shown name follows the loaded row rather
		/// than a value fixed at construction.
		/// </summary>
		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// Inherits its columns, icon, copy method and name from ItemCellTypeSoil. The attribute is
	/// repeated in full and differs only in its EditForm.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.CellTypeServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetCellTypeByParent",
		LoadMethod = "GetCellTypeByItem",
		DeleteMethod = "DeleteCellTypeByItem",
		UpdateMethod = "UpdateCellTypeData",
		MainDataTable = "CellType",
		SortOrder = "Name ASC",
		NewName = "New cell type...",
		EditForm = "GALVONIX.Moduelo.Presentation.CellTypeLandfillPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemCellTypeLandfill: ItemCellTypeSoil
	{
	}
}

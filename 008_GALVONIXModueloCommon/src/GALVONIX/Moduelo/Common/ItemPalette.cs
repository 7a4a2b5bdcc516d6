/*
 * Defines a top folder of palettes, the palette items and their colors. Palettes and colors both
 * bind to PaletteServices and share UpdatePaletteData as their update method. Palettes sort by
 * name and offer a copy action, while colors key on PaletteID and ColorID and sort by ColorID.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.PaletteGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemPalettes: Item
	{
		public ItemPalettes ()
		{
			ItemName = "Palettes";
			ConsoleIcon = "Palette";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemPalette", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.PaletteServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetPaletteByParent",
		LoadMethod = "GetPaletteByItem",
		DeleteMethod = "DeletePaletteByItem",
		UpdateMethod = "UpdatePaletteData",
		MainDataTable = "Palette",
		SortOrder = "Name ASC",
		NewName = "New palette...",
		EditForm = "GALVONIX.Moduelo.Presentation.PalettePropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemPalette: Item
	{
		public ItemPalette ()
		{
			Icon = "Palette";

			// PaletteID is also the first key column of each color item below.
			Columns.Add ("PaletteID", true);
			Columns.Add ("Name", false);

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemPaletteColor", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "CopyPaletteFromItem", "Copy palette");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// Colors set no Icon, unlike the palette item.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.PaletteServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetPaletteColorByParent",
		LoadMethod = "GetPaletteColorByItem",
		DeleteMethod = "DeletePaletteColorByItem",
		UpdateMethod = "UpdatePaletteData",
		MainDataTable = "PaletteColor",
		SortOrder = "ColorID ASC",
		NewName = "New color...",
		EditForm = "GALVONIX.Moduelo.Presentation.PaletteColorPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemPaletteColor: Item
	{
		public ItemPaletteColor ()
		{
			Columns.Add ("PaletteID", true);
			Columns.Add ("ColorID", true);
			Columns.Add ("Color", false, "Color");
		}

		/// <summary>
		/// ColorID 4 shows as "Color 4"; the Color column holds the color value itself.
		/// </summary>
		public override string ItemName
		{
			get { return "Color " + Columns ["ColorID"].Data; }
		}
	}
}

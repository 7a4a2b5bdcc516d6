/*
 * Defines the meteorological data tree: a top folder of models, where each model holds years, each
 * year holds days and each day holds hours. All four levels bind to MeteorologicalModelServices,
 * each with its own populate, load and delete methods. The year and day items key on the model ID
 * plus their own ID, and hours add the day ID to that. The model item also offers import,
 * year-generation and grid actions through the presentation class named in ItemMethods.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	/// <summary>
	/// Unlike most top folders here, it carries no ItemAttribute and so names no grid form.
	/// </summary>
	public class ItemMeteorologicalModels: Item
	{
		public ItemMeteorologicalModels ()
		{
			ItemName = "Meteorological models";
			ConsoleIcon = "MeteorologicalDay";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemMeteorologicalModel", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// The model's attribute has no NewName or EditForm, while the attributes of its years, days
	/// and hours do.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.MeteorologicalModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetMeteorologicalModelByParent",
		LoadMethod = "GetMeteorologicalModelByItem",
		DeleteMethod = "DeleteMeteorologicalModelByItem",
		UpdateMethod = "UpdateMeteorologicalModelData",
		MainDataTable = "MeteorologicalModel",
		SortOrder = "Name ASC")]
	public class ItemMeteorologicalModel: Item
	{
		public ItemMeteorologicalModel ()
		{
			Icon = "MeteorologicalDay";

			Columns.Add ("MeteorologicalModelID", true);
			Columns.Add ("Name", false);
			Columns.Add ("Latitude", false, "Latitude");

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemMeteorologicalYear", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "ImportMeteorologicalModelRecords", "Import records...");
			Methods.Add (ItemMethods.Class, "GenerateMeteorologicalModelYears", "Generate years");
			Methods.Add (ItemMethods.Class, "OpenMeteorologicalModelGridForm", "Open meteorological grid");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// Years sort by MeteorologicalYearID and update through UpdateMeteorologicalYearData, which is
	/// a different method from the one the model, day and hour items use.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.MeteorologicalModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetMeteorologicalYearByParent",
		LoadMethod = "GetMeteorologicalYearByItem",
		DeleteMethod = "DeleteMeteorologicalYearByItem",
		UpdateMethod = "UpdateMeteorologicalYearData",
		MainDataTable = "MeteorologicalYear",
		SortOrder = "MeteorologicalYearID ASC",
		NewName = "New year...",
		EditForm = "GALVONIX.Moduelo.Presentation.MeteorologicalYearPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemMeteorologicalYear: Item
	{
		public ItemMeteorologicalYear ()
		{
			Columns.Add ("MeteorologicalModelID", true);
			Columns.Add ("MeteorologicalYearID", true);

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemMeteorologicalDay", "GALVONIX.Moduelo.Common");
		}

		/// <summary>
		/// The raw year ID is the display name, with no prefix; a year ID of 3 shows as "3".
		/// </summary>
		public override string ItemName
		{
			get { return Columns ["MeteorologicalYearID"].Data; }
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.MeteorologicalModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetMeteorologicalDayByParent",
		LoadMethod = "GetMeteorologicalDayByItem",
		DeleteMethod = "DeleteMeteorologicalDayByItem",
		UpdateMethod = "UpdateMeteorologicalModelData",
		MainDataTable = "MeteorologicalDay",
		SortOrder = "MeteorologicalDayID ASC",
		NewName = "New day...",
		EditForm = "GALVONIX.Moduelo.Presentation.MeteorologicalDayPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemMeteorologicalDay: Item
	{
		public ItemMeteorologicalDay ()
		{
			Icon = "MeteorologicalDay";

			// Days key on the model and day IDs; no year column is declared.
			Columns.Add ("MeteorologicalModelID", true);
			Columns.Add ("MeteorologicalDayID", true);
			Columns.Add ("Precipitation", false, "Precipitation");
			Columns.Add ("AverageTemperature", false, "Average temperature");

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemMeteorologicalHour", "GALVONIX.Moduelo.Common");
		}

		public override string ItemName
		{
			get { return Columns ["MeteorologicalDayID"].Data; }
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.MeteorologicalModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetMeteorologicalHourByParent",
		LoadMethod = "GetMeteorologicalHourByItem",
		DeleteMethod = "DeleteMeteorologicalHourByItem",
		UpdateMethod = "UpdateMeteorologicalModelData",
		MainDataTable = "MeteorologicalHour",
		SortOrder = "MeteorologicalHourID ASC",
		NewName = "New hour...",
		EditForm = "GALVONIX.Moduelo.Presentation.MeteorologicalHourPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemMeteorologicalHour: Item
	{
		public ItemMeteorologicalHour ()
		{
			// Hours carry the model and day IDs of their parent day plus their own hour ID.
			Columns.Add ("MeteorologicalModelID", true);
			Columns.Add ("MeteorologicalDayID", true);
			Columns.Add ("MeteorologicalHourID", true);
			Columns.Add ("Precipitation", false, "Precipitation");
		}

		/// <summary>
		/// Hour ID 7 shows as "Hour 7", and hours are listed in MeteorologicalHourID order.
		/// </summary>
		public override string ItemName
		{
			get { return "Hour " + Columns ["MeteorologicalHourID"].Data; }
		}
	}
}

/*
 * Describes the tree of waste-model items for GALVONIX.Core.Explorer. A Waste models folder holds
 * waste models, and each model holds three folders, Components, Periods and Simulations, whose
 * children are components, periods and simulations. Folder classes set a fixed ItemName and use
 * ChildrenTypes to give the class and assembly of the items they contain. Row classes carry an
 * ItemAttribute that names, as strings, the service class, its populate, load, delete and update
 * methods, the main table, the sort order and the edit form, and they declare their columns in the
 * constructor. Components nest through ItemWasteChildComponent, which reuses the component
 * constructor.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.WasteModelGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemWasteModels: Item
	{
		public ItemWasteModels ()
		{
			ItemName = "Waste models";
			ConsoleIcon = "WasteModel";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWasteModel", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// These names are plain strings, so the compiler does not check them against
	/// WasteModelServices, its methods or the forms. A rename on either side must be repeated here
	/// by hand, and the same holds for the ChildrenTypes and Methods strings.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.WasteModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetWasteModelByParent",
		LoadMethod = "GetWasteModelByItem",
		DeleteMethod = "DeleteWasteModelByItem",
		UpdateMethod = "UpdateWasteModelData",
		MainDataTable = "WasteModel",
		SortOrder = "Name ASC",
		NewName = "New waste model...",
		EditForm = "GALVONIX.Moduelo.Presentation.WasteModelPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemWasteModel: Item
	{
		public ItemWasteModel ()
		{
			Icon = "WasteModel";

			// The true flag marks WasteModelID here and, in the child rows, the model's ID and the
			// row's own ID. ParentComponentID in ItemWasteComponent is an ID too, but it is added
			// with false.
			Columns.Add ("WasteModelID", true);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");

			// Each of these three folder classes declares its own WasteModelID column, even though
			// none of them is a row of any table.
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWasteComponents", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWastePeriods", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWasteSimulations", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "CopyWasteModelFromItem", "Copy waste model");
			Methods.Add (ItemMethods.Class, "OpenWasteSimulationsGridForm", "Open waste simulations grid");
		}

		/// <summary>
		/// Folder items set a fixed ItemName in their constructor, while a model's name is read
		/// from its Name column on every call. The shown name therefore follows whatever value that
		/// column currently holds.
		/// </summary>
		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	public class ItemWasteComponents: Item
	{
		public ItemWasteComponents ()
		{
			ItemName = "Components";
			Columns.Add ("WasteModelID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWasteComponent", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.WasteModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetWasteComponentByParent",
		LoadMethod = "GetWasteComponentByItem",
		DeleteMethod = "DeleteWasteComponentByItem",
		UpdateMethod = "UpdateWasteModelData",
		MainDataTable = "WasteComponent",
		SortOrder = "Name ASC",
		NewName = "New component...",
		EditForm = "GALVONIX.Moduelo.Presentation.WasteComponentPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemWasteComponent: Item
	{
		public ItemWasteComponent ()
		{
			Columns.Add ("WasteModelID", true);
			Columns.Add ("ComponentID", true);
			Columns.Add ("ParentComponentID", false);
			Columns.Add ("Name", false);
			// Los componentes hijos nuevos toman la composición de su padre.
			Columns.Add ("CarbonContent", false);
			Columns.Add ("HydrogenContent", false);
			Columns.Add ("OxygenContent", false);
			Columns.Add ("NitrogenContent", false);
			Columns.Add ("SulphurContent", false);
			Columns.Add ("AshesContent", false);
			Columns.Add ("BiodegradableFraction", false);
			Columns.Add ("Biodegradability", false);
			Columns.Add ("GlobalMoistureContent", false);
			Columns.Add ("GlobalDensity", false);
			Columns.Add ("CalorificPower", false);

			// ItemWasteChildComponent inherits this constructor, so a child component again lists
			// ItemWasteChildComponent as its child type. Components can therefore nest to any
			// depth with the same columns.
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWasteChildComponent", "GALVONIX.Moduelo.Common");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// Componente con componente padre; sus hijos se cargan igual que los de ItemWasteComponent.
	/// </summary>
	public class ItemWasteChildComponent: ItemWasteComponent
	{
	}

	public class ItemWastePeriods: Item
	{
		public ItemWastePeriods ()
		{
			ItemName = "Periods";
			Columns.Add ("WasteModelID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWastePeriod", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.WasteModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetWastePeriodByParent",
		LoadMethod = "GetWastePeriodByItem",
		DeleteMethod = "DeleteWastePeriodByItem",
		UpdateMethod = "UpdateWasteModelData",
		MainDataTable = "WastePeriod",
		SortOrder = "InitialDate ASC",
		NewName = "New period...",
		EditForm = "GALVONIX.Moduelo.Presentation.WastePeriodPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemWastePeriod: Item
	{
		public ItemWastePeriod ()
		{
			Columns.Add ("WasteModelID", true);
			Columns.Add ("WastePeriodID", true);
			Columns.Add ("Name", false);
			Columns.Add ("PeriodType", false, "Type");

			Methods.Add (ItemMethods.Class, "CopyWastePeriodFromItem", "Copy period");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	public class ItemWasteSimulations: Item
	{
		public ItemWasteSimulations ()
		{
			ItemName = "Simulations";
			Columns.Add ("WasteModelID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemWasteSimulation", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.WasteSimulationServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetWasteSimulationByParent",
		LoadMethod = "GetWasteSimulationByItem",
		DeleteMethod = "DeleteWasteSimulationByItem",
		UpdateMethod = "UpdateWasteSimulationData",
		MainDataTable = "WasteSimulation",
		SortOrder = "WasteSimulationID ASC",
		NewName = "New waste simulation...",
		EditForm = "GALVONIX.Moduelo.Presentation.WasteSimulationPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemWasteSimulation: Item
	{
		public ItemWasteSimulation ()
		{
			Icon = "SimulationProcessed";

			Columns.Add ("WasteModelID", true);
			Columns.Add ("WasteSimulationID", true);
			Columns.Add ("Name", false);
			Columns.Add ("IsSimulated", false, "Simulated");
			// The domain pairs the raw values "1" and "0" with the texts Yes and No.
			Columns ["IsSimulated"].Domain.Add ("1", "Yes");
			Columns ["IsSimulated"].Domain.Add ("0", "No");

			Methods.Add (ItemMethods.Class, "SimulateWasteGenerationModel", "Simulate waste generation");
			Methods.Add (ItemMethods.Class, "OpenWasteSimulationGridForm", "Open simulation results grid");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}
}

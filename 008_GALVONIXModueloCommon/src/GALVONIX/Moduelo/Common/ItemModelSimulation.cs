/*
 * Defines the simulation part of a model's tree: a simulations folder, the simulation item, and
 * three folders under each simulation for traced cells, LCS traces and leachate streams. Each of
 * those three folders declares the ModelID and SimulationID columns. The trace and stream leaf
 * items name only a populate method, a table and a sort order in their attribute. The simulation
 * item holds the run and result actions, such as simulate, clear, export and import, all routed to
 * the presentation class named in ItemMethods. Traced cells nest one more level, with leachate
 * streams under each cell.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	public class ItemModelSimulations: Item
	{
		public ItemModelSimulations ()
		{
			ItemName = "Simulations";
			Columns.Add ("ModelID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulation", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "OpenModelSimulationsGridForm", "Open simulations grid");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.ModelSimulationServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetModelSimulationByParent",
		LoadMethod = "GetModelSimulationByItem",
		DeleteMethod = "DeleteModelSimulationByItem",
		UpdateMethod = "UpdateModelSimulationData",
		MainDataTable = "ModelSimulation",
		SortOrder = "SimulationID ASC",
		NewName = "New simulation...",
		EditForm = "GALVONIX.Moduelo.Presentation.ModelSimulationPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemModelSimulation: Item
	{
		public ItemModelSimulation ()
		{
			Icon = "SimulationProcessed";

			Columns.Add ("ModelID", true);
			Columns.Add ("SimulationID", true);
			Columns.Add ("Name", false);
			// Both date columns are set to ItemColumnDataFormat.ShortDate, a format that the LCS
			// and LRS period dates do not set.
			Columns.Add ("InitialDate", false, "Initial date").DataFormat = ItemColumnDataFormat.ShortDate;
			Columns.Add ("FinalDate", false, "Final date").DataFormat = ItemColumnDataFormat.ShortDate;
			// IsSimulated gets a domain that pairs the stored values "1" and "0" with the texts
			// Yes and No.
			Columns.Add ("IsSimulated", false, "Simulated");
			Columns ["IsSimulated"].Domain.Add ("1", "Yes");
			Columns ["IsSimulated"].Domain.Add ("0", "No");

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulationCellTraces", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulationLCSTraces", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulationStreams", "GALVONIX.Moduelo.Common");

			// Eight actions are listed. OpenModelView3DFromItem is the same method name that the
			// model item also offers.
			Methods.Add (ItemMethods.Class, "SimulateModel", "Simulate");
			Methods.Add (ItemMethods.Class, "SimulateVisualModel", "Simulate in 3D view");
			Methods.Add (ItemMethods.Class, "ClearSimulation", "Clear simulation results");
			Methods.Add (ItemMethods.Class, "OpenModelView3DFromItem", "Open 3D view");
			Methods.Add (ItemMethods.Class, "OpenModelSimulationFinalCellGridForm", "Open final cells grid");
			Methods.Add (ItemMethods.Class, "OpenModelSimulationDayGridForm", "Open days grid");
			Methods.Add (ItemMethods.Class, "ExportSimulationData", "Export simulation data...");
			Methods.Add (ItemMethods.Class, "ImportSimulationResults", "Import simulation results...");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	public class ItemModelSimulationCellTraces: Item
	{
		public ItemModelSimulationCellTraces ()
		{
			ItemName = "Traced cells";
			Columns.Add ("ModelID", true);
			Columns.Add ("SimulationID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulationCellTrace", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Only PopulateMethod is given, with no load, delete or update method and no NewName or
	/// EditForm, unlike ItemModelSimulation.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.ModelSimulationServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetModelSimulationCellTraceByParent",
		MainDataTable = "ModelSimulationCellTrace",
		SortOrder = "CellID ASC")]
	public class ItemModelSimulationCellTrace: Item
	{
		public ItemModelSimulationCellTrace ()
		{
			Icon = "ModelCell";

			Columns.Add ("ModelID", true);
			Columns.Add ("SimulationID", true);
			Columns.Add ("CellID", true);

			// Each traced cell holds ItemModelSimulationCellStream children, which use
			// LeachateStreamServices rather than ModelSimulationServices.
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulationCellStream", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "OpenModelSimulationCellTraceGridForm", "Open cell trace grid");
		}

		public override string ItemName
		{
			get { return "Cell " + Columns ["CellID"].Data; }
		}
	}

	/// <summary>
	/// Has the same attribute and columns as ItemModelSimulationStream; the two differ only in the
	/// context method they list.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LeachateStreamServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLeachateStreamByParent",
		MainDataTable = "LeachateStream",
		SortOrder = "LeachateStreamID ASC")]
	public class ItemModelSimulationCellStream: Item
	{
		public ItemModelSimulationCellStream ()
		{
			Icon = "LeachateStream";

			Columns.Add ("LeachateStreamID", true);
			Columns.Add ("Name", false);

			Methods.Add (ItemMethods.Class, "OpenModelSimulationCellStreamTraceGridForm", "Open cell stream trace grid");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	public class ItemModelSimulationLCSTraces: Item
	{
		public ItemModelSimulationLCSTraces ()
		{
			ItemName = "Leachate collection systems";
			Columns.Add ("ModelID", true);
			Columns.Add ("SimulationID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulationLCSTrace", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Rows come from the ModelSimulationDayLCSType table, sorted by LCSTypeID. The key is ModelID,
	/// SimulationID and LCSTypeID, and the display name comes from the Name column.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.ModelSimulationServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetModelSimulationLCSTraceByParent",
		MainDataTable = "ModelSimulationDayLCSType",
		SortOrder = "LCSTypeID ASC")]
	public class ItemModelSimulationLCSTrace: Item
	{
		public ItemModelSimulationLCSTrace ()
		{
			Icon = "LCSType";

			Columns.Add ("ModelID", true);
			Columns.Add ("SimulationID", true);
			Columns.Add ("LCSTypeID", true);
			Columns.Add ("Name", false);

			Methods.Add (ItemMethods.Class, "OpenModelSimulationLCSTraceGridForm", "Open LCS trace grid");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	public class ItemModelSimulationStreams: Item
	{
		public ItemModelSimulationStreams ()
		{
			ItemName = "Leachate streams";
			Columns.Add ("ModelID", true);
			Columns.Add ("SimulationID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulationStream", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Listed under the simulation's leachate streams folder and keyed on LeachateStreamID alone,
	/// with no model or simulation column.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.LeachateStreamServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetLeachateStreamByParent",
		MainDataTable = "LeachateStream",
		SortOrder = "LeachateStreamID ASC")]
	public class ItemModelSimulationStream: Item
	{
		public ItemModelSimulationStream ()
		{
			Icon = "LeachateStream";

			Columns.Add ("LeachateStreamID", true);
			Columns.Add ("Name", false);

			Methods.Add (ItemMethods.Class, "OpenModelSimulationStreamTraceGridForm", "Open stream trace grid");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}
}

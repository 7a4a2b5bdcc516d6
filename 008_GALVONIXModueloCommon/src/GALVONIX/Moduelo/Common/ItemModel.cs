/*
 * Defines a model's part of the tree: a top Models folder, the model item, and four sub-folders
 * for layers, terrain, cells and simulations. Each sub-folder declares a ModelID column, the same
 * key column the model item has. Each child item keys on ModelID plus its own position or ID. The
 * model and its layers, terrain columns and cells all bind to ModelServices and share
 * UpdateModelData as their update method. Context actions such as import, export, 3D view and copy
 * are listed through the presentation class named in ItemMethods.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Moduelo.Common
{
	[ItemAttribute (GridForm = "GALVONIX.Moduelo.Presentation.ModelGridForm, GALVONIX.Moduelo.Presentation")]
	public class ItemModels: Item
	{
		public ItemModels ()
		{
			ItemName = "Models";
			ConsoleIcon = "Model";
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModel", "GALVONIX.Moduelo.Common");

			// Folder-level actions import terrain and export or import data for all simulations.
			// Each entry names a method of the presentation class and a display text.
			Methods.Add (ItemMethods.Class, "ImportTerrain", "Import terrain...");
			Methods.Add (ItemMethods.Class, "ExportSimulationsData", "Export all simulations data...");
			Methods.Add (ItemMethods.Class, "ImportSimulationsData", "Import all simulations results...");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.ModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetModelByParent",
		LoadMethod = "GetModelByItem",
		DeleteMethod = "DeleteModelByItem",
		UpdateMethod = "UpdateModelData",
		MainDataTable = "Model",
		SortOrder = "Name ASC",
		NewName = "New model...",
		EditForm = "GALVONIX.Moduelo.Presentation.ModelPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemModel: Item
	{
		public ItemModel ()
		{
			Icon = "Model";

			Columns.Add ("ModelID", true);
			Columns.Add ("Name", false);
			Columns.Add ("Description", false, "Description");

			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelLayers", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelTerrains", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelCells", "GALVONIX.Moduelo.Common");
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelSimulations", "GALVONIX.Moduelo.Common");

			Methods.Add (ItemMethods.Class, "OpenModelView3DFromItem", "Open 3D view");
			Methods.Add (ItemMethods.Class, "OpenModelGridForm", "Open model grid");
			Methods.Add (ItemMethods.Class, "CopyModelFromItem", "Copy model");
		}

		public override string ItemName
		{
			get { return Columns ["Name"].Data; }
		}
	}

	/// <summary>
	/// The sub-folders have no data provider of their own; each one declares only ModelID and a
	/// single child type.
	/// </summary>
	public class ItemModelLayers: Item
	{
		public ItemModelLayers ()
		{
			ItemName = "Layers";
			Columns.Add ("ModelID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelLayer", "GALVONIX.Moduelo.Common");
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.ModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetModelLayerByParent",
		LoadMethod = "GetModelLayerByItem",
		DeleteMethod = "DeleteModelLayerByItem",
		UpdateMethod = "UpdateModelData",
		MainDataTable = "ModelLayer",
		SortOrder = "LayerID ASC",
		NewName = "New layer...",
		EditForm = "GALVONIX.Moduelo.Presentation.ModelLayerPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemModelLayer: Item
	{
		public ItemModelLayer ()
		{
			Columns.Add ("ModelID", true);
			Columns.Add ("LayerID", true);
			Columns.Add ("LayerThickness", false, "Thickness");
		}

		/// <summary>
		/// LayerID 2 shows as "Layer 2", and layers are listed in LayerID order.
		/// </summary>
		public override string ItemName
		{
			get { return "Layer " + Columns ["LayerID"].Data; }
		}
	}

	public class ItemModelTerrains: Item
	{
		public ItemModelTerrains ()
		{
			ItemName = "Terrain";
			Columns.Add ("ModelID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelTerrain", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Terrain columns sort by PositionX, then PositionY, so (1, 9) comes before (2, 0) and (2, 0)
	/// comes before (2, 3). PositionX and PositionY together with ModelID are the columns added
	/// with true.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.ModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetModelTerrainByParent",
		LoadMethod = "GetModelTerrainByItem",
		DeleteMethod = "DeleteModelTerrainByItem",
		UpdateMethod = "UpdateModelData",
		MainDataTable = "ModelTerrain",
		SortOrder = "PositionX ASC, PositionY ASC",
		NewName = "New terrain column...",
		EditForm = "GALVONIX.Moduelo.Presentation.ModelTerrainPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemModelTerrain: Item
	{
		public ItemModelTerrain ()
		{
			Columns.Add ("ModelID", true);
			Columns.Add ("PositionX", true);
			Columns.Add ("PositionY", true);
			Columns.Add ("Height", false, "Height");
			Columns.Add ("CellsNumber", false, "Cells");
		}

		/// <summary>
		/// Shows the position as a pair; PositionX 4 and PositionY 7 give "(4, 7)".
		/// </summary>
		public override string ItemName
		{
			get { return "(" + Columns ["PositionX"].Data + ", " + Columns ["PositionY"].Data + ")"; }
		}
	}

	public class ItemModelCells: Item
	{
		public ItemModelCells ()
		{
			ItemName = "Cells";
			Columns.Add ("ModelID", true);
			ChildrenTypes.Add ("GALVONIX.Moduelo.Common.ItemModelCell", "GALVONIX.Moduelo.Common");
		}
	}

	/// <summary>
	/// Cells are listed by CellID. Their X, Y and Z position and FillingOrder are added with false,
	/// unlike the terrain item, where the position columns are passed true.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Moduelo.Services.ModelServices, GALVONIX.Moduelo.Services",
		PopulateMethod = "GetModelCellByParent",
		LoadMethod = "GetModelCellByItem",
		DeleteMethod = "DeleteModelCellByItem",
		UpdateMethod = "UpdateModelData",
		MainDataTable = "ModelCell",
		SortOrder = "CellID ASC",
		NewName = "New cell...",
		EditForm = "GALVONIX.Moduelo.Presentation.ModelCellPropertiesForm, GALVONIX.Moduelo.Presentation")]
	public class ItemModelCell: Item
	{
		public ItemModelCell ()
		{
			Icon = "ModelCell";

			Columns.Add ("ModelID", true);
			Columns.Add ("CellID", true);
			Columns.Add ("PositionX", false, "X");
			Columns.Add ("PositionY", false, "Y");
			Columns.Add ("PositionZ", false, "Z");
			Columns.Add ("FillingOrder", false, "Filling order");
		}

		public override string ItemName
		{
			get { return "Cell " + Columns ["CellID"].Data; }
		}
	}
}

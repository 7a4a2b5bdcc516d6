/*
 * Builds and edits a WPF 3-D scene of a landfill model. The constructors load ModelData and the
 * lookup tables, wire the mouse and call LoadView(0), which resets the transforms and options and
 * then calls RefreshModel; RefreshModel throws the whole scene away and rebuilds every box. Each
 * box is a GeometryModel3D mapped to a ViewElement, so a hit test resolves to a cell or a terrain
 * column, and the selection, a list of ViewElements, survives rebuilds through value equality. The
 * editing methods change ModelData rows for the selected elements and refresh, and SaveData sends
 * the pending rows to ModelServices. Views are ModelView rows plus hidden layer and column rows,
 * read by LoadView and written by CreateUserView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// WPF 3-D view of a landfill model, hosted by ModelView3DForm in an ElementHost. The floor,
    /// the base image, the terrain columns and the cells are boxes in a Viewport3D built in code.
    /// In Edition mode the model is read from ModelData and edited there; in Result and
    /// Simulation modes the cells come from a simulation Model, and in Simulation mode the cells
    /// it places while simulating are added as they appear.
    /// The camera is fixed; the stored view (ModelView row) scales, rotates and translates the
    /// scene. Navigation mode: left drag rotates, right drag moves, the wheel zooms. Selection
    /// mode: a click selects the element under the mouse (Ctrl adds to the selection).
    /// </summary>
    public class ModelView3D : UserControl
    {
        #region Display options (read and written by the option panes)

        /// <summary>
        /// Vertical exaggeration applied to every elevation when boxes are built; 2 draws each
        /// layer twice as tall against the same cell footprint.
        /// </summary>
        public double scaleFactorZ = 1;
        /// <summary>
        /// How far the floor lies below elevation 0, as a percentage of the scene height; the other
        /// separator percentages instead shrink boxes so neighbours show a gap.
        /// </summary>
        public double floorSeparatorPercentage = 5;
        public double terrainSeparatorPercentage = 0;
        public double cellSeparatorPercentage = 5;
        /// <summary>
        /// Opacity given to a copy of the base-image brush, and the layer on whose top the image is
        /// laid; the layer is clamped to 0 through the layer count.
        /// </summary>
        public double baseImageOpacity = 0.5;
        public int baseImageLayer = 0;

        /// <summary>
        /// These switches take effect on the next RefreshModel; LoadView overwrites them from a
        /// stored view and CreateUserView saves them as 1 or 0.
        /// </summary>
        public bool isBaseImageVisible = false;
        public bool isFloorVisible = true;
        public bool isTerrainVisible = true;
        public bool isCellVisible = true;
        public bool isTerrainAltitudeColorVisible = true;
        public bool isCellAltitudeColorVisible = false;
        public bool isCellTypeColorVisible = true;
        public bool isCellTypeImageVisible = false;
        public bool isCellFillingOrderVisible = false;
        public bool isCellRunOffDirectionColorVisible = false;
        public bool isCellRunOffDirectionImageVisible = false;
        public bool isCellRunOffManagementColorVisible = false;
        public bool isCellRunOffManagementImageVisible = false;
        public bool isCellLCSTypeColorVisible = false;
        public bool isCellLCSTypeImageVisible = false;
        public bool isCellLRSOperationTypeColorVisible = false;
        public bool isCellLRSOperationTypeImageVisible = false;
        public bool isCellLRSClosureTypeColorVisible = false;
        public bool isCellLRSClosureTypeImageVisible = false;

        /// <summary>
        /// Layers (LayerID) and terrain columns (PositionX, PositionY) not drawn; set by the
        /// visibility pane and stored with a view as Visible = 0 rows.
        /// </summary>
        public HashSet<int> hiddenLayers = new HashSet<int>();
        /// <summary>
        /// Tuples compare by value, so a column is hidden by any tuple with the same X and Y; a
        /// hidden column skips both its terrain and its cells.
        /// </summary>
        public HashSet<Tuple<int, int>> hiddenColumns = new HashSet<Tuple<int, int>>();

        #endregion

        #region Fields

        /// <summary>
        /// viewMode decides whether the editing methods do anything. model is null only in Edition
        /// mode, which makes RefreshModel read cells from ModelData instead of from the simulation.
        /// </summary>
        private readonly ModelView3DModes viewMode;
        private readonly int modelID;
        private readonly Model model;
        private readonly ModelData modelData;
        private OperationMode mode = OperationMode.Navigation;

        /// <summary>
        /// Lookup tables, loaded once in Initialize, against which GetLookupBrush resolves a cell's
        /// type ids to a colour or an image.
        /// </summary>
        private CellTypeData cellTypeData;
        private LCSTypeData lcsTypeData;
        private LRSTypeData lrsTypeData;
        private RunOffDirectionData runOffDirectionData;
        private RunOffManagementData runOffManagementData;
        /// <summary>
        /// Decoded pictures by key, kept for the life of the control; a key whose picture failed to
        /// decode maps to null.
        /// </summary>
        private Dictionary<string, ImageBrush> imageBrushes = new Dictionary<string, ImageBrush>();

        private Viewport3D viewport;
        /// <summary>
        /// Holds only the boxes and is cleared on every refresh; the lights sit beside it in the
        /// root group.
        /// </summary>
        private Model3DGroup sceneGroup;
        /// <summary>
        /// The three parts of the scene transform. The mouse and the stored views edit these, never
        /// the camera.
        /// </summary>
        private ScaleTransform3D sceneScale;
        private AxisAngleRotation3D sceneRotation;
        private TranslateTransform3D sceneTranslate;
        /// <summary>
        /// Rebuilt on every refresh, mapping each drawn box back to its element for hit testing;
        /// the floor and base image are not in it.
        /// </summary>
        private Dictionary<GeometryModel3D, ViewElement> elements = new Dictionary<GeometryModel3D, ViewElement>();
        /// <summary>
        /// May hold elements from earlier rebuilds; AddElement finds them again through Equals to
        /// decide which boxes glow.
        /// </summary>
        private List<ViewElement> selectedElements = new List<ViewElement>();
        /// <summary>
        /// Set by RefreshModel; entry k is the top of layer k above the origin. AddCellElement and
        /// the terrain editing methods use it, so they depend on a refresh having run, which the
        /// constructors ensure.
        /// </summary>
        private double[] layerElevation;
        /// <summary>
        /// Last pointer position, updated on button down and on every move, from which drag deltas
        /// are taken.
        /// </summary>
        private Point lastMousePosition;

        /// <summary>
        /// An element of the scene: a cell (CellID) or a terrain column (X, Y).
        /// </summary>
        private class ViewElement
        {
            /// <summary>
            /// IsCell chooses which fields give identity: CellID for a cell, X and Y for a terrain
            /// column.
            /// </summary>
            public bool IsCell;
            public int CellID;
            public int X;
            public int Y;
            /// <summary>
            /// Elevations above the model origin before scaleFactorZ is applied; a terrain column
            /// leaves Bottom at 0.
            /// </summary>
            public double Bottom;
            public double Top;

            public override bool Equals(object obj)
            {
                ViewElement other = obj as ViewElement;
                if (other == null) return false;
                // Two cells with the same CellID are equal whatever their position, and two
                // terrain columns are equal when X and Y match; a cell never equals a column.
                return IsCell ? other.IsCell && other.CellID == CellID : !other.IsCell && other.X == X && other.Y == Y;
            }

            public override int GetHashCode()
            {
                // A column's hash flips the sign bit of the mixed X and Y; collisions with cell
                // IDs are still settled by Equals.
                return IsCell ? CellID : (X * 397) ^ Y ^ int.MinValue;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// LocationChanged is raised on every mouse move, and CellFocusChanged when a click selects
        /// or deselects a cell.
        /// </summary>
        public event LocationChangedEventHandler LocationChanged;
        public event CellFocusChangedEventHandler CellFocusChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Edition mode: the model is loaded from the database by ID.
        /// </summary>
        public ModelView3D(System.Windows.Forms.Integration.ElementHost elementHost, int modelID)
        {
            this.viewMode = ModelView3DModes.Edition;
            this.modelID = modelID;
            // modelData must be set before Initialize, because Initialize ends with LoadView and
            // thus RefreshModel, which reads it.
            this.modelData = new ModelServices().GetModelFullDataByID(modelID);
            Initialize(elementHost);
        }

        /// <summary>
        /// Result or Simulation mode: the cells come from the given simulation model.
        /// </summary>
        public ModelView3D(System.Windows.Forms.Integration.ElementHost elementHost, Model model, ModelView3DModes mode)
        {
            this.viewMode = mode;
            this.modelID = model.ModelID;
            this.model = model;
            // ModelData is still loaded in Result and Simulation modes for the cell sizes, layers,
            // origin and the cell rows that give each box its material.
            this.modelData = new ModelServices().GetModelFullDataByID(model.ModelID);
            if (mode == ModelView3DModes.Simulation)
            {
                // Only Simulation mode listens for new cells; each one is added as a box without
                // rebuilding the scene.
                model.Cells.Added += new EventHandler<CellAddedEventArgs>(this.modelCells_Added);
            }
            Initialize(elementHost);
        }

        private void Initialize(System.Windows.Forms.Integration.ElementHost elementHost)
        {
            cellTypeData = new CellTypeServices().GetCellTypeDataDomain();
            lcsTypeData = new LCSTypeServices().GetLCSTypeDataDomain();
            lrsTypeData = new LRSTypeServices().GetLRSTypeData();
            runOffDirectionData = new RunOffDirectionServices().GetRunOffDirectionDataDomain();
            runOffManagementData = new RunOffManagementServices().GetRunOffManagementDataDomain();

            sceneScale = new ScaleTransform3D();
            sceneRotation = new AxisAngleRotation3D(new Vector3D(0, 0, 1), 0);
            sceneTranslate = new TranslateTransform3D();
            // The scale is applied first, then the rotation and then the translation, so panning
            // moves the already turned scene.
            Transform3DGroup transform = new Transform3DGroup();
            transform.Children.Add(sceneScale);
            transform.Children.Add(new RotateTransform3D(sceneRotation));
            transform.Children.Add(sceneTranslate);

            sceneGroup = new Model3DGroup();
            Model3DGroup root = new Model3DGroup();
            // The lights are inside the transformed root, so they turn with the scene and the
            // shading stays fixed on the model.
            root.Children.Add(new AmbientLight(Color.FromRgb(96, 96, 96)));
            root.Children.Add(new DirectionalLight(Colors.White, new Vector3D(-1, 1, -2)));
            root.Children.Add(sceneGroup);
            root.Transform = transform;

            viewport = new Viewport3D();
            // The camera looks at the origin from in front and above with a 45-degree field of
            // view; the scene is normalised to unit size so it fits this frame.
            viewport.Camera = new PerspectiveCamera(new Point3D(0, -3, 2), new Vector3D(0, 3, -2), new Vector3D(0, 0, 1), 45);
            viewport.Children.Add(new ModelVisual3D { Content = root });

            // The white background makes the border receive mouse events over empty space too, so
            // clicks beside the model clear the selection and drags still work.
            Border border = new Border();
            border.Background = Brushes.White;
            border.Child = viewport;
            this.Content = border;

            border.MouseLeftButtonDown += new MouseButtonEventHandler(this.view_MouseButtonDown);
            border.MouseRightButtonDown += new MouseButtonEventHandler(this.view_MouseButtonDown);
            border.MouseMove += new MouseEventHandler(this.view_MouseMove);
            border.MouseWheel += new MouseWheelEventHandler(this.view_MouseWheel);

            elementHost.Child = this;

            // View 0 normally has no row, so this gives the default view and builds the first
            // scene.
            LoadView(0);
        }

        #endregion

        #region Properties

        public string ModelName
        {
            get
            {
                if (model != null)
                    return model.ModelName;
                // In Edition mode the name comes from the first Model row.
                return Convert.ToString(modelData.Model.Rows[0]["Name"]);
            }
        }

        public ModelData ModelData
        {
            get { return modelData; }
        }

        public OperationMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                // The cursor shows the mode: a hand for selection, the move cursor for navigation.
                this.Cursor = mode == OperationMode.Selection ? Cursors.Hand : Cursors.SizeAll;
            }
        }

        #endregion

        #region Scene

        /// <summary>
        /// Rebuilds the scene from the current data and options, keeping the selection.
        /// </summary>
        public void RefreshModel()
        {
            sceneGroup.Children.Clear();
            elements.Clear();

            DataRow modelRow = modelData.Model.Rows[0];
            int cellSizeX = Convert.ToInt32(modelRow["CellSizeX"]);
            int cellSizeY = Convert.ToInt32(modelRow["CellSizeY"]);
            int cellsNumberX = Convert.ToInt32(modelRow["CellsNumberX"]);
            int cellsNumberY = Convert.ToInt32(modelRow["CellsNumberY"]);
            double originZ = GetDouble(modelRow, "OriginZ");

            // Layer elevations above the origin: layerElevation[k] is the top of layer k.
            DataRow[] layers = modelData.ModelLayer.Select("", "LayerID ASC");
            // Thicknesses 2 and 3 give [0, 2, 5]: layer 1 spans 0 to 2 and layer 2 spans 2 to 5.
            layerElevation = new double[layers.Length + 1];
            for (int i = 0; i < layers.Length; i++)
            {
                layerElevation[i + 1] = layerElevation[i] + GetDouble(layers[i], "LayerThickness");
            }
            // Height is at least 1, so a model without layers still divides safely below.
            double height = Math.Max(layerElevation[layers.Length], 1) * scaleFactorZ;
            double width = cellsNumberX * cellSizeX;
            double depth = cellsNumberY * cellSizeY;

            // The scene is normalised to a unit size and centred on the origin.
            double unit = 1.0 / Math.Max(Math.Max(width, depth), height);
            Transform3DGroup normalize = new Transform3DGroup();
            normalize.Children.Add(new TranslateTransform3D(-width / 2, -depth / 2, -height / 2));
            normalize.Children.Add(new ScaleTransform3D(unit, unit, unit));
            sceneGroup.Transform = normalize;

            if (isFloorVisible)
            {
                // With height 5 and 5 % the floor top sits at -0.25, and its slab is height/200 =
                // 0.025 thick.
                double floorZ = -height * floorSeparatorPercentage / 100;
                Brush floorBrush = new SolidColorBrush(modelRow["FloorColor"] != DBNull.Value ? ToColor(Convert.ToInt32(modelRow["FloorColor"])) : Colors.DarkGreen);
                sceneGroup.Children.Add(CreateBox(0, 0, floorZ - height / 200, width, depth, floorZ, floorBrush, 0));
            }

            if (isBaseImageVisible && modelRow["BaseImage"] != DBNull.Value)
            {
                ImageBrush imageBrush = GetImageBrush("BaseImage", modelRow["BaseImage"]);
                if (imageBrush != null)
                {
                    // The cached brush is cloned before its opacity is set, so the cache keeps the
                    // original.
                    imageBrush = imageBrush.Clone();
                    imageBrush.Opacity = baseImageOpacity;
                    int layer = Math.Max(0, Math.Min(baseImageLayer, layers.Length));
                    // The image lies flat on the top of the chosen layer, raised by height/1000 so
                    // it is not drawn in the same plane as the boxes.
                    double z = layerElevation[layer] * scaleFactorZ + height / 1000;
                    sceneGroup.Children.Add(CreateBox(0, 0, z, width, depth, z, imageBrush, 0));
                }
            }

            if (isTerrainVisible)
            {
                foreach (DataRow terrainRow in modelData.ModelTerrain.Rows)
                {
                    // Deleted rows are skipped, since reading their fields throws.
                    if (terrainRow.RowState == DataRowState.Deleted) continue;
                    ViewElement element = new ViewElement();
                    element.X = Convert.ToInt32(terrainRow["PositionX"]);
                    element.Y = Convert.ToInt32(terrainRow["PositionY"]);
                    // CellsNumber counts filled layers and is clamped to the layer count;
                    // CellsNumber 2 gives a column from 0 to the top of layer 2.
                    element.Top = layerElevation[Math.Max(0, Math.Min(GetInt(terrainRow, "CellsNumber"), layers.Length))];
                    // A column with CellsNumber 0 has no height and is not drawn.
                    if (hiddenColumns.Contains(Tuple.Create(element.X, element.Y)) || element.Top <= 0) continue;

                    // The colour runs from blue at the ground to red at the highest layer top.
                    Brush brush = isTerrainAltitudeColorVisible
                        ? new SolidColorBrush(AltitudeColor(element.Top / Math.Max(layerElevation[layers.Length], 1)))
                        : Brushes.SaddleBrown;
                    AddElement(element, cellSizeX, cellSizeY, brush, terrainSeparatorPercentage);
                }
            }

            if (isCellVisible)
            {
                if (model == null)
                {
                    foreach (DataRow cellRow in modelData.ModelCell.Rows)
                    {
                        if (cellRow.RowState == DataRowState.Deleted) continue;
                        int z = GetInt(cellRow, "PositionZ");
                        // PositionZ is a 1-based layer index; cells outside 1 through the layer
                        // count, or on a hidden layer, are not drawn.
                        if (z < 1 || z > layers.Length || hiddenLayers.Contains(z)) continue;
                        ViewElement element = NewCellElement(cellRow);
                        element.Bottom = layerElevation[z - 1];
                        element.Top = layerElevation[z];
                        AddCellElement(element, cellRow, cellSizeX, cellSizeY);
                    }
                }
                else
                {
                    // In Result and Simulation modes the boxes follow the cells of the simulation
                    // model, with their simulated elevations.
                    foreach (Cell cell in model.Cells)
                    {
                        AddSimulatedCell(cell, originZ, cellSizeX, cellSizeY);
                    }
                }
            }
        }

        private void AddSimulatedCell(Cell cell, double originZ, int cellSizeX, int cellSizeY)
        {
            // The row, looked up by model and cell ID, gives the material; a cell without a row,
            // without a position, or on a hidden layer is not drawn.
            DataRow cellRow = modelData.ModelCell.Rows.Find(new object[] { modelID, cell.CellID });
            if (cellRow == null || cell.Position == null || (cell.Layer != null && hiddenLayers.Contains(cell.Layer.LayerID))) return;

            ViewElement element = NewCellElement(cellRow);
            element.X = cell.Position.X;
            element.Y = cell.Position.Y;
            // Simulated elevations are absolute, so the origin is subtracted to match the layer
            // elevations.
            element.Bottom = cell.BottonElevation - originZ;
            element.Top = cell.TopElevation - originZ;
            AddCellElement(element, cellRow, cellSizeX, cellSizeY);
        }

        private void modelCells_Added(object sender, CellAddedEventArgs e)
        {
            // With cells switched off, new cells wait for the next RefreshModel that shows them.
            if (!isCellVisible) return;
            DataRow modelRow = modelData.Model.Rows[0];
            AddSimulatedCell(e.AddedCell, GetDouble(modelRow, "OriginZ"), Convert.ToInt32(modelRow["CellSizeX"]), Convert.ToInt32(modelRow["CellSizeY"]));
        }

        private ViewElement NewCellElement(DataRow cellRow)
        {
            ViewElement element = new ViewElement();
            element.IsCell = true;
            element.CellID = Convert.ToInt32(cellRow["CellID"]);
            element.X = GetInt(cellRow, "PositionX");
            element.Y = GetInt(cellRow, "PositionY");
            return element;
        }

        /// <summary>
        /// The material of a cell: each checked option, in the order of the options pane, paints
        /// over the previous one when the cell has a value for it.
        /// </summary>
        private void AddCellElement(ViewElement element, DataRow cellRow, int cellSizeX, int cellSizeY)
        {
            if (hiddenColumns.Contains(Tuple.Create(element.X, element.Y))) return;

            // Each option replaces the brush when it applies, so the last one that matches wins;
            // the filling order text is then drawn over the brush chosen so far.
            Brush brush = Brushes.LightGray;
            if (isCellAltitudeColorVisible)
                brush = new SolidColorBrush(AltitudeColor(element.Top / Math.Max(layerElevation[layerElevation.Length - 1], 1)));
            brush = GetLookupBrush(brush, cellRow["CellTypeID"], cellTypeData.CellType, "CellTypeID", "CellType", isCellTypeColorVisible, isCellTypeImageVisible);
            brush = GetLookupBrush(brush, cellRow["RunOffDirection"], runOffDirectionData.RunOffDirection, "DirectionID", "RunOffDirection", isCellRunOffDirectionColorVisible, isCellRunOffDirectionImageVisible);
            brush = GetLookupBrush(brush, cellRow["RunOffManagement"], runOffManagementData.RunOffManagement, "ManagementID", "RunOffManagement", isCellRunOffManagementColorVisible, isCellRunOffManagementImageVisible);
            brush = GetLookupBrush(brush, cellRow["LCSTypeID"], lcsTypeData.LCSType, "LCSTypeID", "LCSType", isCellLCSTypeColorVisible, isCellLCSTypeImageVisible);
            // Operation and closure types both look up the same LRSType table, with their own
            // switches.
            brush = GetLookupBrush(brush, cellRow["LRSOperationTypeID"], lrsTypeData.LRSType, "LRSTypeID", "LRSType", isCellLRSOperationTypeColorVisible, isCellLRSOperationTypeImageVisible);
            brush = GetLookupBrush(brush, cellRow["LRSClosureTypeID"], lrsTypeData.LRSType, "LRSTypeID", "LRSType", isCellLRSClosureTypeColorVisible, isCellLRSClosureTypeImageVisible);
            if (isCellFillingOrderVisible && cellRow["FillingOrder"] != DBNull.Value)
                brush = GetTextBrush(brush, Convert.ToString(cellRow["FillingOrder"]));

            AddElement(element, cellSizeX, cellSizeY, brush, cellSeparatorPercentage);
        }

        private void AddElement(ViewElement element, int cellSizeX, int cellSizeY, Brush brush, double separatorPercentage)
        {
            // Half of the separator is taken from each side; a cell size of 10 with 5 % leaves a
            // gap of 0.25 on each side and a box 9.5 wide.
            double gapX = cellSizeX * separatorPercentage / 200;
            double gapY = cellSizeY * separatorPercentage / 200;
            double gapZ = (element.Top - element.Bottom) * scaleFactorZ * separatorPercentage / 200;
            // Positions are numbered from 0.
            double x = element.X * cellSizeX;
            double y = element.Y * cellSizeY;

            GeometryModel3D geometry = CreateBox(x + gapX, y + gapY, element.Bottom * scaleFactorZ + gapZ,
                x + cellSizeX - gapX, y + cellSizeY - gapY, element.Top * scaleFactorZ - gapZ, brush,
                selectedElements.Contains(element) ? 1 : 0);
            elements.Add(geometry, element);
            sceneGroup.Children.Add(geometry);
        }

        /// <summary>
        /// A box with four vertices per face, so every face takes the whole texture. A selected
        /// box glows.
        /// </summary>
        private static GeometryModel3D CreateBox(double x0, double y0, double z0, double x1, double y1, double z1, Brush brush, int selected)
        {
            Point3D[] p = new Point3D[] {
                new Point3D(x0, y0, z0), new Point3D(x1, y0, z0), new Point3D(x1, y1, z0), new Point3D(x0, y1, z0),
                new Point3D(x0, y0, z1), new Point3D(x1, y0, z1), new Point3D(x1, y1, z1), new Point3D(x0, y1, z1) };
            // Top, bottom and four sides, each listed as four corners in order, so the two
            // triangles (0,1,2) and (0,2,3) cover the face.
            int[][] faces = new int[][] {
                new int[] { 4, 5, 6, 7 }, new int[] { 3, 2, 1, 0 }, new int[] { 0, 1, 5, 4 },
                new int[] { 1, 2, 6, 5 }, new int[] { 2, 3, 7, 6 }, new int[] { 3, 0, 4, 7 } };

            MeshGeometry3D mesh = new MeshGeometry3D();
            foreach (int[] face in faces)
            {
                int start = mesh.Positions.Count;
                foreach (int index in face) mesh.Positions.Add(p[index]);
                // Each face maps the four texture corners to its four vertices, so an image or
                // text fills the face once.
                mesh.TextureCoordinates.Add(new Point(0, 1));
                mesh.TextureCoordinates.Add(new Point(1, 1));
                mesh.TextureCoordinates.Add(new Point(1, 0));
                mesh.TextureCoordinates.Add(new Point(0, 0));
                mesh.TriangleIndices.Add(start); mesh.TriangleIndices.Add(start + 1); mesh.TriangleIndices.Add(start + 2);
                mesh.TriangleIndices.Add(start); mesh.TriangleIndices.Add(start + 2); mesh.TriangleIndices.Add(start + 3);
            }

            MaterialGroup material = new MaterialGroup();
            material.Children.Add(new DiffuseMaterial(brush));
            if (selected == 1)
                material.Children.Add(new EmissiveMaterial(new SolidColorBrush(Color.FromArgb(160, 255, 255, 0))));
            GeometryModel3D geometry = new GeometryModel3D(mesh, material);
            // The same material on the back faces keeps a box visible from inside or from behind.
            geometry.BackMaterial = material;
            return geometry;
        }

        /// <summary>
        /// Colour or image of a looked-up type (cell type, LCS type, run-off...), or the current
        /// brush when the option is off or the cell has no value.
        /// </summary>
        private Brush GetLookupBrush(Brush current, object id, DataTable table, string idColumn, string prefix, bool colorVisible, bool imageVisible)
        {
            // An empty or null id, or both switches off, keeps the brush unchanged.
            if ((!colorVisible && !imageVisible) || id == DBNull.Value || Convert.ToString(id).Length == 0)
                return current;

            // The id is matched as a quoted string, with single quotes doubled, so numeric and
            // text ids work alike.
            DataRow[] rows = table.Select(idColumn + " = '" + Convert.ToString(id).Replace("'", "''") + "'");
            if (rows.Length < 1)
                return current;

            // The colour is applied first and the image after it, so with both switches on the
            // image wins when the row has one.
            if (colorVisible && table.Columns.Contains("Color") && rows[0]["Color"] != DBNull.Value)
                current = new SolidColorBrush(ToColor(Convert.ToInt32(rows[0]["Color"])));
            if (imageVisible && table.Columns.Contains("Image") && rows[0]["Image"] != DBNull.Value)
            {
                // The prefix keeps the same id from different tables apart in the cache.
                ImageBrush imageBrush = GetImageBrush(prefix + Convert.ToString(id), rows[0]["Image"]);
                if (imageBrush != null)
                    current = imageBrush;
            }
            return current;
        }

        private ImageBrush GetImageBrush(string key, object image)
        {
            ImageBrush brush;
            if (!imageBrushes.TryGetValue(key, out brush))
            {
                try
                {
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    // OnLoad reads the whole stream at EndInit, so the bitmap no longer needs the
                    // stream afterwards.
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.StreamSource = new MemoryStream((byte[])image);
                    bitmap.EndInit();
                    brush = new ImageBrush(bitmap);
                }
                catch (Exception)
                {
                    // A picture that can't be decoded is not drawn.
                    brush = null;
                }
                // Failures are stored as null too, so a broken picture is decoded only once.
                imageBrushes[key] = brush;
            }
            return brush;
        }

        private static Brush GetTextBrush(Brush background, string text)
        {
            FormattedText formattedText = new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface("Tahoma"), 12, Brushes.Black);
            DrawingGroup drawing = new DrawingGroup();
            using (DrawingContext context = drawing.Open())
            {
                // The texture is a square sized to the longer side of the text plus 4, with the
                // previous brush as background and the text centred.
                Rect bounds = new Rect(0, 0, Math.Max(formattedText.Width, formattedText.Height) + 4, Math.Max(formattedText.Width, formattedText.Height) + 4);
                context.DrawRectangle(background, null, bounds);
                context.DrawText(formattedText, new Point((bounds.Width - formattedText.Width) / 2, (bounds.Height - formattedText.Height) / 2));
            }
            return new DrawingBrush(drawing);
        }

        /// <summary>
        /// Colour ramp for a relative altitude from 0 (blue) through green to 1 (red).
        /// </summary>
        private static Color AltitudeColor(double fraction)
        {
            // 0.25 gives (0, 127, 127), 0.5 pure green and 0.75 (127, 127, 0); values outside 0 to
            // 1 are clamped first.
            fraction = Math.Max(0, Math.Min(1, fraction));
            if (fraction < 0.5)
                return Color.FromRgb(0, (byte)(510 * fraction), (byte)(255 - 510 * fraction));
            return Color.FromRgb((byte)(510 * (fraction - 0.5)), (byte)(255 - 510 * (fraction - 0.5)), 0);
        }

        private static Color ToColor(int argb)
        {
            System.Drawing.Color color = System.Drawing.Color.FromArgb(argb);
            // An alpha of 0 is taken as opaque, so a stored colour without alpha bits is not
            // invisible.
            return Color.FromArgb(color.A == 0 ? (byte)255 : color.A, color.R, color.G, color.B);
        }

        private static double GetDouble(DataRow row, string column)
        {
            // A null value reads as 0, so a missing number becomes 0 rather than an error.
            return row[column] != DBNull.Value ? Convert.ToDouble(row[column]) : 0;
        }

        private static int GetInt(DataRow row, string column)
        {
            return row[column] != DBNull.Value ? Convert.ToInt32(row[column]) : 0;
        }

        #endregion

        #region Mouse

        private ViewElement HitElement(Point position)
        {
            // The hit test returns the nearest hit along the ray under the pointer.
            RayMeshGeometry3DHitTestResult hit = VisualTreeHelper.HitTest(viewport, position) as RayMeshGeometry3DHitTestResult;
            ViewElement element;
            // Only boxes in the elements map count, so the floor and base image give null.
            if (hit != null && hit.ModelHit is GeometryModel3D && elements.TryGetValue((GeometryModel3D)hit.ModelHit, out element))
                return element;
            return null;
        }

        private void view_MouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            lastMousePosition = e.GetPosition(viewport);
            // In navigation mode, or for the right button, the press only records the start of a
            // drag.
            if (mode != OperationMode.Selection || e.ChangedButton != MouseButton.Left)
                return;

            ViewElement element = HitElement(lastMousePosition);
            // Without Ctrl the selection is replaced; clicking empty space therefore clears it.
            if ((Keyboard.Modifiers & ModifierKeys.Control) == 0)
                selectedElements.Clear();
            if (element != null)
            {
                // Clicking an element that is already selected deselects it, since the list holds
                // each element at most once.
                if (selectedElements.Contains(element))
                    selectedElements.Remove(element);
                else
                    selectedElements.Add(element);

                if (element.IsCell && CellFocusChanged != null)
                    CellFocusChanged(this, new CellFocusChangedEventArgs(element.CellID));
            }
            // The whole scene is rebuilt so the glow follows the new selection.
            RefreshModel();
        }

        private void view_MouseMove(object sender, MouseEventArgs e)
        {
            Point position = e.GetPosition(viewport);
            if (mode == OperationMode.Navigation && e.LeftButton == MouseButtonState.Pressed)
            {
                // Horizontal drag turns around the vertical axis, vertical drag tilts.
                Quaternion delta = new Quaternion(new Vector3D(0, 0, 1), position.X - lastMousePosition.X)
                    * new Quaternion(new Vector3D(1, 0, 0), position.Y - lastMousePosition.Y);
                // The drag is composed onto the current rotation, which keeps a single axis and
                // angle.
                Quaternion current = new Quaternion(sceneRotation.Axis, sceneRotation.Angle) * delta;
                // The identity rotation has no usable axis, so it is stored as angle 0 about the
                // vertical axis.
                sceneRotation.Axis = current.IsIdentity ? new Vector3D(0, 0, 1) : current.Axis;
                sceneRotation.Angle = current.IsIdentity ? 0 : current.Angle;
            }
            else if (mode == OperationMode.Navigation && e.RightButton == MouseButtonState.Pressed)
            {
                // Dragging across the full viewport height moves the scene two units, about twice
                // the normalised scene size.
                double factor = 2.0 / Math.Max(viewport.ActualHeight, 1);
                sceneTranslate.OffsetX += (position.X - lastMousePosition.X) * factor;
                // Screen Y grows downward while scene Z grows upward, hence the subtraction.
                sceneTranslate.OffsetZ -= (position.Y - lastMousePosition.Y) * factor;
            }
            lastMousePosition = position;

            if (LocationChanged != null)
            {
                ViewElement element = HitElement(position);
                // An empty string is sent when nothing is under the pointer, so listeners can
                // clear their display.
                string location = "";
                if (element != null)
                {
                    location = "X: " + element.X + "  Y: " + element.Y;
                    if (element.IsCell)
                        location += "  Cell: " + element.CellID + "  Elevation: " + element.Bottom.ToString("0.##") + " - " + element.Top.ToString("0.##");
                    else
                        location += "  Terrain elevation: " + element.Top.ToString("0.##");
                }
                LocationChanged(this, new LocationChangedEventArgs(location));
            }
        }

        private void view_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // One wheel notch (delta 120) scales by 1.1 and one notch back by 1/1.1, so zoom steps
            // are symmetric.
            double factor = Math.Pow(1.1, e.Delta / 120.0);
            sceneScale.ScaleX *= factor;
            sceneScale.ScaleY *= factor;
            sceneScale.ScaleZ *= factor;
        }

        #endregion

        #region Editing (Edition mode only)

        private IEnumerable<DataRow> SelectedCellRows()
        {
            List<DataRow> rows = new List<DataRow>();
            // Outside Edition mode the list is empty, so every setter below changes nothing.
            if (viewMode != ModelView3DModes.Edition) return rows;
            foreach (ViewElement element in selectedElements)
            {
                if (!element.IsCell) continue;
                DataRow row = modelData.ModelCell.Rows.Find(new object[] { modelID, element.CellID });
                if (row != null) rows.Add(row);
            }
            return rows;
        }

        private void SetSelectedCellsValue(string column, object value)
        {
            foreach (DataRow row in SelectedCellRows())
                row[column] = value;
            // The scene is refreshed even when no cell was selected.
            RefreshModel();
        }

        /// <summary>
        /// Highest occupied level of a column: its terrain top or its highest cell.
        /// </summary>
        private int ColumnTop(int x, int y)
        {
            int top = 0;
            // Select returns only current rows, so deleted terrain and cells do not count.
            foreach (DataRow row in modelData.ModelTerrain.Select("PositionX = " + x + " AND PositionY = " + y))
                top = Math.Max(top, GetInt(row, "CellsNumber"));
            foreach (DataRow row in modelData.ModelCell.Select("PositionX = " + x + " AND PositionY = " + y))
                top = Math.Max(top, GetInt(row, "PositionZ"));
            return top;
        }

        private int MaxValue(DataTable table, string column)
        {
            // An empty table gives DBNull and so 0, making the first new ID 1.
            object max = table.Compute("MAX(" + column + ")", "");
            return max == DBNull.Value ? 0 : Convert.ToInt32(max);
        }

        /// <summary>
        /// Puts a new cell of the type on top of every selected column, with the next CellID and
        /// filling order. Full columns are skipped.
        /// </summary>
        public void AddCell(int cellTypeID)
        {
            if (viewMode != ModelView3DModes.Edition) return;
            int layersNumber = modelData.ModelLayer.Select().Length;
            List<ViewElement> added = new List<ViewElement>();
            foreach (ViewElement element in selectedElements)
            {
                // With 3 layers, a column with terrain up to layer 2 gets a cell at 3; the next
                // call finds top 3 and skips it as full.
                int z = ColumnTop(element.X, element.Y) + 1;
                if (z > layersNumber) continue;

                DataRow row = modelData.ModelCell.NewRow();
                row["ModelID"] = modelID;
                // The maximum is read again after each added row, so several selected columns get
                // consecutive CellIDs and filling orders.
                row["CellID"] = MaxValue(modelData.ModelCell, "CellID") + 1;
                row["PositionX"] = element.X;
                row["PositionY"] = element.Y;
                row["PositionZ"] = z;
                row["CellTypeID"] = cellTypeID;
                row["FillingOrder"] = MaxValue(modelData.ModelCell, "FillingOrder") + 1;
                modelData.ModelCell.Rows.Add(row);

                // The new cell is recorded as an element with its ID and position, so it can be
                // matched as the selection after the rebuild.
                ViewElement cell = new ViewElement();
                cell.IsCell = true;
                cell.CellID = Convert.ToInt32(row["CellID"]);
                cell.X = element.X;
                cell.Y = element.Y;
                added.Add(cell);
            }
            // The new cells become the selection, so repeated clicks stack cells.
            if (added.Count > 0)
                selectedElements = added;
            RefreshModel();
        }

        /// <summary>
        /// Raises the terrain of every selected column by one layer when that layer is free.
        /// </summary>
        public void AddTerrain()
        {
            if (viewMode != ModelView3DModes.Edition) return;
            int layersNumber = modelData.ModelLayer.Select().Length;
            double originZ = GetDouble(modelData.Model.Rows[0], "OriginZ");
            foreach (ViewElement element in selectedElements)
            {
                int z = ColumnTop(element.X, element.Y) + 1;
                if (z > layersNumber) continue;
                // Terrain is only raised under columns without cells, so it never overlaps them.
                if (modelData.ModelCell.Select("PositionX = " + element.X + " AND PositionY = " + element.Y).Length > 0) continue;

                DataRow row = modelData.ModelTerrain.Rows.Find(new object[] { modelID, element.X, element.Y });
                if (row == null)
                {
                    row = modelData.ModelTerrain.NewRow();
                    row["ModelID"] = modelID;
                    row["PositionX"] = element.X;
                    row["PositionY"] = element.Y;
                    modelData.ModelTerrain.Rows.Add(row);
                }
                row["CellsNumber"] = z;
                // Height stores the absolute top of the terrain: the origin plus the top of layer
                // z.
                row["Height"] = originZ + layerElevation[Math.Min(z, layerElevation.Length - 1)];
            }
            RefreshModel();
        }

        /// <summary>
        /// Deletes the selected cells and lowers the selected terrain columns by one layer.
        /// </summary>
        public void DeleteSelectedElements()
        {
            if (viewMode != ModelView3DModes.Edition) return;
            double originZ = GetDouble(modelData.Model.Rows[0], "OriginZ");
            foreach (ViewElement element in selectedElements)
            {
                if (element.IsCell)
                {
                    DataRow row = modelData.ModelCell.Rows.Find(new object[] { modelID, element.CellID });
                    if (row != null) row.Delete();
                }
                else
                {
                    DataRow row = modelData.ModelTerrain.Rows.Find(new object[] { modelID, element.X, element.Y });
                    if (row == null) continue;
                    // Terrain goes down one layer; at CellsNumber 1 the row is deleted instead of
                    // being kept at 0.
                    int z = GetInt(row, "CellsNumber") - 1;
                    if (z < 1)
                    {
                        row.Delete();
                    }
                    else
                    {
                        row["CellsNumber"] = z;
                        row["Height"] = originZ + layerElevation[Math.Min(z, layerElevation.Length - 1)];
                    }
                }
            }
            // The selection is emptied because deleted cells and lowered columns no longer match
            // what is drawn.
            selectedElements.Clear();
            RefreshModel();
        }

        /// <summary>
        /// Each setter writes one column of every selected cell row and rebuilds; the Clear
        /// variants write DBNull.
        /// </summary>
        public void ChangeSelectedCellsType(int cellTypeID) { SetSelectedCellsValue("CellTypeID", cellTypeID); }
        public void SetLCSType(int lcsTypeID) { SetSelectedCellsValue("LCSTypeID", lcsTypeID); }
        public void ClearLCSType() { SetSelectedCellsValue("LCSTypeID", DBNull.Value); }
        public void SetRunoffDirection(string runoffDirectionID) { SetSelectedCellsValue("RunOffDirection", runoffDirectionID); }
        public void ClearRunoffDirection() { SetSelectedCellsValue("RunOffDirection", DBNull.Value); }
        public void SetRunoffManagement(string runoffManagementID) { SetSelectedCellsValue("RunOffManagement", runoffManagementID); }
        public void ClearRunoffManagement() { SetSelectedCellsValue("RunOffManagement", DBNull.Value); }
        public void SetLRSOperationType(int lrsTypeID) { SetSelectedCellsValue("LRSOperationTypeID", lrsTypeID); }
        public void ClearLRSOperationType() { SetSelectedCellsValue("LRSOperationTypeID", DBNull.Value); }
        public void SetLRSClosureType(int lrsTypeID) { SetSelectedCellsValue("LRSClosureTypeID", lrsTypeID); }
        public void ClearLRSClosureType() { SetSelectedCellsValue("LRSClosureTypeID", DBNull.Value); }

        /// <summary>
        /// Saves the model rows and the views.
        /// </summary>
        public void SaveData()
        {
            // GetChanges returns null when nothing changed, so nothing is sent.
            ModelData changes = (ModelData)modelData.GetChanges();
            if (changes == null) return;
            new ModelServices().UpdateModelData(changes);
            // Accepting the changes after the update makes HasPendingChanges false until the next
            // edit.
            modelData.AcceptChanges();
        }

        public bool HasPendingChanges()
        {
            return modelData.HasChanges();
        }

        /// <summary>
        /// The simulated cell when the view shows a simulation, otherwise the model cell row.
        /// </summary>
        public object GetCellDetails(int cellID)
        {
            // A cell known to the simulation model is returned as the Cell object; otherwise the
            // model row is returned as a DataRowView.
            if (model != null && model.Cells.Contains(cellID))
                return model.Cells[cellID];
            DataRow row = modelData.ModelCell.Rows.Find(new object[] { modelID, cellID });
            if (row == null) return null;
            // A filtered view is used so the caller gets a DataRowView; a row found by key but
            // deleted gives an empty view and null.
            DataView view = new DataView(modelData.ModelCell, "CellID = " + cellID, "", DataViewRowState.CurrentRows);
            return view.Count > 0 ? view[0] : null;
        }

        #endregion

        #region Views

        private DataRow FindView(int viewID)
        {
            foreach (DataRow row in modelData.ModelView.Rows)
            {
                // Deleted rows are skipped because reading their ViewID throws.
                if (row.RowState != DataRowState.Deleted && Convert.ToInt32(row["ViewID"]) == viewID)
                    return row;
            }
            return null;
        }

        private static bool GetFlag(DataRow row, string column, bool defaultValue)
        {
            // Only 1 counts as true; a null value keeps the given default.
            return row[column] == DBNull.Value ? defaultValue : Convert.ToInt32(row[column]) == 1;
        }

        /// <summary>
        /// Applies a stored view. View 0 without a stored row is the default view.
        /// </summary>
        public void LoadView(int viewID)
        {
            DataRow view = FindView(viewID);
            // Everything is reset first, so a missing view leaves the default transform and no
            // hidden layers or columns.
            hiddenLayers.Clear();
            hiddenColumns.Clear();
            sceneScale.ScaleX = sceneScale.ScaleY = sceneScale.ScaleZ = 1;
            sceneScale.CenterX = sceneScale.CenterY = sceneScale.CenterZ = 0;
            sceneRotation.Axis = new Vector3D(0, 0, 1);
            sceneRotation.Angle = 0;
            sceneTranslate.OffsetX = sceneTranslate.OffsetY = sceneTranslate.OffsetZ = 0;

            if (view != null)
            {
                sceneScale.CenterX = GetDouble(view, "CameraScaleCenterX");
                sceneScale.CenterY = GetDouble(view, "CameraScaleCenterY");
                sceneScale.CenterZ = GetDouble(view, "CameraScaleCenterZ");
                // A null scale means 1, while GetDouble alone would give 0 and flatten the scene.
                sceneScale.ScaleX = view["CameraScaleX"] == DBNull.Value ? 1 : GetDouble(view, "CameraScaleX");
                sceneScale.ScaleY = view["CameraScaleY"] == DBNull.Value ? 1 : GetDouble(view, "CameraScaleY");
                sceneScale.ScaleZ = view["CameraScaleZ"] == DBNull.Value ? 1 : GetDouble(view, "CameraScaleZ");
                Vector3D axis = new Vector3D(GetDouble(view, "CameraRotateAxisX"), GetDouble(view, "CameraRotateAxisY"), GetDouble(view, "CameraRotateAxisZ"));
                // A zero axis cannot define a rotation, so the view then keeps no rotation.
                if (axis.Length > 0)
                {
                    sceneRotation.Axis = axis;
                    sceneRotation.Angle = GetDouble(view, "CameraRotateAngle");
                }
                sceneTranslate.OffsetX = GetDouble(view, "CameraTranslateX");
                sceneTranslate.OffsetY = GetDouble(view, "CameraTranslateY");
                sceneTranslate.OffsetZ = GetDouble(view, "CameraTranslateZ");

                scaleFactorZ = view["ModelScaleFactorZ"] == DBNull.Value ? 1 : GetDouble(view, "ModelScaleFactorZ");
                // Null separators, opacity and base layer read as 0, not as the field defaults.
                floorSeparatorPercentage = GetDouble(view, "FloorSeparatorPercentage");
                terrainSeparatorPercentage = GetDouble(view, "TerrainSeparatorPercentage");
                cellSeparatorPercentage = GetDouble(view, "CellSeparatorPercentage");
                baseImageOpacity = GetDouble(view, "BaseImageOpacity");
                baseImageLayer = GetInt(view, "BaseImageLayer");

                // A null flag keeps the switch's current value.
                isBaseImageVisible = GetFlag(view, "IsBaseImageVisible", isBaseImageVisible);
                isFloorVisible = GetFlag(view, "IsFloorVisible", isFloorVisible);
                isTerrainVisible = GetFlag(view, "IsTerrainVisible", isTerrainVisible);
                isCellVisible = GetFlag(view, "IsCellVisible", isCellVisible);
                isTerrainAltitudeColorVisible = GetFlag(view, "IsTerrainAltitudeColorVisible", isTerrainAltitudeColorVisible);
                isCellAltitudeColorVisible = GetFlag(view, "IsCellAltitudeColorVisible", isCellAltitudeColorVisible);
                isCellFillingOrderVisible = GetFlag(view, "IsCellFillingOrderVisible", isCellFillingOrderVisible);
                isCellTypeColorVisible = GetFlag(view, "IsCellTypeColorVisible", isCellTypeColorVisible);
                isCellTypeImageVisible = GetFlag(view, "IsCellTypeImageVisible", isCellTypeImageVisible);
                isCellLCSTypeColorVisible = GetFlag(view, "IsCellLCSTypeColorVisible", isCellLCSTypeColorVisible);
                isCellLCSTypeImageVisible = GetFlag(view, "IsCellLCSTypeImageVisible", isCellLCSTypeImageVisible);
                isCellRunOffDirectionColorVisible = GetFlag(view, "IsCellRunOffDirectionColorVisible", isCellRunOffDirectionColorVisible);
                isCellRunOffDirectionImageVisible = GetFlag(view, "IsCellRunOffDirectionImageVisible", isCellRunOffDirectionImageVisible);
                isCellRunOffManagementColorVisible = GetFlag(view, "IsCellRunOffManagementColorVisible", isCellRunOffManagementColorVisible);
                isCellRunOffManagementImageVisible = GetFlag(view, "IsCellRunOffManagementImageVisible", isCellRunOffManagementImageVisible);
                isCellLRSOperationTypeColorVisible = GetFlag(view, "IsCellLRSOperationTypeColorVisible", isCellLRSOperationTypeColorVisible);
                isCellLRSOperationTypeImageVisible = GetFlag(view, "IsCellLRSOperationTypeImageVisible", isCellLRSOperationTypeImageVisible);
                isCellLRSClosureTypeColorVisible = GetFlag(view, "IsCellLRSClosureTypeColorVisible", isCellLRSClosureTypeColorVisible);
                isCellLRSClosureTypeImageVisible = GetFlag(view, "IsCellLRSClosureTypeImageVisible", isCellLRSClosureTypeImageVisible);

                foreach (DataRow row in modelData.ModelViewLayerVisibility.Select("ViewID = " + viewID))
                {
                    // Rows with a null Visible count as visible.
                    if (!GetFlag(row, "Visible", true)) hiddenLayers.Add(Convert.ToInt32(row["Layer"]));
                }
                foreach (DataRow row in modelData.ModelViewColumnVisibility.Select("ViewID = " + viewID))
                {
                    if (!GetFlag(row, "Visible", true)) hiddenColumns.Add(Tuple.Create(Convert.ToInt32(row["PositionX"]), Convert.ToInt32(row["PositionY"])));
                }
            }
            // The scene is rebuilt with the new transform, options and hidden sets.
            RefreshModel();
        }

        /// <summary>
        /// Stores the current camera, options and hidden layers/columns as a new named view.
        /// </summary>
        public void CreateUserView(string name)
        {
            // The new ID is one above the largest stored one; with no views it is 1, leaving 0 for
            // the default view.
            int viewID = Math.Max(MaxValue(modelData.ModelView, "ViewID"), 0) + 1;
            DataRow view = modelData.ModelView.NewRow();
            view["ModelID"] = modelID;
            view["ViewID"] = viewID;
            view["Name"] = name;
            view["CameraScaleCenterX"] = sceneScale.CenterX;
            view["CameraScaleCenterY"] = sceneScale.CenterY;
            view["CameraScaleCenterZ"] = sceneScale.CenterZ;
            view["CameraScaleX"] = sceneScale.ScaleX;
            view["CameraScaleY"] = sceneScale.ScaleY;
            view["CameraScaleZ"] = sceneScale.ScaleZ;
            view["CameraRotateAxisX"] = sceneRotation.Axis.X;
            view["CameraRotateAxisY"] = sceneRotation.Axis.Y;
            view["CameraRotateAxisZ"] = sceneRotation.Axis.Z;
            view["CameraRotateAngle"] = sceneRotation.Angle;
            view["CameraTranslateX"] = sceneTranslate.OffsetX;
            view["CameraTranslateY"] = sceneTranslate.OffsetY;
            view["CameraTranslateZ"] = sceneTranslate.OffsetZ;
            view["ModelScaleFactorZ"] = scaleFactorZ;
            view["FloorSeparatorPercentage"] = floorSeparatorPercentage;
            view["TerrainSeparatorPercentage"] = terrainSeparatorPercentage;
            view["CellSeparatorPercentage"] = cellSeparatorPercentage;
            view["BaseImageOpacity"] = baseImageOpacity;
            view["BaseImageLayer"] = baseImageLayer;
            view["IsBaseImageVisible"] = isBaseImageVisible ? 1 : 0;
            view["IsFloorVisible"] = isFloorVisible ? 1 : 0;
            view["IsTerrainVisible"] = isTerrainVisible ? 1 : 0;
            view["IsCellVisible"] = isCellVisible ? 1 : 0;
            view["IsTerrainAltitudeColorVisible"] = isTerrainAltitudeColorVisible ? 1 : 0;
            view["IsCellAltitudeColorVisible"] = isCellAltitudeColorVisible ? 1 : 0;
            view["IsCellFillingOrderVisible"] = isCellFillingOrderVisible ? 1 : 0;
            view["IsCellTypeColorVisible"] = isCellTypeColorVisible ? 1 : 0;
            view["IsCellTypeImageVisible"] = isCellTypeImageVisible ? 1 : 0;
            view["IsCellLCSTypeColorVisible"] = isCellLCSTypeColorVisible ? 1 : 0;
            view["IsCellLCSTypeImageVisible"] = isCellLCSTypeImageVisible ? 1 : 0;
            view["IsCellRunOffDirectionColorVisible"] = isCellRunOffDirectionColorVisible ? 1 : 0;
            view["IsCellRunOffDirectionImageVisible"] = isCellRunOffDirectionImageVisible ? 1 : 0;
            view["IsCellRunOffManagementColorVisible"] = isCellRunOffManagementColorVisible ? 1 : 0;
            view["IsCellRunOffManagementImageVisible"] = isCellRunOffManagementImageVisible ? 1 : 0;
            view["IsCellLRSOperationTypeColorVisible"] = isCellLRSOperationTypeColorVisible ? 1 : 0;
            view["IsCellLRSOperationTypeImageVisible"] = isCellLRSOperationTypeImageVisible ? 1 : 0;
            view["IsCellLRSClosureTypeColorVisible"] = isCellLRSClosureTypeColorVisible ? 1 : 0;
            view["IsCellLRSClosureTypeImageVisible"] = isCellLRSClosureTypeImageVisible ? 1 : 0;
            // The view is only added to ModelData and is stored with the next SaveData.
            modelData.ModelView.Rows.Add(view);

            foreach (int layer in hiddenLayers)
            {
                // These rows are built by position, so the values must follow the column order of
                // the visibility tables.
                modelData.ModelViewLayerVisibility.Rows.Add(new object[] { modelID, viewID, layer, 0 });
            }
            foreach (Tuple<int, int> column in hiddenColumns)
            {
                modelData.ModelViewColumnVisibility.Rows.Add(new object[] { modelID, viewID, column.Item1, column.Item2, 0 });
            }
        }

        /// <summary>
        /// Its layer and column rows go with it (cascade).
        /// </summary>
        public void DeleteView(int viewID)
        {
            DataRow view = FindView(viewID);
            // An unknown ID does nothing; the delete is stored with the next SaveData.
            if (view != null)
                view.Delete();
        }

        #endregion
    }
}

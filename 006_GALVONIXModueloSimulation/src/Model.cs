/*
 * Advances a landfill model one simulated day at a time over a grid of columns, each holding
 * terrain and stacked cells. SimulateDay first places that day's waste into cell templates in
 * filling order; each filled template becomes a cell, and the Added handlers register it in
 * Surface and Positions. It then reads meteorology and runs 24 hourly passes of surface water,
 * vertical flow, horizontal flow and recirculation. After the hours it runs biodegradation,
 * leachate storage, settlement and the runoff totals, and when tracing is on it writes a per-day
 * record. Static flags and the static date and hour are shared by every Model instance, and each
 * stage checks its flags once per day or once per hour.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Holds the grid, its collections, the waste and meteorology inputs and the leachate storage,
    /// and owns the daily stepping logic that moves water and waste state between them.
    /// </summary>
    public class Model
    {
        #region Paramenters

        /// <summary>
        /// SimulateDay writes these before any work. Its error wrappers read them so that messages
        /// name the failing date and hour. After a day, SimulationHour stays at 24.
        /// </summary>
        public static DateTime SimulationDate;
        public static int SimulationHour;

        /// <summary>
        /// When false, SimulateDay sets the current trace day to null and returns before the trace
        /// step. Settlement tracing is skipped as well.
        /// </summary>
        public static bool TraceDay = true;
        public static bool TraceDayLCS = true;
        public static bool TraceDayStream = true;
        
        /// <summary>
        /// Gates the per-cell settlement copy in UpdateSettlement and the full per-cell snapshot in
        /// CreateCellsTrace. Both also need TraceDay to reach them.
        /// </summary>
        public static bool TraceDayCell = true;
        public static bool TraceDayCellStream = true;

        /// <summary>
        /// These switches are static, so turning a stage off affects every model in the process.
        /// EvaluateVerticalFlow also decides whether LCS conditions are evaluated. Recirculation
        /// runs only when a storage exists and both EvaluateLeachateStorage and
        /// EvaluateRecirculation are true.
        /// </summary>
        public static bool EvaluateSurfaceWater = true;
        public static bool EvaluateVerticalFlow = true;
        public static bool EvaluateHorizontalFlow = true;
        public static bool EvaluateBiodegradation = true;
        public static bool EvaluateLeachateStorage = true;
        public static bool EvaluateRecirculation = true;
        public static bool EvaluateSettlement = true;

        #endregion
        #region Basic Properties

        /// <summary>
        /// The only value Equals and GetHashCode look at, so two models with the same ID compare
        /// equal even when their contents differ.
        /// </summary>
        private readonly int modelID; public int ModelID { get { return modelID; } }

        /// <summary>
        /// When it has no value, ToString shows only the model name; otherwise it appends the
        /// simulation name.
        /// </summary>
        private int? simulationID;
        public int? SimulationID { get { return simulationID; } set { simulationID = value; } }

        private string modelName; public string ModelName { get { return modelName; } set { modelName = value; } }
        private string simulationName; public string SimulationName { get { return simulationName; } set { simulationName = value; } }

        private double originX; public double OriginX { get { return originX; } set { originX = value; } }
        private double originY; public double OriginY { get { return originY; } set { originY = value; } }
        private double originZ; public double OriginZ { get { return originZ; } set { originZ = value; } }

        /// <summary>
        /// Each size setter recomputes CellSurface with integer multiplication, using whatever the
        /// other size holds at that moment. Setting X=10 while Y is still 0 gives 0; setting Y=5
        /// afterwards gives 50.
        /// </summary>
        private int cellSizeX; public int CellSizeX { get { return cellSizeX; } set { cellSizeX = value; cellSurface = cellSizeX * cellSizeY; } }
        private int cellSizeY; public int CellSizeY { get { return cellSizeY; } set { cellSizeY = value; cellSurface = cellSizeX*cellSizeY; } }
        /// <summary>
        /// Converts per-cell depth sums into model-wide amounts. Runoff becomes depth × CellSurface
        /// / 1000, so 12 over a surface of 100 yields 1.2.
        /// </summary>
        private int cellSurface; public int CellSurface { get { return cellSurface; } }

        /// <summary>
        /// The setters copy the count into Surface. SimulateDay and UpdateSettlement loop over
        /// these private fields while Surface keeps its own copy, so counts set through the
        /// properties keep both views in step.
        /// </summary>
        private int cellsNumberX; public int CellsNumberX { get { return cellsNumberX; } set { cellsNumberX = value; Surface.CellsNumberX = cellsNumberX; } }
        private int cellsNumberY; public int CellsNumberY { get { return cellsNumberY; } set { cellsNumberY = value; Surface.CellsNumberY = cellsNumberY; } }

        private double equivalentConductance; public double EquivalentConductance { get { return equivalentConductance; } set { equivalentConductance = value; } }
        private double externalWaterTable; public double ExternalWaterTable { get { return externalWaterTable; } set { externalWaterTable = value; } }

        #endregion
        #region Collections

        /// <summary>
        /// Every collection is created in the constructor and exposed without a setter, so the
        /// event subscriptions made there stay attached for the model's lifetime.
        /// </summary>
        private CellTypeCollection cellTypes;
        public CellTypeCollection CellTypes { get { return cellTypes; } }

        private LCSTypeCollection lcsTypes;
        public LCSTypeCollection LCSTypes { get { return lcsTypes; } }

        private LRSTypeCollection lrsTypes;
        public LRSTypeCollection LRSTypes { get { return lrsTypes; } }

        private LayerCollection layers;
        public LayerCollection Layers { get { return layers; } }

        /// <summary>
        /// Adding a column here raises Added, which fills Surface and Positions through
        /// terrainColumns_Added.
        /// </summary>
        private TerrainColumnCollection terrainColumns;
        public TerrainColumnCollection TerrainColumns { get { return terrainColumns; } }

        private CellTemplateCollection cellTemplates;
        public CellTemplateCollection CellTemplates { get { return cellTemplates; } }

        /// <summary>
        /// Adding a cell here raises Added. cells_Added then places the cell in Surface and
        /// Positions and marks it as traced when its ID is in TraceCells.
        /// </summary>
        private CellCollection cells;
        public CellCollection Cells { get { return cells; } }

        /// <summary>
        /// Indexed by Position2D, one element per column. The hourly loops read the layer of a
        /// Cell-type element here as the highest layer to visit in that column.
        /// </summary>
        private SurfaceElementCollection surface;
        public SurfaceElementCollection Surface { get { return surface; } }
        /// <summary>
        /// Indexed by Position3D. The flow and settlement code branches on each element's Type:
        /// Cell, Terrain or Empty.
        /// </summary>
        private ModelElementCollection positions;
        public ModelElementCollection Positions { get { return positions; } }

        /// <summary>
        /// Receives one ModelDay per simulated day, but only while TraceDay is on.
        /// </summary>
        private ModelDayCollection days;
        public ModelDayCollection Days { get { return days; } }

        #endregion
        #region Main Components

        /// <summary>
        /// AddWaste reads Waste.Days for the simulated day. A null Waste or a missing day places
        /// nothing and returns false.
        /// </summary>
        private Waste waste; 
        public Waste Waste { get { return waste; } set { waste = value; } }

        /// <summary>
        /// When null or lacking the day, potential evaporation stays 0, the temperature stays 25
        /// and the surface-water stage is skipped for that day.
        /// </summary>
        private Meteorology meteorology;
        public Meteorology Meteorology { get { return meteorology; } set { meteorology = value; } }

        #endregion
        #region Other Properties

        /// <summary>
        /// Null means no storage. HasLeachateStorage then reports false and every storage,
        /// runoff-routing and recirculation step in SimulateDay is skipped.
        /// </summary>
        private LeachateStorage leachateStorage = null;

        public bool HasLeachateStorage { get { return leachateStorage != null; } }

        public LeachateStorage LeachateStorage
        {
            get
            {
                return leachateStorage;
            }
            // Links the storage back to this model so it can reach the model. The assignment
            // dereferences the value, so a non-null storage is expected.
            set
            {
                leachateStorage = value;
                leachateStorage.Model = this;
            }
        }

        /// <summary>
        /// The template currently receiving waste. It stays null until AddWaste first picks the
        /// lowest filling order, and it moves forward each time a template fills.
        /// </summary>
        private CellTemplate currentCellTemplate = null;
        public CellTemplate CurrentCellTemplate { get { return currentCellTemplate; } set { currentCellTemplate = value; } }

        /// <summary>
        /// Set to true once no template with a higher filling order remains. Nothing in Model sets
        /// it back, and AddWaste returns false straight away afterwards.
        /// </summary>
        private bool fullLandfill = false;
        public bool FullLandfill { get { return fullLandfill; } }

        /// <summary>
        /// The setter marks existing cells whose ID appears in the array; cells added later are
        /// marked by cells_Added. It does not clear IsTraceCell on cells left out of a new array.
        /// It reads the array's Length, so a non-null array is expected.
        /// </summary>
        private int[] traceCells; 
        public int[] TraceCells 
        { 
            get 
            { 
                return traceCells; 
            } 
            set 
            { 
                traceCells = value;

                foreach (var cell in Cells)
                {
                    for (int i = 0; i < TraceCells.Length; i++)
                    {
                        if (TraceCells[i] == cell.CellID)
                        {
                            cell.IsTraceCell = true;
                            break;
                        }
                    }
                }
            } 
        }

        /// <summary>
        /// Passed unchanged to each new ModelDay when tracing starts a day.
        /// </summary>
        private int[] traceLCSs;
        public int[] TraceLCSs
        {
            get
            {
                return traceLCSs;
            }
            set
            {
                traceLCSs = value;
            }
        }

        #endregion
        #region Runoff & Collected Volume

        /// <summary>
        /// Model only reads and resets this. At day end SimulateDay multiplies it by CellSurface
        /// into CollectedLeachateLastDay and sets it back to 0.
        /// </summary>
        private double collectedLeachateCurrentDay;
        public double CollectedLeachateCurrentDay
        {
            get
            {
                return collectedLeachateCurrentDay;
            }
            set
            {
                collectedLeachateCurrentDay = value;
            }
        }

        private double collectedLeachateLastDay;
        public double CollectedLeachateLastDay
        {
            get
            {
                return collectedLeachateLastDay;
            }
            set
            {
                collectedLeachateLastDay = value;
            }
        }

        /// <summary>
        /// Rebuilt at the end of each SimulateDay from the positive connected and not-connected
        /// runoff sums, whether or not a storage exists.
        /// </summary>
        private double runoffLastDay;
        public double RunoffLastDay
        {
            get
            {
                return runoffLastDay;
            }
            set
            {
                runoffLastDay = value;
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Creates every collection and subscribes to the Added events so that later additions
        /// update Surface and Positions. The empty trace arrays let cells_Added and the TraceCells
        /// setter loop safely before any trace list is given.
        /// </summary>
        public Model(int modelID)
        {
            this.modelID = modelID;

            cellTypes = new CellTypeCollection();
            lcsTypes = new LCSTypeCollection();
            lrsTypes = new LRSTypeCollection();
            layers = new LayerCollection();
            terrainColumns = new TerrainColumnCollection();
            cellTemplates = new CellTemplateCollection();
            cells = new CellCollection();
            surface = new SurfaceElementCollection();
            positions = new ModelElementCollection();
            days = new ModelDayCollection();
            traceCells = new int[0];
            traceLCSs = new int[0];

            terrainColumns.Added += new EventHandler<TerrainColumnAddedEventArgs>(terrainColumns_Added);
            cells.Added += new EventHandler<CellAddedEventArgs>(cells_Added);
        }

        /// <summary>
        /// Goes through the size properties rather than the fields so that CellSurface is computed.
        /// After the second assignment it equals cellSizeX × cellSizeY.
        /// </summary>
        public Model(int modelID, int cellSizeX, int cellSizeY):this(modelID)
        {
            this.CellSizeX = cellSizeX;
            this.CellSizeY = cellSizeY;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Equality rests on modelID alone, matching GetHashCode, which returns that same ID.
        /// </summary>
        public override bool Equals(object obj)
        {
            var model = obj as Model;
            if (model == null)
                return false;
            return modelID == model.modelID;
        }

        public override int GetHashCode()
        {
            return modelID;
        }

        public override string ToString()
        {
            if (!simulationID.HasValue)
                return this.modelName;
            return this.modelName + " - " + this.simulationName;
        }

        /// <summary>
        /// Null when TraceDay was off at the start of the current day. The settlement and trace
        /// writers read it only under TraceDay.
        /// </summary>
        private ModelDay currentModelDay;
        public ModelDay CurrentModelDay
        {
            get
            {
                return currentModelDay;
            }
        }

        /// <summary>
        /// The order of stages matters. Waste is placed first so that new cells join the day's
        /// flow. Daily LCS, LRS and custom-storage setup comes before the hours. Biodegradation,
        /// storage and settlement follow all 24 hours, and the trace is taken last so that it shows
        /// end-of-day state.
        /// </summary>
        public void SimulateDay(DateTime day)
        {

            #region Simulation Variables

            SimulationDate = day;
            SimulationHour = 1;

            #endregion
            #region Day Variables

            // These sums gather over all 24 hours and all surface cells through the ref parameters
            // as per-cell depths. The trace step scales them to volumes only at the end of the
            // day.
            double precipitation = 0;
            double totalPrecipitation = 0;
            double potentialEvaporation = 0;
            double potentialEvapotranspiration = 0;
            double evaporatedPrecipitation = 0;
            double evaporatedSurfaceWater = 0;
            double evaporatedSubsurfaceWater = 0;
            double infiltration = 0;
            double connectedRunoff = 0;
            double notConnectedRunoff = 0;
            // Default used when the meteorology day is missing or has no average temperature; it
            // is passed to the storage's SimulateDay.
            double temperature = 25;
            #endregion
            #region Waste & Meteorology

            if (TraceDay)
            {
                // A fresh trace day is added to Days before any stage runs, so settlement and the
                // final snapshot can write into it.
                currentModelDay = new ModelDay(day, traceCells, traceLCSs);
                Days.Add(currentModelDay);
            }
            else
            {
                currentModelDay = null;
            }

            // The boolean result is not checked; a full landfill or a day without waste simply
            // adds no cells.
            AddWaste(day);

            if (meteorology != null && meteorology.Days.Contains(day))
            {
                // Daily potential values are spread evenly over 24 hours and applied once per
                // hour, so 4.8 becomes 0.2 per hour. The storage step multiplies evaporation back
                // by 24.
                potentialEvaporation = meteorology.Days[day].PotentialEvaporation / 24d;
                potentialEvapotranspiration = meteorology.Days[day].PotentialEvapotranspiration / 24d;
                if (meteorology.Days[day].AverageTemperature.HasValue)
                {
                    temperature = meteorology.Days[day].AverageTemperature.GetValueOrDefault();
                }
            }

            #endregion

            #region Leachate Storage

            if (EvaluateVerticalFlow)
            {
                // LCS conditions are evaluated once per day, and only when vertical flow is on.
                LCSType.EvaluateConditions(this, day);
            }

            if (HasLeachateStorage
                && EvaluateLeachateStorage
                && this.LeachateStorage.LeachateStorageType == LeachateStorageTypes.Custom)
            {
                // Paired with FinalizeCustomDay after the storage's SimulateDay, so a custom
                // storage is opened and closed around each day.
                this.LeachateStorage.InitializeCustomDay(day);
            }

            if (HasLeachateStorage
                && EvaluateLeachateStorage
                && EvaluateRecirculation)
            {
                // Sets the recirculation conditions once per day. The leachate itself is moved
                // hour by hour later on.
                LRSType.EvaluateConditions(this, day);
            }

            #endregion
            #region Hour cycle

            // Meteorology hours are indexed from 1 to 24. SimulationHour follows the loop so that
            // a failure reports the hour it happened in.
            for (int hour = 1; hour <= 24; hour++)
            {
                SimulationHour = hour;

                try
                {
                    #region Surface Water

                    // Only Cell-type surface elements receive water. Precipitation is read fresh
                    // each hour, while totalPrecipitation keeps the daily sum that the storage
                    // step and the trace use.
                    if (EvaluateSurfaceWater && meteorology != null && meteorology.Days.Contains(day))
                    {
                        precipitation = meteorology.Days[day].Hours[hour].Precipitation;
                        totalPrecipitation += precipitation;
                        foreach (var surfaceElement in Surface)
                            if (surfaceElement.Type == SurfaceElementTypes.Cell)
                                surfaceElement.Cell.UpdateSurfaceCellWater(
                                    precipitation,
                                    potentialEvaporation,
                                    potentialEvapotranspiration,
                                    ref evaporatedPrecipitation,
                                    ref evaporatedSurfaceWater,
                                    ref evaporatedSubsurfaceWater,
                                    ref infiltration,
                                    ref connectedRunoff,
                                    ref notConnectedRunoff);
                    }

                    #endregion
                    #region Vertical Flow

                    if (EvaluateVerticalFlow)
                    {
                        // Walks each column from layer 1 up to the top layer recorded in Surface.
                        // Each cell exchanges water with the element directly beneath it, so lower
                        // cells in a column are updated before the ones above.
                        for (int x = 0; x < cellsNumberX; x++)
                        {
                            for (int y = 0; y < cellsNumberY; y++)
                            {
                                var surfaceElement = Surface[new Position2D(x, y)];
                                if (surfaceElement.Type != SurfaceElementTypes.Cell)
                                    continue;
                                var layerID = surfaceElement.Cell.Layer.LayerID;
                                for (int z = 1; z <= layerID; z++)
                                {
                                    try
                                    {
                                        var modelElement = Positions[new Position3D(x, y, z)];
                                        if (modelElement.Type != ModelElementTypes.Cell)
                                            continue;
                                        var cell = modelElement.Cell;
                                        // Layer 1 has nothing below it, so a cell there fails; the
                                        // bottom layer is expected to hold terrain.
                                        if (z == 1)
                                        {
                                            throw new InvalidOperationException("Cell " + cell.CellID + " must be over terrain or over other cell.");
                                        }
                                        // Hour constants are reset immediately before each cell's
                                        // vertical update, once per cell per hour.
                                        cell.InitializeHourElementsConstants();
                                        cell.UpdateVerticalFlow(Positions[new Position3D(x, y, z - 1)]);

                                    }
                                    catch (Exception excepcion)
                                    {
                                        // Adds the layer and column to the message. Only the
                                        // message text is carried, not the inner exception object.
                                        // The hour-level catch below wraps it again with date and
                                        // hour.
                                        throw new Exception(string.Format("Layer {0} PositionX {1} PositionY {2}{3}{4}", z, x, y, Environment.NewLine, excepcion.Message));
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                    #region Horizontal Flow

                    // For each layer, every cell is paired with its +x and +y neighbour. Each pair
                    // update changes the cells used by the next pair, so the result depends on
                    // sweep order. Even hours sweep forward, x-pairs then y-pairs; odd hours sweep
                    // backward, y-pairs then x-pairs. With 3 columns, forward visits x-pairs (0,1)
                    // then (1,2), and backward visits (1,2) then (0,1).
                    if (EvaluateHorizontalFlow)
                    {
                        // Assumes layer IDs run from 1 to Layers.Count.
                        for (int layerId = 1; layerId <= Layers.Count; layerId++)
                        {
                            if (hour % 2 == 0)
                            {
                                for (int y = 0; y < cellsNumberY; y++)
                                {
                                    for (int x = 0; x < cellsNumberX - 1; x++)
                                    {
                                        var position1 = new Position3D(x, y, layerId);
                                        var position2 = new Position3D(x + 1, y, layerId);
                                        UpdateHorizontalFlow(position1, position2, CellSizeX);
                                    }
                                }
                                for (int x = 0; x < cellsNumberX; x++)
                                {
                                    for (int y = 0; y < cellsNumberY - 1; y++)
                                    {
                                        var position1 = new Position3D(x, y, layerId);
                                        var position2 = new Position3D(x, y + 1, layerId);
                                        UpdateHorizontalFlow(position1, position2, CellSizeY);
                                    }
                                }
                            }
                            else
                            {
                                for (int x = cellsNumberX - 1; x >= 0; x--)
                                {
                                    for (int y = cellsNumberY - 2; y >= 0; y--)
                                    {
                                        var position1 = new Position3D(x, y, layerId);
                                        var position2 = new Position3D(x, y + 1, layerId);
                                        UpdateHorizontalFlow(position1, position2, CellSizeY);
                                    }
                                }
                                for (int y = cellsNumberY - 1; y >= 0; y--)
                                {
                                    for (int x = cellsNumberX - 2; x >= 0; x--)
                                    {
                                        var position1 = new Position3D(x, y, layerId);
                                        var position2 = new Position3D(x + 1, y, layerId);
                                        UpdateHorizontalFlow(position1, position2, CellSizeX);
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                    #region Recirculation

                    if (HasLeachateStorage
                        && EvaluateLeachateStorage
                        && EvaluateRecirculation)
                    {
                        // Runs every hour after both flow stages, using the conditions set before
                        // the hour loop.
                        LRSType.RecirculateLeachate(this);
                    }

                    #endregion
                }
                catch (Exception excepcion)
                {
                    // Wraps any hourly failure with the static date and hour and appends the inner
                    // stack trace as text.
                    throw new Exception(
                        "Date " + SimulationDate.ToShortDateString() + " Hour " + SimulationHour.ToString() + "\r\nDetails: " + excepcion.Message + "\r\nStack trace: " + excepcion.StackTrace
                        );
                }
            }

            #endregion
            #region Biodegradation

            try
            {
                // Runs once per day after all water movement, and only for Landfill and
                // ClosedLandfill cells.
                if (EvaluateBiodegradation)
                {
                    foreach (var cell in Cells)
                        if (cell.CellBaseType == CellBaseTypes.Landfill
                            || cell.CellBaseType == CellBaseTypes.ClosedLandfill)
                        {
                            cell.UpdateElementsCompositionByBiodegradation(day);
                        }
                }
            }
            catch (Exception excepcion)
            {
                throw new Exception(
                    "Date: " + SimulationDate.ToShortDateString() + "\r\nDetails: " + excepcion.Message + "\r\nStack trace: " + excepcion.StackTrace
                    );
            }
            #endregion

            #region Leachate Storage Day

            if (HasLeachateStorage
                && EvaluateLeachateStorage)
            {
                // Routes the day's summed runoff depths into storage as volume when the storage
                // accepts that kind of runoff. A connected sum of 12 with CellSurface 100 adds
                // 1.2.
                if (EvaluateSurfaceWater
                    && this.LeachateStorage.ConnectedRunoff
                    && connectedRunoff > 0)
                {
                    this.LeachateStorage.AddWater(connectedRunoff * CellSurface / 1000);
                }

                if (EvaluateSurfaceWater
                    && this.LeachateStorage.NonConnectedRunoff
                    && notConnectedRunoff > 0)
                {
                    this.LeachateStorage.AddWater(notConnectedRunoff * CellSurface / 1000);
                }

                // Receives daily totals: the summed precipitation and the hourly evaporation rate
                // scaled back to a day.
                this.LeachateStorage.SimulateDay(day, totalPrecipitation, potentialEvaporation * 24, temperature);

                if (HasLeachateStorage
                    && EvaluateLeachateStorage
                    && this.LeachateStorage.LeachateStorageType == LeachateStorageTypes.Custom)
                {
                    this.LeachateStorage.FinalizeCustomDay(day);
                }
            }

            #endregion
            #region Settlement

            try
            {
                if (EvaluateSettlement)
                {
                    // Comes after biodegradation and the storage day, so it uses the day's final
                    // cell states.
                    UpdateSettlement();
                }
            }
            catch (Exception excepcion)
            {
                throw new Exception(
                    "Date: " + SimulationDate.ToShortDateString() + "\r\nDetails: " + excepcion.Message + "\r\nStack trace: " + excepcion.StackTrace
                    );
            }
            #endregion

            #region Last day calculations (Runoff and Collected Leachate)

            // Reset and rebuilt each day using the same depth × CellSurface / 1000 conversion as
            // the storage routing. Negative sums are left out.
            RunoffLastDay = 0;
            if (connectedRunoff>0)
            {
                RunoffLastDay+= connectedRunoff * CellSurface / 1000;
            }

            if(notConnectedRunoff>0)
            {
                RunoffLastDay += notConnectedRunoff * CellSurface / 1000;
            }

            // Scaled by CellSurface without the /1000 used for runoff, then cleared for the next
            // day.
            CollectedLeachateLastDay = CollectedLeachateCurrentDay * CellSurface;
            CollectedLeachateCurrentDay = 0;

            #endregion

            #region Day Trace

            // Without tracing, the day ends here; the runoff and collected totals above are
            // already updated.
            if (!TraceDay)
                return;

            // Real division keeps the fraction; CellSurface 25 gives 0.025, which turns summed
            // depths into volumes.
            var factor = CellSurface / 1000d;

            evaporatedPrecipitation *= factor;
            evaporatedSurfaceWater *= factor;
            evaporatedSubsurfaceWater *= factor;
            infiltration *= factor;
            connectedRunoff *= factor;
            notConnectedRunoff *= factor;

            currentModelDay.TotalPrecipitationHeight = totalPrecipitation; //altura del día acumulada a la hora
            // Spreads the daily height over every surface cell. A height of 10 with CellSurface
            // 100 and 50 surface cells gives 100 × 50 × 0.01 = 50.
            currentModelDay.TotalPrecipitationVolume = CellSurface * Surface.CellsNumber * (currentModelDay.TotalPrecipitationHeight / 1000d);
            currentModelDay.EvaporatedPrecipitation = evaporatedPrecipitation;
            currentModelDay.EvaporatedSurfaceWater = evaporatedSurfaceWater;
            currentModelDay.EvaporatedSubsurfaceWater = evaporatedSubsurfaceWater;
            currentModelDay.Infiltration = infiltration;
            // Runoff is added to whatever the new ModelDay already holds, while the other fields
            // are overwritten.
            currentModelDay.ConnectedRunoff += connectedRunoff;
            currentModelDay.NotConnectedRunoff += notConnectedRunoff;

            // Both run after settlement, so totals and cell snapshots show end-of-day elevations
            // and moisture.
            UpdateDayTotals();
            CreateCellsTrace();

            #endregion
        }



        /// <summary>
        /// Returns false when the landfill is full, when the day has no waste data, or when
        /// templates run out partway through the day; otherwise it returns true. The first template
        /// is chosen before the waste check, so even a day without waste can select it or mark the
        /// landfill full when no templates exist.
        /// </summary>
        public bool AddWaste(DateTime day)
        {
            if (this.fullLandfill)
            {
                return false;
            }
            if (this.currentCellTemplate == null)
            {
                var nextCell = GetNextCellTemplateByFillingOrder();
                if (nextCell == null)
                {
                    this.fullLandfill = true;
                    return false;
                }
                this.currentCellTemplate = nextCell;
            }
            if (this.Waste == null || !this.Waste.Days.Contains(day))
            {
                return false;
            }
            var wasteDay = this.Waste.Days[day];
            // Continues until the day's remaining wet waste is 1e-6 or less. Each pass either
            // draws waste into the current template or, for soil, marks it filled. A filled
            // template becomes a cell, and the next template is chosen.
            while (wasteDay.LandfilledWetWaste > 0.000001d)
            {
                FillCellTemplate(wasteDay);
                if (this.currentCellTemplate.Filled)
                {

                    var cell = this.currentCellTemplate.CreateCell();

                    // A cell above layer 1 needs some element at the position directly below it,
                    // terrain or cell. Otherwise the cell is rejected before it is added.
                    if (cell.Layer.LayerID > 1 && !this.Positions.Contains(new Position3D(cell.Position.X, cell.Position.Y, cell.Layer.LayerID - 1)))
                    {
                        throw new Exception(string.Format("The new cell ID {0} with filling order {1} at position x = {2}, y = {3}, layer = {4} needs something below.", cell.CellID, this.currentCellTemplate.FillingOrder, cell.Position.X, cell.Position.Y, cell.Layer.LayerID));
                    }
                    else
                    {
                        cell.FilledDate = wasteDay.Day;
                        // Runs before cells.Add, whose Added handler passes the new cell to
                        // Surface.AddCell, so it inspects the column's surface element as it stood
                        // before this cell.
                        UpdateNewCellMoistureBySurfaceWaterInCellBelow(cell);
                        this.cells.Add(cell);
                    }


                    var nextCell = GetNextCellTemplateByFillingOrder();
                    if (nextCell == null)
                    {
                        this.fullLandfill = true;
                        return false;
                    }
                    this.currentCellTemplate = nextCell;
                }
            }

            return true;
        }

        /// <summary>
        /// Soil templates count as filled at once and take no waste. For waste templates the day's
        /// volume is wet waste ÷ density, and only the share that fits is extracted. For example,
        /// 60 ÷ 0.8 = 75 against 30 remaining extracts 40%, leaving the rest for the next template.
        /// </summary>
        private void FillCellTemplate(WasteDay wasteDay)
        {
            if (this.currentCellTemplate.CellType.CellBaseType == CellBaseTypes.Soil || this.currentCellTemplate.CellType.CellBaseType == CellBaseTypes.ClosedSoil)
            {
                this.currentCellTemplate.Filled = true;
            }
            else
            {
                // Guards the division below. A zero density would otherwise produce an infinite
                // volume.
                if (wasteDay.Density == 0 || wasteDay.LandfilledWetWaste == 0)
                {
                    throw new InvalidOperationException("WasteDay Density or WasteDay LandfilledWetWaste in day " + wasteDay.Day.ToShortDateString() + " is equal to 0. Filling cell template fails.");
                }

                var waste = wasteDay.LandfilledWetWaste / wasteDay.Density;
                var waste2 = this.currentCellTemplate.WasteRemainVolume;
                var extractPercent = 100d;
                if (waste > waste2)
                {
                    extractPercent = 100 * waste2 / waste;
                }
                var extractWasteDay = wasteDay.Extract(extractPercent);
                this.currentCellTemplate.AddWaste(extractWasteDay);
            }

        }

        /// <summary>
        /// Returns the template with the smallest filling order above the current one, or the
        /// smallest overall when none is current, and null when none qualifies. Gaps are allowed:
        /// with orders 1, 2 and 5 and current 2, it picks 5. Two templates sharing that order
        /// throw.
        /// </summary>
        private CellTemplate GetNextCellTemplateByFillingOrder()
        {
            int nextFillingOrder;
            if (this.currentCellTemplate == null)
            {
                var count = (from c in this.cellTemplates
                             select c.FillingOrder).Count();
                if (count == 0)
                    return null;
                nextFillingOrder = (from c in this.cellTemplates
                                    select c.FillingOrder).Min();
            }
            else
            {
                var count = (from c in this.cellTemplates
                             where c.FillingOrder > this.currentCellTemplate.FillingOrder
                             select c.FillingOrder).Count();
                if (count == 0)
                    return null;
                nextFillingOrder = (from c in this.cellTemplates
                                    where c.FillingOrder > this.currentCellTemplate.FillingOrder
                                    select c.FillingOrder).Min();
            }

            var result = from c in this.cellTemplates
                         where c.FillingOrder == nextFillingOrder
                         select c;
            var resultArray = result.ToArray();
            if (resultArray.Length > 1)
            {
                throw new InvalidOperationException(
                    "There are several cells with the same filling order [" +
                    resultArray[0].FillingOrder + "].");
            }
            return resultArray[0];
        }

        /// <summary>
        /// Adjusts the new cell's moisture only when its column's surface element is a cell holding
        /// positive surface water.
        /// </summary>
        private void UpdateNewCellMoistureBySurfaceWaterInCellBelow(Cell newCell)
        {
            var surfaceElement = this.Surface[newCell.Position];
            if(surfaceElement!=null
                && surfaceElement.Type==SurfaceElementTypes.Cell 
                && surfaceElement.Cell.SurfaceWaterDepth>0)
            {
                newCell.UpdateCellMoistureBySurfaceWaterDepth(surfaceElement.Cell);
            }
            
        }

        /// <summary>
        /// If the first position holds a cell and the second is missing or Empty, water goes over
        /// the cell one layer below the second position when there is one, or seeps out laterally
        /// otherwise. A Terrain neighbour stops any exchange, and a neighbouring cell exchanges
        /// directly. The mirrored branch covers a cell only at the second position. A Terrain first
        /// position, or no cell at either position, does nothing.
        /// </summary>
        public void UpdateHorizontalFlow(Position3D position1, Position3D position2, int cellSize)
        {
            if (this.Positions.Contains(position1) && this.Positions[position1].Type == ModelElementTypes.Cell)
            {
                var cell = this.Positions[position1].Cell;
                if (!this.Positions.Contains(position2) || this.Positions[position2].Type == ModelElementTypes.Empty)
                {
                    var position3 = new Position3D(position2.X, position2.Y, position2.Z - 1);
                    if (this.Positions.Contains(position3) && this.Positions[position3].Type == ModelElementTypes.Cell)
                    {
                        var cell2 = this.Positions[position3].Cell;
                        cell.UpdateHorizontalFlowOverCell(cell2, cellSize);
                    }
                    else
                    {
                        cell.UpdateHorizontalFlowLateralSeepage(cellSize);
                    }
                }
                else
                {
                    if (this.Positions[position2].Type == ModelElementTypes.Terrain)
                        return;
                    cell.UpdateHorizontalFlowWithCell(this.Positions[position2].Cell, cellSize);
                }
            }
            else if (this.Positions.Contains(position2) && this.Positions[position2].Type == ModelElementTypes.Cell)
            {
                var cell = this.Positions[position2].Cell;
                if (!this.Positions.Contains(position1) || this.Positions[position1].Type == ModelElementTypes.Empty)
                {
                    var position3 = new Position3D(position1.X, position1.Y, position1.Z - 1);
                    if (this.Positions.Contains(position3) && this.Positions[position3].Type == ModelElementTypes.Cell)
                    {
                        var cell2 = this.Positions[position3].Cell;
                        cell.UpdateHorizontalFlowOverCell(cell2, cellSize);
                    }
                    else
                    {
                        cell.UpdateHorizontalFlowLateralSeepage(cellSize);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from the cell's own saturation elevations. For a saturated cell it climbs through
        /// the cells above, up to the column's top layer, skipping non-cell positions and stopping
        /// at the first unsaturated cell, whose values are still taken because they are read before
        /// the check. Both results are heights above the cell's bottom; a bottom at 100 and a final
        /// elevation of 112 give 12.
        /// </summary>
        public void GetColumnWaterTable(Cell cell, ref double waterTable, ref double preferentialWaterTable)
        {
            double originalWaterTable = cell.SaturationElevation;
            double originalPreferentialWaterTable = cell.PreferentialSaturationElevation;
            if (cell.IsSaturated)
            {
                var x = cell.Position.X;
                var y = cell.Position.Y;
                var surfaceElement = this.Surface[new Position2D(x, y)];
                int layerId = surfaceElement.Cell.Layer.LayerID;
                int z = cell.Layer.LayerID + 1;
                while (z <= layerId)
                {
                    var modelElement = this.Positions[new Position3D(x, y, z)];
                    if (modelElement.Type == ModelElementTypes.Cell)
                    {
                        var cell2 = modelElement.Cell;
                        // Reads cell2, so the values follow the saturated run as the loop climbs.
                        originalWaterTable = cell2.SaturationElevation;
                        originalPreferentialWaterTable = cell2.PreferentialSaturationElevation;
                        if (!cell2.IsSaturated)
                            break;
                    }
                    z++;
                }
            }

            waterTable = originalWaterTable - cell.BottonElevation;
            preferentialWaterTable = originalPreferentialWaterTable - cell.BottonElevation;
        }

        /// <summary>
        /// Walks down from the layer below the cell. Each saturated cell with a vertical
        /// conductivity at or above Cell.ImpermeableLimit extends the floor down to its bottom.
        /// Terrain, an unsaturated cell or a low-conductivity cell stops the walk, and Empty
        /// positions are passed over. Layer 1 returns the cell's own bottom.
        /// </summary>
        public double GetCellImpermeableFloor(Cell cell)
        {
            if (cell.Layer.LayerID == 1)
                return cell.BottonElevation;
            var lastFloorPermeableCell = cell;
            int x = cell.Position.X;
            int y = cell.Position.Y;
            for (int z = cell.Layer.LayerID - 1; z >= 1; z--)
            {
                var modelElement = this.Positions[new Position3D(x, y, z)];
                if (modelElement.Type == ModelElementTypes.Terrain)
                {
                    return lastFloorPermeableCell.BottonElevation;
                }
                if (modelElement.Type == ModelElementTypes.Cell)
                {
                    var cell2 = modelElement.Cell;
                    if (!cell2.IsSaturated || cell2.VerticalHydraulicConductivity < Cell.ImpermeableLimit)
                    {
                        return lastFloorPermeableCell.BottonElevation;
                    }
                    lastFloorPermeableCell = cell2;
                }

            }
            return lastFloorPermeableCell.BottonElevation;
        }

        /// <summary>
        /// Sums moisture over all cells and surface water depth over the surface cells, then scales
        /// the water depth by cellSurface alone. It writes into the current trace day, so it is
        /// only reached when TraceDay is on.
        /// </summary>
        private void UpdateDayTotals()
        {
            double totalCurrent = 0;
            double totalSaturation = 0;


            foreach (var cell in this.Cells)
            {
                totalCurrent += cell.GetCurrentMoistureContent();
                totalSaturation += cell.GetMaximumMoistureContent();
            }

            double superficialWaterTotal = 0;
            foreach (var surfaceElement in this.Surface)
            {
                if (surfaceElement.Type == SurfaceElementTypes.Cell)
                {
                    superficialWaterTotal += surfaceElement.Cell.SurfaceWaterDepth;
                }
            }
            superficialWaterTotal = superficialWaterTotal * this.cellSurface;


            currentModelDay.TotalLandfillMoistureContent = totalCurrent; //Contenido de humedad actual de todo el vertedero
            currentModelDay.MaximumLandfillMoistureContent = totalSaturation; //Contenido de humedad máxima de todo el vertedero
            currentModelDay.TotalSurfaceWater = superficialWaterTotal; //Agua Superficial Total


        }

        /// <summary>
        /// Groups templates by layer. Each non-soil template gets the layer's highest filling order
        /// as its injection order. Its spraying order is the highest order among Landfill or
        /// ClosedLandfill templates in the surrounding 3×3 block of the same layer, excluding
        /// itself by CellID. Neighbours with orders 4 and 7 give 7; no neighbours gives 0.
        /// </summary>
        public void LoadLRSFillingOrderConditions()
        {
            var result = from c in this.cellTemplates
                         group c by c.Layer.LayerID
                             into cellGroup
                             orderby cellGroup.Key
                             select cellGroup;


            foreach (var layerGroup in result)
            {
                var maxFillingOrderInLayer = (from c in layerGroup
                                              select c.FillingOrder).Max();
                foreach (var cellTemplate in layerGroup)
                {
                    if (cellTemplate.CellType.CellBaseType == CellBaseTypes.Soil
                        || cellTemplate.CellType.CellBaseType == CellBaseTypes.ClosedSoil)
                    {
                    }
                    else
                    {
                        cellTemplate.LRSHorizontalInjectionFillingOrder = maxFillingOrderInLayer;
                        var maxFillingOrderAdjacentNearCells = (from c in layerGroup
                                                                where (c.CellType.CellBaseType == CellBaseTypes.Landfill || c.CellType.CellBaseType == CellBaseTypes.ClosedLandfill)
                                                                && c.Position.X >= cellTemplate.Position.X - 1 && c.Position.X <= cellTemplate.Position.X + 1
                                                                && c.Position.Y >= cellTemplate.Position.Y - 1 && c.Position.Y <= cellTemplate.Position.Y + 1
                                                                && c.CellID != cellTemplate.CellID
                                                                select (int?)c.FillingOrder).Max();
                        cellTemplate.LRSTippingAreaSprayingFillingOrder = maxFillingOrderAdjacentNearCells ?? 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs three passes in order: overload pressures from the top of each column downward,
        /// per-cell settlement, then elevations rebuilt from the bottom up. Settlement depends on
        /// the fresh overloads, and the elevations depend on the new thicknesses.
        /// </summary>
        private void UpdateSettlement()
        {
            #region Make OverLoad

            for (int y = 0; y < cellsNumberY; y++)
                for (int x = 0; x < cellsNumberX; x++)
                {
                    var overLoadPressure = 0d;
                    var surfaceElement = Surface[new Position2D(x, y)];
                    if (surfaceElement.Type != SurfaceElementTypes.Cell)
                        continue;
                    var layerID = surfaceElement.Cell.Layer.LayerID;
                    // Goes down to layer 2 and carries the load of the cells above. Each cell's
                    // average is its own average plus everything above it, and then its own
                    // overload joins the carried total. A top cell with load 10 adds 10 to the
                    // cell below.
                    for (int z = layerID; z > 1; z--)
                    {
                        var modelElement = Positions[new Position3D(x, y, z)];
                        if (modelElement.Type != ModelElementTypes.Cell)
                            continue;
                        var currentCell = modelElement.Cell;

                        currentCell.AverageOverloadPressure = currentCell.GetAverageOverloadPressure() + overLoadPressure;
                        overLoadPressure += currentCell.GetOverloadPressure();
                        if (currentCell.AverageOverloadPressure <= 0)
                            throw new Exception("Average overload pressure in cell " + currentCell.CellID + " is equal or lower than 0.");
                    }
                }

            #endregion
            #region Update Cells Settlement

            // Every cell settles, but only traced cells copy their settlement values, and only
            // when TraceDay and TraceDayCell are both on.
            foreach (var cell in Cells)
            {
                cell.UpdateSettlement();
                if (TraceDay && TraceDayCell && cell.IsTraceCell)
                {
                    CurrentModelDay.Cells[cell.CellID].PrimarySettlement = cell.PrimarySettlement;
                    CurrentModelDay.Cells[cell.CellID].RemainingPrimarySettlement = cell.RemainingPrimarySettlement;
                    CurrentModelDay.Cells[cell.CellID].SecondarySettlement = cell.SecondarySettlement;
                    CurrentModelDay.Cells[cell.CellID].RemainingSecondarySettlement = cell.RemainingSecondarySettlement;
                    CurrentModelDay.Cells[cell.CellID].AverageOverloadPressure = cell.AverageOverloadPressure;
                }
            }

            #endregion
            #region Update Cell Top Elevation

            for (int y = 0; y < cellsNumberY; y++)
                for (int x = 0; x < cellsNumberX; x++)
                {
                    var top = 0d;
                    var surfaceElement = Surface[new Position2D(x, y)];
                    if (surfaceElement.Type != SurfaceElementTypes.Cell)
                        continue;
                    var layerID = surfaceElement.Cell.Layer.LayerID;
                    // Restacks each column from layer 2 upward. The lowest cell keeps its bottom
                    // because top is still 0, and each later cell starts at the previous top. A
                    // bottom of 100 with thickness 3 gives a top of 103, where the next cell then
                    // begins.
                    for (int z = 2; z <= layerID; z++)
                    {
                        var modelElement = Positions[new Position3D(x, y, z)];
                        if (modelElement.Type != ModelElementTypes.Cell)
                            continue;
                        var currentCell = modelElement.Cell;
                        if (top > 0)
                        {
                            currentCell.BottonElevation = top;
                        }
                        currentCell.TopElevation = currentCell.BottonElevation + currentCell.TotalThickness;
                        top = currentCell.TopElevation;
                    }
                }

            #endregion
            #region Update settlement trace

            if (TraceDay)
            {
                // Guards the average against division by zero before any cell exists.
                if (Cells.Count == 0)
                {
                    currentModelDay.AveragePrimarySettlement = 0;
                    currentModelDay.AverageSecondarySettlement = 0;
                }
                else
                {
                    double totalPrimarySettlement = 0;
                    double totalSecondarySettlement = 0;
                    foreach (var cell in Cells)
                    {
                        totalPrimarySettlement += cell.PrimarySettlement;
                        totalSecondarySettlement += cell.SecondarySettlement;
                    }
                    currentModelDay.AveragePrimarySettlement = totalPrimarySettlement / Cells.Count;
                    currentModelDay.AverageSecondarySettlement = totalSecondarySettlement / Cells.Count;
                }
            }

            #endregion
        }

        /// <summary>
        /// Copies the end-of-day state of each traced ID that already exists as a cell into the
        /// ModelDay entry built from the same trace list; IDs not yet filled are skipped.
        /// </summary>
        private void CreateCellsTrace()
        {
            if (TraceDayCell && this.TraceCells != null)
            {
                foreach (var cellID in TraceCells)
                {
                    if (this.Cells.Contains(cellID))
                    {
                        var cell = this.Cells[cellID];
                        var cellTrace = currentModelDay.Cells[cellID];


                        cellTrace.WasteDryWeight = cell.WasteDryWeight;
                        cellTrace.BottonElevation = cell.BottonElevation;
                        cellTrace.TopElevation = cell.TopElevation;


                        cellTrace.ResidualMoisture = cell.ResidualMoisture;
                        cellTrace.SaturationMoisture = cell.SaturationMoisture;
                        cellTrace.CoverMoistureContent = cell.CoverMoistureContent;


                        cellTrace.MoistureContent = cell.MoistureContent;

                        cellTrace.SurfaceWaterDepth = cell.SurfaceWaterDepth;

                        cellTrace.MinimumMoisture = cell.MinimumMoisture;
                        cellTrace.VerticalFlowModel = cell.VerticalFlowModel;
                        cellTrace.MoistureCurveValue = cell.MoistureCurveValue;
                        cellTrace.VerticalFlowTime = cell.VerticalFlowTime;
                        cellTrace.MaximumGradientTime = cell.MaximumGradientTime;
                        cellTrace.MaximumSaturationThickness = cell.MaximumSaturationThickness;
                        cellTrace.Beta = cell.Beta;
                        cellTrace.SaturationElevation = cell.SaturationElevation;


                        cellTrace.PreferentialVerticalFlowTime = cell.PreferentialVerticalFlowTime;
                        cellTrace.PreferentialMaximumGradientTime = cell.PreferentialMaximumGradientTime;
                        cellTrace.PreferentialMaximumSaturationThickness = cell.PreferentialMaximumSaturationThickness;
                        cellTrace.PreferentialBeta = cell.PreferentialBeta;
                        cellTrace.PreferentialSaturationElevation = cell.PreferentialSaturationElevation;
                        cellTrace.IsDrainFull = cell.IsDrainFull;

                        cellTrace.Cna = cell.Cna;
                        cellTrace.Crb = cell.Crb;
                        cellTrace.Csb = cell.Csb;
                        cellTrace.Cnb = cell.Cnb;

                        cellTrace.Hna = cell.Hna;
                        cellTrace.Hrb = cell.Hrb;
                        cellTrace.Hsb = cell.Hsb;
                        cellTrace.Hnb = cell.Hnb;

                        cellTrace.Ona = cell.Ona;
                        cellTrace.Orb = cell.Orb;
                        cellTrace.Osb = cell.Osb;
                        cellTrace.Onb = cell.Onb;

                        cellTrace.Nna = cell.Nna;
                        cellTrace.Nrb = cell.Nrb;
                        cellTrace.Nsb = cell.Nsb;
                        cellTrace.Nnb = cell.Nnb;

                        cellTrace.Sna = cell.Sna;
                        cellTrace.Srb = cell.Srb;
                        cellTrace.Ssb = cell.Ssb;
                        cellTrace.Snb = cell.Snb;

                        cellTrace.DCcho = cell.DCcho;
                        cellTrace.DHcho = cell.DHcho;
                        cellTrace.DOcho = cell.DOcho;

                        cellTrace.DAC = cell.DAC;
                        cellTrace.DNH3 = cell.DNH3;
                        cellTrace.DSH2 = cell.DSH2;
                        cellTrace.DCO2 = cell.DCO2;
                        cellTrace.DH2 = cell.DH2;
                        cellTrace.DCH4 = cell.DCH4;
                        cellTrace.DN2 = cell.DN2;
                        cellTrace.DO2 = cell.DO2;

                        cellTrace.DCnb = cell.DCnb;
                        cellTrace.DHnb = cell.DHnb;
                        cellTrace.DOnb = cell.DOnb;
                        cellTrace.DNnb = cell.DNnb;
                        cellTrace.DSnb = cell.DSnb;

                        cellTrace.GCO2 = cell.GCO2;
                        cellTrace.GH2 = cell.GH2;
                        cellTrace.GCH4 = cell.GCH4;
                        cellTrace.GO2 = cell.GO2;
                        cellTrace.GN2 = cell.GN2;


                        cellTrace.ApparentSpecificWeight = cell.ApparentSpecificWeight;

                        cellTrace.PreferentialChanelsFraction = cell.PreferentialChanelsFraction;
                        cellTrace.VerticalHydraulicConductivity = cell.VerticalHydraulicConductivity;
                        cellTrace.HorizontalHydraulicConductivity = cell.HorizontalHydraulicConductivity;
                    }
                }
            }
        }

        /// <summary>
        /// Registers the new column in both spatial indexes before re-raising the event, so
        /// subscribers see the model already updated.
        /// </summary>
        private void terrainColumns_Added(object sender, TerrainColumnAddedEventArgs e)
        {
            this.Surface.AddTerrainColumn(e.AddedTerrainColumn);
            this.Positions.AddTerrainColumn(e.AddedTerrainColumn);
            if (TerrainColumnAdded != null)
            {
                this.TerrainColumnAdded(this, new TerrainColumnAddedEventArgs(e.AddedTerrainColumn));
            }
        }

        /// <summary>
        /// Registers the cell in both spatial indexes and marks it when TraceCells lists its ID,
        /// then re-raises CellAdded with new arguments naming the same cell.
        /// </summary>
        private void cells_Added(object sender, CellAddedEventArgs e)
        {
            this.Surface.AddCell(e.AddedCell);
            this.Positions.AddCell(e.AddedCell);

            for (int i = 0; i < TraceCells.Length; i++)
            {
                if (TraceCells[i] == e.AddedCell.CellID)
                {
                    e.AddedCell.IsTraceCell = true;
                    break;
                }
            }
            if (CellAdded != null)
            {
                this.CellAdded(this, new CellAddedEventArgs(e.AddedCell));
            }
        }

        /// <summary>
        /// Raised after the model's own indexes include the new cell or column, with the model as
        /// the sender.
        /// </summary>
        public event EventHandler<CellAddedEventArgs> CellAdded;
        public event EventHandler<TerrainColumnAddedEventArgs> TerrainColumnAdded;

        #endregion
    }
}

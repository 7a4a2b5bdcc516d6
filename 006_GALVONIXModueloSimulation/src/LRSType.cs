using System;

namespace GALVONIX.Moduelo.Simulation
{

	/// <summary>
	/// Represents a LRSType object.
	/// </summary>
	public class LRSType
	{
		#region Private Fields

		private bool isAllocated = false; // Indicates whether the LRS is allocated in the current tipping area.
		private bool matchLRSDayConditions = false; // Indicates if the current day matches the operating conditions.
		private double maximumFlowPerType = 0.0; // Stores the maximum flow rate per LRS type, m3/day.

		#endregion

		/// <summary>
		/// Initializes a new instance of the LRSType class.
		/// </summary>
		/// <param name="lrsTypeID">An integer representing the Id of the LRSType.</param>
		public LRSType(int lrsTypeID)
		{
			this.lrsTypeID = lrsTypeID;
			this.periods = new LRSPeriodCollection();
			this.cells = new CellCollection();
		}

		#region Public Properties

		/// <summary>
		/// Gets an integer representing Id of the LRSType.
		/// </summary>
		public int LRSTypeID
		{
			get { return lrsTypeID; }
		}

		/// <summary>
		/// Gets or sets a string representing the name of the LRSType.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets or sets a LRSPhases representing the lifecycle phase type of the LRSType.
		/// </summary>
		public LRSPhases Phase
		{
			get { return phase; }
			set { phase = value; }
		}

		/// <summary>
		/// Gets or sets a LRSBaseTypes representing the parent type of the LRSType.
		/// </summary>
		public LRSBaseTypes BaseType
		{
			get { return baseType; }
			set { baseType = value; }
		}

		/// <summary>
		/// Gets or sets a double representing the maximum flow recirculation per cell allowed by the LRSType, m3/day.
		/// </summary>
		public double MaximumFlowPerCell
		{
			get { return maximumFlowPerCell; }
			set { maximumFlowPerCell = value; }
		}


		/// <summary>
		/// Gets or sets a bool that is true if the LRSType has a runoff condition.
		/// </summary>
		public bool HasRunoffCondition
		{
			get { return hasRunoffCondition; }
			set { hasRunoffCondition = value; }
		}

		/// <summary>
		/// Gets or sets an int representing the runoff condition, in mm, required to operate the LRSType.
		/// </summary>
		public int RunoffCondition
		{
			get { return runoffCondition; }
			set { runoffCondition = value; }
		}

		/// <summary>
		/// Gets or sets a bool that is true if the LRSType has a leachate collection condition.
		/// </summary>
		public bool HasLeachateCondition
		{
			get { return hasLeachateCondition; }
			set { hasLeachateCondition = value; }
		}

		/// <summary>
		/// Gets or sets an int representing the leachate collection condition, in mm, required to operate the LRSType.
		/// </summary>
		public int LeachateCondition
		{
			get { return leachateCondition; }
			set { leachateCondition = value; }
		}

		/// <summary>
		/// Gets or sets an int representing the perforated lateral surface fraction of the injection wells, in %, for the LRSType. Only applicable for VerticalInjection base LRSType.
		/// </summary>
		public int PerforatedLateralSurface
		{
			get { return perforatedLateralSurface; }
			set { perforatedLateralSurface = value; }
		}

		/// <summary>
		/// Gets or sets a double representing the radius of injection well, in meters, for the LRSType. Only applicable for VerticalInjection and VerticalExtraction base LRSTypes.
		/// </summary>
		public double WellRadius
		{
			get { return wellRadius; }
			set { wellRadius = value; }
		}

		/// <summary>
		/// Gets or sets an int representing the penetration of the well below the top of the IPWE, in meters, for the VerticalInjction LRSType. Only applicable for VerticalInjection base LRSType.
		/// </summary>
		public int WellDepth
		{
			get { return wellDepth; }
			set { wellDepth = value; }
		}

		/// <summary>
		/// Get a LRSPeriodCollection representing the operation periods of the LRSType.
		/// </summary>
		public LRSPeriodCollection Periods
		{
			get { return periods; }
			set { periods = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the LRSType is allocated in the model.
		/// </summary>
		public bool IsAllocated
		{
			get { return isAllocated; }
			set { isAllocated = value; }
		}

		/// <summary>
		/// Gets a CellCollection representing the cells that define the horizontal area of the LRSType.
		/// </summary>
		public CellCollection Cells
		{
			get { return cells; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the LRSType matches the operating conditions.
		/// </summary>
		public bool MatchLRSDayConditions
		{
			get { return matchLRSDayConditions; }
			set { matchLRSDayConditions = value; }
		}

		/// <summary>
		/// Gets or sets a value representing the maximum flow of the LRSType, m3/day.
		/// </summary>
		public double MaximumFlowPerType
		{
			get { return maximumFlowPerType; }
			set { maximumFlowPerType = value; }
		}
		
		#endregion

		#region Public Methods
		/// <summary>
		/// Determines whether the specified System.Object is equal to the current LRSType object.
		/// </summary>
		/// <param name="obj">The System.Object to compare with the current LRSType object.</param>
		/// <returns>true if the specified System.Object is equal to the current LRSType object otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			// Identity is the ID alone, so two instances with the same LRSTypeID are equal
			// whatever their name or settings.
			LRSType x = obj as LRSType;
			if (x == null)
			{
				return false;
			}
			return this.lrsTypeID == x.LRSTypeID;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>An integer that uniquely identifies an LRSType object.</returns>
		public override int GetHashCode()
		{
			// Returning the ID keeps the hash consistent with Equals.
			return this.lrsTypeID;
		}

		/// <summary>
		/// Returns a string that represents the current LRSType object.
		/// </summary>
		/// <returns>A string representing the name of the LRSType.</returns>
		public override string ToString()
		{
			// Null when Name has never been set.
			return this.name;
		}

		/// <summary>
		/// Evaluates all the LRSType operating conditions.
		/// </summary>
		/// <param name="model">A Model object containing all the LRSType's to be evaluated.</param>
		/// <param name="day">A DateTime representing the current date for the simulation.</param>
		public static void EvaluateConditions(Model model, DateTime day)
		{
			// Evaluate the non vertical LRSTypes.
			foreach (LRSType currentLRSType in model.LRSTypes)
			{
				// Vertical types are evaluated in a second pass so that their writes to the cells'
				// MatchLRSDayConditions, including clearing the lower well cells, come after those
				// of every other type. If a cell belongs to several types, the last evaluation
				// wins.
				currentLRSType.MatchLRSDayConditions = false;
				if (currentLRSType.IsAllocated)
				{
					if (currentLRSType.BaseType != LRSBaseTypes.VerticalExtraction &&
						currentLRSType.BaseType != LRSBaseTypes.VerticalInjection)
					{
						currentLRSType.EvaluateLRSDayConditions(model, day);
					}
				}
			}

			// Evaluate the vertical LRSTypes.
			foreach (LRSType currentLRSType in model.LRSTypes)
			{
				if (currentLRSType.IsAllocated &&
					(currentLRSType.BaseType == LRSBaseTypes.VerticalExtraction ||
					currentLRSType.BaseType == LRSBaseTypes.VerticalInjection))
				{
					currentLRSType.EvaluateLRSDayConditions(model, day);
				}
			}
		}

		/// <summary>
		/// Recirculates the available leachate according to the capacity.
		/// </summary>
		/// <param name="model">A Model object containing all the LRSType's to be evaluated.</param>
		public static void RecirculateLeachate(Model model)
		{
			// Sum of what all active types can take from the storage. VerticalExtraction adds 0
			// here, so extraction never competes for stored volume.
			double totalCapacity = 0.0; // In m3/day.

			foreach (LRSType currentLRSType in model.LRSTypes)
			{
				if (currentLRSType.MatchLRSDayConditions)
				{
					// Besides returning the total, this sets RecirculationCapacity on every active
					// cell, which the loop below reads and rescales.
					totalCapacity += currentLRSType.EvaluateLRSCellCapacity(model);
				}
			}

			double capacityFactor = 1.0;

			// When storage cannot cover the demand, every type is scaled by the same factor.
			// Example: capacities 30 and 50 m3 (80) with 40 m3 stored give a factor of 0.5, so 15
			// and 25 m3. The > 0.0 test keeps the division away from zero.
			if (totalCapacity > 0.0 && totalCapacity > (model.LeachateStorage.CurrentVolume))
			{
				capacityFactor = model.LeachateStorage.CurrentVolume / totalCapacity;
			}

			foreach (LRSType currentLRSType in model.LRSTypes)
			{
				if (currentLRSType.MatchLRSDayConditions)
				{
					foreach (Cell currentCell in currentLRSType.Cells)
					{
						// Recirculate the leachate of all the cells in the well. This is necessary because the recirculation is made in vertical.
						if (currentLRSType.BaseType == LRSBaseTypes.VerticalInjection)
						{
							if (currentCell.MatchLRSDayConditions)
							{
								CellCollection wellCells = currentLRSType.GetWellCells(currentCell);
								foreach (Cell currentWellCell in wellCells)
								{
									// Each cell of the well is scaled by the storage factor, and
									// UpdateWellFront runs after Cell.RecirculateLeachate, so it
									// sees the capacity as that call left it.
									currentWellCell.RecirculationCapacity *= capacityFactor;
									if (currentWellCell.RecirculationCapacity > 0.0)
									{
										currentWellCell.RecirculateLeachate();
										currentLRSType.UpdateWellFront(currentWellCell);
									}
								}
							}
						}
						// For extraction, the process is only evaluated by the top cell (events are evaluated from the top to the bottom).
						else if (currentLRSType.BaseType == LRSBaseTypes.VerticalExtraction)
						{
							if (currentCell.MatchLRSDayConditions)
							{
								CellCollection wellCells = currentLRSType.GetWellCells(currentCell);
								foreach (Cell currentWellCell in wellCells)
								{
									// Extraction capacities are not scaled by capacityFactor,
									// which only reflects the stored volume.
									if (currentWellCell.RecirculationCapacity > 0.0)
									{
										currentWellCell.ExtractLeachate();
									}
								}
							}
						}
						else
						{
							if (currentCell.MatchLRSDayConditions &&currentCell.RecirculationCapacity > 0.0)
							{
								currentCell.RecirculationCapacity *= capacityFactor;
								currentCell.RecirculateLeachate();
							}
						}
					}
				}
			}
		}
				
		#endregion

		#region Private Methods

		/// <summary>
		/// Evaluate all the LRSType operating conditions.
		/// </summary>
		private void EvaluateLRSDayConditions(Model model, DateTime day)
		{
			// Reset first so that every early return leaves the type inactive. On those returns
			// the cell flags keep their old values, which is harmless because RecirculateLeachate
			// reads cell flags only when the type flag is true. Closure types run only while
			// model.FullLandfill is true, and all other phases only while it is false.
			this.MatchLRSDayConditions = false;

			// Validate if the LRSType works in the lifecycle phase (Operation or Closure).
			if (model.FullLandfill != (this.Phase == LRSPhases.Closure))
			{
				return;
			}

			// Evaluate precipitation requirements. This doesn't apply to VerticalExtraction, because it is controlled by the "Recovery" LRSUsage.
			if (this.BaseType != LRSBaseTypes.VerticalExtraction)
			{
				// The type is blocked only when the value exceeds the condition; a value equal to
				// the condition still allows operation.
				if (this.HasRunoffCondition && (model.RunoffLastDay > this.RunoffCondition))
				{
					return;
				}
				// Evaluate leachate collection requirements. This doesn't apply to VerticalExtraction, because it is controlled by the "Recovery" LRSUsage.
				if (this.HasLeachateCondition && (model.CollectedLeachateLastDay > this.LeachateCondition))
				{
					return;
				}
			}

			// Evaluate any defined period for operating the LRSType.
			MaximumFlowPerType = 0.0;
			// Both period ends are inclusive, and overlapping periods add up. Example: periods of
			// 100 and 50 covering the same day give 150.
			foreach (LRSPeriod currentPeriod in Periods)
			{
				if (currentPeriod.InitialDate <= day &&
					currentPeriod.FinalDate >= day)
				{
					MaximumFlowPerType += currentPeriod.MaximumGlobalFlow;

				}
			}

			if (MaximumFlowPerType == 0.0)
			{
				return;
			}

			// Evaluate conditions for all cells in the LRSType to be active upon each base type.
			MatchLRSDayConditions = true;
			// The type is already active at this point even if no cell matches; it then simply
			// yields zero capacity.
			foreach (Cell cell in Cells)
			{
				cell.MatchLRSDayConditions = false;

				// Evaluate operating conditions for all base types.

				switch (this.BaseType)
				{
					case LRSBaseTypes.Prewetting:
						// Exact DateTime equality, so pre-wetting acts only on the day the cell is
						// filled.
						cell.MatchLRSDayConditions = cell.FilledDate == day;
						break;
					case LRSBaseTypes.TippingAreaSpraying:
						cell.MatchLRSDayConditions = model.CurrentCellTemplate.FillingOrder <= cell.LRSTippingAreaSprayingFillingOrder;
						break;
					case LRSBaseTypes.SurfaceSpraying:
						// Spraying requires no standing water at all: SurfaceWaterDepth must be
						// exactly 0.0.
						cell.MatchLRSDayConditions = cell.IsSurfaceCell && cell.SurfaceWaterDepth == 0.0;
						break;
					case LRSBaseTypes.SurfacePond:
						cell.MatchLRSDayConditions = cell.IsSurfaceCell;
						break;
					case LRSBaseTypes.HorizontalInjection:
						// Once the landfill is full every cell qualifies. Before that, buried
						// Landfill cells qualify, and so do ClosedLandfill cells with a positive
						// filling order that the current template has already passed.
						cell.MatchLRSDayConditions = (model.FullLandfill || (cell.CellBaseType == CellBaseTypes.Landfill && !cell.IsSurfaceCell) || (cell.CellBaseType == CellBaseTypes.ClosedLandfill && cell.LRSHorizontalInjectionFillingOrder > 0 && model.CurrentCellTemplate.FillingOrder > cell.LRSHorizontalInjectionFillingOrder));
						break;
					case LRSBaseTypes.VerticalInjection:
						cell.MatchLRSDayConditions = cell.IsSurfaceCell;
						break;
					case LRSBaseTypes.VerticalExtraction:
						// The VerticalExtraction operates in the top cell of the well and drains all the remaining cells in the well.
						cell.MatchLRSDayConditions = cell.IsSurfaceCell;
						break;
					default:
						break;
				}

				// If the cell match the operating conditions, they are established for all cells in the well.
				if ((this.BaseType == LRSBaseTypes.VerticalInjection || this.BaseType == LRSBaseTypes.VerticalExtraction) &&
					cell.MatchLRSDayConditions)
				{
					// Only the top cell of a well keeps the flag. Every capacity and recirculation
					// loop reaches the lower cells through GetWellCells, so leaving their flags
					// set would count the well more than once. The ID test keeps the top cell when
					// the well list includes it.
					CellCollection wellCells = GetWellCells(cell);
					foreach (Cell wellCell in wellCells)
					{
						if (wellCell.CellID != cell.CellID)
						{
							wellCell.MatchLRSDayConditions = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Evaluate cell's capacity by type.
		/// </summary>
		/// <param name="model">An object representing the current model.</param>
		/// <returns>A double representing the LRSType's capacity.</returns>
		private double EvaluateLRSCellCapacity(Model model)
		{
			bool capped = false;
			double totalCapacity = 0.0;
			double totalCappedCapacity = 0.0;

			foreach (Cell cell in Cells)
			{
				if (cell.MatchLRSDayConditions)
				{
					if (this.BaseType == LRSBaseTypes.VerticalExtraction)
					{
						// The well functions set RecirculationCapacity on each well cell and
						// return the well total, which is already capped by MaximumFlowPerCell ×
						// CellSurface.
						totalCapacity += GetWellExtractionCapacity(model, cell);
					}
					else if (this.BaseType == LRSBaseTypes.VerticalInjection)
					{
						totalCapacity += GetWellInjectionCapacity(model, cell);
					}
					else if (this.BaseType == LRSBaseTypes.SurfaceSpraying)
					{
						// Surface spraying ignores MoistureReceptionCapacity and is limited only
						// by MaximumFlowPerCell.
						cell.RecirculationCapacity = (this.MaximumFlowPerCell) * model.CellSurface;
						totalCapacity += cell.RecirculationCapacity;
					}
					else
					{
						cell.RecirculationCapacity = Math.Min(this.MaximumFlowPerCell, cell.MoistureReceptionCapacity) * model.CellSurface;
						totalCapacity += cell.RecirculationCapacity;
					}
				}
			}

			// Type-level cap: all active cells are scaled proportionally. Example: 40 and 60 (100)
			// against a MaximumFlowPerType of 50 give a factor of 0.5, so 20 and 30.
			if (totalCapacity > 0.0 && totalCapacity > this.MaximumFlowPerType)
			{
				double capacityFactor = this.MaximumFlowPerType / totalCapacity;
				
				// Distribute the maximum flow between all the cells.
				foreach (Cell cell in Cells)
				{
					if (cell.MatchLRSDayConditions)
					{
						if (this.BaseType == LRSBaseTypes.VerticalInjection || this.BaseType == LRSBaseTypes.VerticalExtraction)
						{
							// If the base type is vertical, the cell and all of the below form a part of well and have the same global capacity factor.
							CellCollection wellCells = GetWellCells(cell);
							// The whole well is scaled, not only the top cell that carries the
							// flag.
							foreach (Cell wellCell in wellCells)
							{
								wellCell.RecirculationCapacity *= capacityFactor;
								totalCappedCapacity += wellCell.RecirculationCapacity;
							}
						}
						else
						{
							cell.RecirculationCapacity *= capacityFactor;
							totalCappedCapacity += cell.RecirculationCapacity;
						}
					}
				}
				capped = true;
			}

			// VerticalExtraction capacity evaluation is made in the recirculation step, in order to de-saturate the wells.
			if (this.BaseType == LRSBaseTypes.VerticalExtraction)
			{
				// Per-cell extraction capacities set above are still used in RecirculateLeachate;
				// only the storage-demand total leaves them out.
				return 0.0;
			}
			else
			{
				if (capped)
				{
					return totalCappedCapacity;
				}
				else
				{
					return totalCapacity;
				}
			}
		}

		/// <summary>
		/// Gets a CellCollection with the well cells of a certain LRSType.
		/// </summary>
		/// <param name="topCell">The Cell surface of the well.</param>
		/// <returns>A CellCollection representing the well cells.</returns>
		private CellCollection GetWellCells(Cell topCell)
		{
			// Any phase other than Operation uses the closure well cells.
			if (this.Phase == LRSPhases.Operation)
			{
				return topCell.WellOperationCells;
			}
			else
			{
				return topCell.WellClosureCells;
			}
		}

		/// <summary>
		/// Gets the injection capacity of cell of a certain LRSType.
		/// </summary>
		/// <param name="model">A Model object containing all the LRSType's to be evaluated.</param>
		/// <param name="cell">The Cell to check.</param>
		/// <returns>A double representing the injection capacity of the Cell in question, leachate m3/hr.</returns>
		private double GetWellInjectionCapacity(Model model, Cell cell)
		{
			double totalCapacity = 0.0;
			CellCollection wellCells = GetWellCells(cell);
			foreach (Cell wellCell in wellCells)
			{
				// Saturated cells take nothing, and the proportional caps below keep them at 0.
				if (wellCell.IsSaturated)
				{
					wellCell.RecirculationCapacity = 0.0;
				}
				else
				{
					double injectionCapacity = 0.0;
					// The head is measured from the top cell's elevation for every cell in the
					// well.
					double topElevation = cell.TopElevation;
					// Thickness weighted by the preferential-channel percentage. Example: 2 m and
					// 4 m at 25 % give 2×0.75 + 4×0.25 = 2.5 m.
					double preferentialSaturatonThickness = wellCell.SaturationThickness * (1.0 - wellCell.PreferentialChanelsFraction / 100.0) + wellCell.PreferentialSaturationThickness * (wellCell.PreferentialChanelsFraction / 100.0);
					double referenceMoisture = (wellCell.MoistureContent * wellCell.WasteDensity * wellCell.WasteThickness / 100000.0 - wellCell.SaturationThickness) / (wellCell.WasteThickness - wellCell.SaturationThickness);
					double permitReceptionMoisture = (wellCell.SaturationMoisture * wellCell.WasteDensity / 100000.0) - referenceMoisture;

					// Consecutive daily steps are 24 h apart, so a well recirculated the previous
					// day uses the front formula below. A gap of a day or more restarts from this
					// first-injection estimate.
					if ((Model.SimulationDate - wellCell.WellLastRecirculationDay).TotalHours > 25.0)
					{
						// Estimation of the injection capacity in the first injection
						double injectionArea = 2 * Math.PI * this.WellRadius * wellCell.WasteThickness * this.PerforatedLateralSurface / 100.0;
						double injectionVolume = (wellCell.SaturationMoisture - wellCell.ResidualMoisture) * (wellCell.WasteDensity / 1000.0) / 100.0;
						double growthCapacity = 2 * Math.PI * this.WellRadius * 0.1 * (wellCell.WasteThickness - preferentialSaturatonThickness) * injectionVolume;
						double initialWaterSpeed = Math.Pow(2 * 9.81 * (topElevation - wellCell.SaturationElevation), 0.5) * injectionArea;
						double growthTime = growthCapacity / initialWaterSpeed;
						// Example: a growthTime of 1200 gives 60 − 20 = 40 steps. Each step
						// multiplies by 60.0, against 3600.0 in the later-day formula, so the
						// steps act as the minutes left of one hour. A negative count is clamped
						// to 0.
						int numberOfCalculations = (int)(60.0 - growthTime / 60.0);
						if (numberOfCalculations < 0)
						{
							numberOfCalculations = 0;
						}
						// Radius of the circle whose area equals the cell. Example: 10 × 10 m
						// gives about 5.64 m. The front stops growing there.
						double limitRadio = Math.Pow(model.CellSizeX * model.CellSizeY / Math.PI, 0.5);
						// Starting 0.1 m beyond the well keeps Log(currentRadio / WellRadius)
						// above zero; at the well radius itself it would be zero.
						double currentRadio = this.WellRadius + 0.1;
						injectionCapacity = growthCapacity;
						for (int currentStep = 1; currentStep <= numberOfCalculations && currentRadio < limitRadio; currentStep++)
						{
							double currentCapacity = (2 * Math.PI * wellCell.HorizontalHydraulicConductivity * wellCell.WasteThickness * (topElevation - (wellCell.BottonElevation + preferentialSaturatonThickness)) * 60.0) / Math.Log(currentRadio / this.WellRadius);
							injectionCapacity += currentCapacity;
							currentRadio = Math.Pow(currentRadio * currentRadio + currentCapacity / (Math.PI * permitReceptionMoisture * (wellCell.WasteThickness - wellCell.SaturationThickness)), 0.5);
						}
						// The front restarts at the well wall. UpdateWellFront grows it after a
						// recirculation.
						wellCell.WellFront = this.WellRadius;
					}
					else
					{
						// This relies on UpdateWellFront having grown WellFront past WellRadius;
						// at equality the logarithm is zero.
						injectionCapacity = (2 * Math.PI * wellCell.HorizontalHydraulicConductivity * wellCell.WasteThickness * (topElevation - (wellCell.BottonElevation + preferentialSaturatonThickness)) * 3600.0) / Math.Log(wellCell.WellFront / this.WellRadius);
					}

					wellCell.RecirculationCapacity = Math.Min(injectionCapacity, (wellCell.MoistureReceptionCapacity) * model.CellSurface);
					
					totalCapacity += wellCell.RecirculationCapacity;
				}
			}

			// The per-cell maximum applies to the whole well. Example: cells of 30 and 20 against
			// a cap of 25 are scaled by 0.5 to 15 and 10.
			double maximumFlow = (this.MaximumFlowPerCell) * model.CellSurface;

			if (totalCapacity > 0.0 && totalCapacity > maximumFlow)
			{
				double totalCappedCapacity = 0.0;
				double capacityFactor = maximumFlow / totalCapacity;
				foreach (Cell wellCell in wellCells)
				{
					wellCell.RecirculationCapacity *= capacityFactor;
					totalCappedCapacity += wellCell.RecirculationCapacity;
				}

				return totalCappedCapacity;
			}
			else
			{
				return totalCapacity;
			}
		}

		/// <summary>
		/// Updates de wellPropagation front.
		/// </summary>
		/// <param name="wellCell">The wellCell to get the report.</param>
		private void UpdateWellFront(Cell wellCell)
		{
			// WellLastRecirculationDay is left unchanged here, so the next evaluation after 25 h
			// goes back to the first-injection estimate.
			if (wellCell.RecirculationCapacity == 0.0) // The well is saturated.
			{
				wellCell.WellFront = this.WellRadius;
			}
			else
			{
				double referenceMoisture = (wellCell.MoistureContent * wellCell.WasteDensity * wellCell.WasteThickness / 100000.0 - wellCell.SaturationThickness) / (wellCell.WasteThickness - wellCell.SaturationThickness);
				double permitReceptionMoisture = (wellCell.SaturationMoisture * wellCell.WasteDensity / 100000.0) - referenceMoisture;

				// The front grows as an area. Example: a front of 1 m with permitReceptionMoisture
				// 0.2 over 5 m of unsaturated thickness, receiving 3.14 m3, gives r² = 1 +
				// 3.14/(π·0.2·5) = 2, so r ≈ 1.41 m.
				wellCell.WellFront = Math.Pow(wellCell.WellFront * wellCell.WellFront + wellCell.RecirculationCapacity / (Math.PI * permitReceptionMoisture * (wellCell.WasteThickness - wellCell.SaturationThickness)), 0.5);
				wellCell.WellLastRecirculationDay = Model.SimulationDate;
			}
		}

		/// <summary>
		/// Gets the extraction capacity of cell of a certain LRSType.
		/// </summary>
		/// <param name="model">A Model object containing all the LRSType's to be evaluated.</param>
		/// <param name="cell">The cell to check.</param>
		/// <returns>A double representing the extraction capacity of a Cell, leachate m3/day.</returns>
		private double GetWellExtractionCapacity(Model model, Cell cell)
		{
			double totalCapacity = 0.0;
			CellCollection wellCells = GetWellCells(cell);
			foreach (Cell wellCell in wellCells)
			{
				if (wellCell.SaturationThickness <= 0.0)
				{
					wellCell.RecirculationCapacity = 0.0;
				}
				else
				{
					double extractionCapacity = 0.0;
					// Same equivalent cell radius as the injection limit.
					double growthLimit = Math.Pow(model.CellSizeX * model.CellSizeY / Math.PI, 0.5);
					
					if (wellCell.IsSaturated)
					{
						double topWaterTable = 0.0;
						double topInLandfill = 0.0;
						// Both ref values are filled, then weighted by the preferential-channel
						// percentage. A negative result is clamped to 0.
						model.GetColumnWaterTable(wellCell, ref topWaterTable, ref topInLandfill);
						double top = topWaterTable * (1 - wellCell.PreferentialChanelsFraction / 100.0) + topInLandfill * (wellCell.PreferentialChanelsFraction / 100.0);
						if (top < 0.0)
						{
							top = 0.0;
						}
						extractionCapacity = Math.PI * wellCell.HorizontalHydraulicConductivity * this.WellRadius * 1.25 * 1.25 * (top - wellCell.BottonElevation) * wellCell.WasteThickness / Math.Log(growthLimit) * 3600.0;
					}
					else
					{
						double top = wellCell.SaturationThickness * (1 - wellCell.PreferentialChanelsFraction / 100.0) + wellCell.PreferentialSaturationThickness * ( wellCell.PreferentialChanelsFraction / 100.0);
						// Unsaturated case: the capacity grows with the square of the weighted
						// saturated thickness.
						extractionCapacity = Math.PI * wellCell.HorizontalHydraulicConductivity * this.WellRadius * 1.25 * 1.25 * top * top / Math.Log(growthLimit) * 3600.0;
					}

					// Every cell of the well is limited by the top cell's MoistureAvailability.
					wellCell.RecirculationCapacity = Math.Min(extractionCapacity, (cell.MoistureAvailability) * model.CellSurface);
					totalCapacity += wellCell.RecirculationCapacity;
				}
			}

			double maximumFlow = (this.MaximumFlowPerCell) * model.CellSurface;

			if (totalCapacity > 0.0 && totalCapacity > maximumFlow)
			{
				double totalCappedCapacity = 0.0;
				double capacityFactor = maximumFlow / totalCapacity;
				foreach (Cell wellCell in wellCells)
				{
					wellCell.RecirculationCapacity *= capacityFactor;
					totalCappedCapacity += wellCell.RecirculationCapacity;
				}

				return totalCappedCapacity;
			}
			else
			{
				return totalCapacity;
			}
		}

		#endregion

		#region Private fields

		/// <summary>
		/// Fixed at construction because Equals and GetHashCode depend on it.
		/// </summary>
		private readonly int lrsTypeID;											// An integer representing the LRSType Id.
		private string name;													// A string representing the name of the LRSType.
		private LRSPhases phase;												// An LRSPhases representing the lifecycle lifecycle phase type of the LRSType.
		private LRSBaseTypes baseType;											// An LRSBaseTypes representing the parent type of the LRSType.
		private double maximumFlowPerCell;										// A double representing the maximum flow recirculation per cell allowed by the LRSType, m3/day.
		private bool hasRunoffCondition;										// A bool that is true if the LRSType has a runoff condition.
		private int runoffCondition;											// An int representing the runoff condition, in mm, required to operate the LRSType.
		private bool hasLeachateCondition;										// A bool that is true if the LRSType has a leachate collection condition.
		private int leachateCondition;											// An int representing the leachate collection condition, in mm, required to operate the LRSType.
		private int perforatedLateralSurface;									// An int representing the perforated lateral surface fraction, in %, of the injection area of the wells.
		private double wellRadius;												// A double representing the radius of injection well, in meters.
		private int wellDepth;													// An int representing the penetration of the well below the IPWE, in meters.
		private LRSPeriodCollection periods;									// A LRSPeriodCollection representing the operation periods of the LRSType.
		private CellCollection cells;											// A CellCollection representing the cells that define the horizontal area of the	LRSType.

		#endregion
	}
}

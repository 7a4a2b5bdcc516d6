/*
 * Runs a month-by-month waste generation simulation for one model and one stored simulation, then
 * stores the combined result. The constructor loads the simulation, turns its date range into
 * whole months and picks the periods to run. SimulateModel then builds an empty accumulator data
 * set and runs each period through the method chosen by its period type. Each period result is
 * merged into the accumulator by mass-weighted averages and sums, and the totals are saved. The
 * period methods share the model data loaded for the current period through a field. The
 * population and monthly-global variants first write generation rows into that data and then hand
 * off to a month-based variant, which turns those rows into simulation rows.
 */
using System;
using System.Collections;
using System.Data;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Simulates the waste generation of a waste model.
	/// </summary>
	public class WasteModelSimulator
	{
		#region Properties

		/// <summary>
		/// Created in the constructor, shown when SimulateModel starts and closed when it ends; the
		/// Progress setters below write straight to it.
		/// </summary>
		private ProgressForm progressForm;
		private WasteElementServices srvWasteElement;
		private WasteModelServices srvWasteModel;
		private WasteSimulationServices srvWasteSimulation;

		/// <summary>
		/// Model data for the period being simulated. SimulatePeriod reloads it for each period,
		/// and every period method reads from it and adds generation rows to it, so those methods
		/// depend on SimulatePeriod having loaded it first.
		/// </summary>
		private WasteModelData wasteModelData;
		/// <summary>
		/// Stored simulation loaded in the constructor. Each period result and the accumulator
		/// start as copies of it, and SaveSimulation writes the final totals back into its first
		/// WasteSimulation row before SimulateModel returns it.
		/// </summary>
		private WasteSimulationData wasteSimulationData;
		/// <summary>
		/// Accumulator for all periods, built by InitializeFinalSimulationData and merged into by
		/// AppendPeriodSimulationData; it stays null until that initializer runs.
		/// </summary>
		private WasteSimulationData wasteFinalSimulationData;
		private int wasteModelID;
		private int wasteSimulationID;
		private int initialSimulationYear;
		private int finalSimulationYear;
		private int initialSimulationMonth;
		private int finalSimulationMonth;
		/// <summary>
		/// First day of the start and end months of the simulation range. Month dates from
		/// GetMonthlyDates are compared against these to keep only months inside the range, with
		/// both ends included.
		/// </summary>
		private DateTime initialSimulationDate;
		private DateTime finalSimulationDate;
		/// <summary>
		/// Period IDs that SimulateModel runs, in this order.
		/// </summary>
		private int[] simulationPeriods;

		#endregion

		#region Progress Properties

		/// <summary>
		/// Set the value of the current main task.
		/// </summary>
		private string ProgressMainTask
		{
			set
			{
				// The Progress setters are write-only and forward to the form. They need the form
				// built in the constructor and have no effect on the calculation.
				progressForm.CurrentMainTask = value;
			}
		}

		/// <summary>
		/// Set the value of the current task.
		/// </summary>
		private string ProgressTask
		{
			set
			{
				progressForm.CurrentTask = value;
			}
		}

		/// <summary>
		/// Set the value of the current task progress.
		/// </summary>
		private int ProgressValue
		{
			set
			{
				progressForm.CurrentProgress = value;
			}
		}

		/// <summary>
		/// Set the value of the progress minimun.
		/// </summary>
		private int ProgressMinimum
		{
			set
			{
				progressForm.Minimum = value;
			}
		}

		/// <summary>
		/// Set the value of the progress maximun.
		/// </summary>
		private int ProgressMaximum
		{
			set
			{
				progressForm.Maximum = value;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Public constructor.
		/// </summary>
		public WasteModelSimulator(int wasteModelID, int wasteSimulationID)
		{
			// Set simulation properties.
			this.wasteModelID = wasteModelID;
			this.wasteSimulationID = wasteSimulationID;

			srvWasteElement = new WasteElementServices();
			srvWasteModel = new WasteModelServices();
			srvWasteSimulation = new WasteSimulationServices();

			// The simulation is read from the first WasteSimulation row of the loaded data; if the
			// lookup returns no rows, Rows[0] throws before anything else is set up.
			wasteSimulationData = srvWasteSimulation.GetWasteSimulationDataByID(this.wasteModelID, this.wasteSimulationID);
			DataRow wasteSimulation = wasteSimulationData.WasteSimulation.Rows[0];
			// The form is only created here; SimulateModel shows it.
			progressForm = new ProgressForm("Simulating " + wasteSimulation["Name"].ToString());

			DateTime initialDate = Convert.ToDateTime(wasteSimulation["InitialDate"]);
			DateTime finalDate = Convert.ToDateTime(wasteSimulation["FinalDate"]);

			initialSimulationYear = initialDate.Year;
			initialSimulationMonth = initialDate.Month;
			finalSimulationYear = finalDate.Year;
			finalSimulationMonth = finalDate.Month;

			// Normalized to the first of the month so range checks work by whole month. With a
			// start date on the 15th, the month date for that same month (the 1st) would otherwise
			// fall before the start and be dropped.
			initialSimulationDate = this.NormalizeDateTime(initialDate);
			finalSimulationDate = this.NormalizeDateTime(finalDate);

			// Periods listed on the simulation take precedence. When the simulation lists none,
			// every period of the model is simulated, in the order the service returns them.
			int simulationPeriodsNumber = wasteSimulationData.WasteSimulationPeriod.Rows.Count;
			if(simulationPeriodsNumber == 0)
			{
				WasteModelData wasteModelData = srvWasteModel.GetWastePeriodByWasteModelID(this.wasteModelID);
				int periodsNumber = wasteModelData.WastePeriod.Rows.Count;
				simulationPeriods = new Int32[periodsNumber];
				for(int i = 0; i < periodsNumber; i++)
				{
					simulationPeriods[i] = Convert.ToInt32(wasteModelData.WastePeriod[i]["WastePeriodID"]);
				}
			}
			else
			{
				simulationPeriods = new Int32[simulationPeriodsNumber];
				for(int i = 0; i < simulationPeriodsNumber; i++)
				{
					simulationPeriods[i] = Convert.ToInt32(wasteSimulationData.WasteSimulationPeriod.Rows[i]["WastePeriodID"]);
				}
			}
		}

		#endregion

		#region Main Method

		/// <summary>
		/// Builds the accumulator that every period is merged into; calling it again discards
		/// earlier merged results.
		/// </summary>
		public void InitializeFinalSimulationData()
		{
			this.wasteFinalSimulationData = (WasteSimulationData)wasteSimulationData.Copy();
			DataRow row;

			DataRow wasteSimulation = this.wasteFinalSimulationData.WasteSimulation.Rows[0];
			// The copy carries the stored totals, so they are reset. Sums go to 0 and averages to
			// null; AppendAverageData reads null as 0 with zero mass as its weight, so the first
			// merged period sets the averages outright.
			wasteSimulation["GeneratedWaste"] = 0;
			wasteSimulation["RecycledWaste"] = 0;
			wasteSimulation["LandfilledWaste"] = 0;
			wasteSimulation["LandfilledDryWaste"] = 0;
			wasteSimulation["MoistureContent"] = DBNull.Value;
			wasteSimulation["Density"] = DBNull.Value;
			wasteSimulation["CalorificPower"] = DBNull.Value;
			wasteSimulation["ReadilyBiodegradable"] = 0;
			wasteSimulation["SlowlyBiodegradable"] = 0;
			wasteSimulation["OrganicNonBiodegradable"] = 0;
			wasteSimulation["Ashes"] = 0;

			// One element row for each element ID from 1 to 6, matching the element loops in the
			// period methods; AppendElementData reads any null value in them as 0.
			for(int i = 1; i <= 6; i++)
			{
				row = this.wasteFinalSimulationData.WasteSimulationElement.NewRow();
				row["WasteModelID"] = this.wasteModelID;
				row["WasteSimulationID"] = this.wasteSimulationID;
				row["WasteElementID"] = i;
				this.wasteFinalSimulationData.WasteSimulationElement.Rows.Add(row);
			}

			// One month row and six month-element rows for each month of the simulation range. The
			// merge visits only these rows, so they decide which months the result has; a range
			// from November to February of the next year gives four month rows and 24
			// month-element rows.
			ArrayList monthlyDates = this.GetMonthlyDates(this.initialSimulationDate, this.finalSimulationDate);
			foreach(DateTime monthlyDate in monthlyDates)
			{
				row = this.wasteFinalSimulationData.WasteSimulationMonth.NewRow();
				row["WasteModelID"] = this.wasteModelID;
				row["WasteSimulationID"] = this.wasteSimulationID;
				row["YearID"] = monthlyDate.Year;
				row["MonthID"] = monthlyDate.Month;
				this.wasteFinalSimulationData.WasteSimulationMonth.Rows.Add(row);

				for(int i = 1; i <= 6; i++)
				{
					row = this.wasteFinalSimulationData.WasteSimulationMonthElement.NewRow();
					row["WasteModelID"] = this.wasteModelID;
					row["WasteSimulationID"] = this.wasteSimulationID;
					row["YearID"] = monthlyDate.Year;
					row["MonthID"] = monthlyDate.Month;
					row["WasteElementID"] = i;
					this.wasteFinalSimulationData.WasteSimulationMonthElement.Rows.Add(row);
				}
			}
		}

		/// <summary>
		/// Execute waste simulation.
		/// </summary>
		public WasteSimulationData SimulateModel()
		{
			// The finally block closes the progress form even when a period throws. The exception
			// still propagates, SaveSimulation is then skipped, and nothing is stored for a failed
			// run.
			try
			{
				// Refresh repaints the form at once, before the long calculation starts.
				progressForm.Show();
				progressForm.Refresh();

				// Inicia los valores globales de la simulación.
				this.InitializeFinalSimulationData();

				// Simula cada periodo por separado.
				foreach(int wastePeriodID in this.simulationPeriods)
				{
					// Shows the period name as the main task; the period methods set the sub-task
					// and the bar range themselves.
					string wastePeriodName = srvWasteModel.GetWastePeriodName(this.wasteModelID, wastePeriodID);
					this.ProgressMainTask = wastePeriodName;

					// Simula el periodo actual y almacena los datos generados.
					WasteSimulationData periodSimulationData = this.SimulatePeriod(wastePeriodID);

					// Agrega los datos finales de simulación.
					this.AppendPeriodSimulationData(periodSimulationData);
				}

				// Guarda la simulación.
				this.SaveSimulation();
			}
			finally
			{
				if(progressForm != null) progressForm.Close();
			}
			// Returns the stored simulation data after SaveSimulation has copied the combined
			// totals into it, not the accumulator with its monthly rows.
			return wasteSimulationData;
		}

		#endregion

		#region Simulation Methods

		private WasteSimulationData SimulatePeriod(int wastePeriodID)
		{
			// Reloads the model data for this period into the shared field, replacing what the
			// previous period loaded, so rows generated for one period are not seen by the next.
			this.wasteModelData = srvWasteModel.GetWasteModelFullDataByPeriodID(this.wasteModelID, wastePeriodID);
			
			// NormalizedContent and Recycled are in-memory working columns, filled by
			// NormalizeComponentsPercentages and the component generation steps; they are added
			// only when the loaded table lacks them.
			if(!this.wasteModelData.WastePeriodComponent.Columns.Contains("NormalizedContent"))
			{
				DataColumn normalizedContentColumn = new DataColumn("NormalizedContent", typeof(decimal));
				this.wasteModelData.WastePeriodComponent.Columns.Add(normalizedContentColumn);
			}

			if(!this.wasteModelData.WastePeriodComponentGeneration.Columns.Contains("Recycled"))
			{
				DataColumn recycledColumn = new DataColumn("Recycled", typeof(decimal));
				this.wasteModelData.WastePeriodComponentGeneration.Columns.Add(recycledColumn);
			}
			// The period row is found with a filter. If none matches, [0] throws
			// IndexOutOfRangeException; if several match, the first one is used.
			DataRow[] wastePeriods = this.wasteModelData.WastePeriod.Select("WastePeriodID = " + wastePeriodID.ToString());
			string periodType = Convert.ToString(wastePeriods[0]["PeriodType"]);

			// The period type picks one of five paths. GBP and GBM end in
			// SimulateGlobalByMonthPeriod, which uses the period's global characteristics and
			// element contents. CPP, CMP and CMC end in SimulateComponentsByMonthPeriod, which
			// works per component. Any other value, an empty one included, throws.
			switch(periodType)
			{
				case "GBP":
					// Simulate a generation period by unit waste generation and population growth
					return this.SimulateGlobalByPopulationPeriod(wastePeriodID);
				case "GBM":
					// Simulate a generation period by monthly generation, global characteristics, but particular composition
					return this.SimulateGlobalByMonthPeriod(wastePeriodID);
				case "CPP":
					// Simulate a generation period by unit waste generation and population growth
					return this.SimulateComponentsByPopulationPeriod(wastePeriodID);
				case "CMP":
					// Simulate a generation period by monthly generation, global characteristics, but particular composition
					return this.SimulateComponentsByMonthlyGlobalPeriod(wastePeriodID);
				case "CMC":
					// Simulate a generation period by monthly generation, particular characteristics of components and composition
					return this.SimulateComponentsByMonthPeriod(wastePeriodID);
				default:
					throw new Exception("The period type is invalid");
			}
		}

		/// <summary>
		/// Simula un periodo por unidad diaria de generación generación e incremento de población.
		/// </summary>
		/// <param name="wastePeriodID">ID del periodo</param>
		/// <returns>Waste simulation</returns>
		private WasteSimulationData SimulateGlobalByPopulationPeriod(int wastePeriodID)
		{
			DataRow[] wastePeriods = this.wasteModelData.WastePeriod.Select("WastePeriodID = " + wastePeriodID.ToString());
			DataRow wastePeriod = wastePeriods[0];

			DateTime initialDate = Convert.ToDateTime(wastePeriod["InitialDate"]);
			DateTime finalDate = Convert.ToDateTime(wastePeriod["FinalDate"]);
			ArrayList periodMonthlyDates = this.GetMonthlyDates(initialDate, finalDate);

			//Initializing generation by growth
			double initialPopulation = Convert.ToDouble(wastePeriod["InitialPopulation"]);
			double initialUnitWasteGeneration = Convert.ToDouble(wastePeriod["DailyUnitWasteGeneration"]);
			// Daily generation for the whole population is population times unit generation,
			// divided by 1000. For example, 10000 people at 0.8 give 8 per day, so a 31-day month
			// gives 248.
			double initialGenerationByGrowth = initialPopulation * initialUnitWasteGeneration / 1000;
			// monthCount counts months from the start of the period, not from the calendar year.
			// Growth therefore steps after every twelfth month of the period, whatever month the
			// period began in.
			int monthCount = 1;
			int progressValue = 0;

			//Growth by period
			double populationAnnualGrowth = Convert.ToDouble(wastePeriod["PopulationAnnualGrowth"]);
			double unitWasteGenerationAnnualGrowth = Convert.ToDouble(wastePeriod["UnitWasteGenerationGrowth"]);
			double monthlyGeneration;
			DataRow row;
			//Simulation by month
			this.ProgressMinimum = 0;
			this.ProgressMaximum = periodMonthlyDates.Count;
			this.ProgressValue = 0;
			this.ProgressTask = "Initializing monthly generation...";
			// Writes one global generation row for every month of the period, inside the
			// simulation range or not; SimulateGlobalByMonthPeriod does the range filtering.
			foreach(DateTime monthlyDate in periodMonthlyDates)
			{
				//Recorrido por meses en el periodo
				int daysMonth = DateTime.DaysInMonth(monthlyDate.Year, monthlyDate.Month);
				monthlyGeneration = daysMonth * initialGenerationByGrowth;
				
				row = this.wasteModelData.WastePeriodGlobalGeneration.NewRow();
				row["WasteModelID"] = this.wasteModelID;
				row["WastePeriodID"] = wastePeriodID;
				row["YearID"] = monthlyDate.Year;
				row["MonthID"] = monthlyDate.Month;
				row["MonthlyGeneration"] = monthlyGeneration;
				this.wasteModelData.WastePeriodGlobalGeneration.Rows.Add(row);
				
				//Se incrementa la generación luego de 12 meses
				if((monthCount % 12) == 0)
				{
					//Incremento Población
					initialPopulation = initialPopulation + (initialPopulation * populationAnnualGrowth / 100);
					
					//Incremento generacion unitabria
					initialUnitWasteGeneration = initialUnitWasteGeneration + (initialUnitWasteGeneration * unitWasteGenerationAnnualGrowth / 100);
					
					//Calculo nuevo de la generacion mensual por incremento
					initialGenerationByGrowth = initialPopulation * initialUnitWasteGeneration / 1000;
				}
				// The counter is incremented after the growth check, so the first step happens at
				// the end of the twelfth month. With 2% population growth and 1% unit growth,
				// 10000 × 0.8 becomes 10200 × 0.808, which is 8.2416 per day from month 13 on.
				monthCount = monthCount + 1;
				progressValue = progressValue + 1;
				this.ProgressValue = progressValue;
			}
			// Hands off to the monthly global path. That path reads the rows just added to
			// WastePeriodGlobalGeneration together with any rows of this period already in that
			// table.
			return this.SimulateGlobalByMonthPeriod(wastePeriodID);
		}
		
		/// <summary>
		/// Simula un periodo por generación mensual.
		/// </summary>
		/// <param name="wastePeriodID">ID del periodo</param>
		/// <returns>Simulated generation amounts</returns>
		private WasteSimulationData SimulateGlobalByMonthPeriod(int wastePeriodID)
		{
			double totalGeneratedWaste = 0;
			double totalLandfilledWaste = 0;
			double totalReadilyBiodegradable = 0;
			double totalSlowlyBiodegradable = 0;
			double totalOrganicNonBiodegradable = 0;
			double totalAshes = 0;
			// Indexed directly by element ID 1 to 6; index 0 is never written.
			double[] totalReadilyBiodegradableByElement = new double[7];
			double[] totalSlowlyBiodegradableByElement = new double[7];
			double[] totalOrganicNonBiodegradableByElement = new double[7];
			// Each period result starts from a fresh copy of the stored simulation, so it can be
			// merged into the accumulator on its own.
			WasteSimulationData periodSimulationData = (WasteSimulationData)wasteSimulationData.Copy();

			DataRow[] wastePeriods = this.wasteModelData.WastePeriod.Select("WastePeriodID = " + wastePeriodID.ToString());
			DataRow wastePeriod = wastePeriods[0];

			DateTime initialDate = Convert.ToDateTime(wastePeriod["InitialDate"]);
			DateTime finalDate = Convert.ToDateTime(wastePeriod["FinalDate"]);
			ArrayList periodMonthlyDates = this.GetMonthlyDates(initialDate, finalDate);

			//Definición periodo
			double accesibilityFactor = Convert.ToDouble(wastePeriod["AccesibilityFactor"]);
			double draggingFactor = Convert.ToDouble(wastePeriod["DraggingFactor"]);
			// The three fractions are stored as percentages and turned into shares here; below
			// they are applied to each element's dry mass.
			double readilyBiodegradableFraction = Convert.ToDouble(wastePeriod["ReadilyBiodegradableFraction"]) / 100;
			double slowlyBiodegradableFraction = Convert.ToDouble(wastePeriod["SlowlyBiodegradableFraction"]) / 100;
			double inertFraction = Convert.ToDouble(wastePeriod["InertFraction"]) / 100;

			//Definición características globales
			double globalMoistureContent = Convert.ToDouble(wastePeriod["GlobalMoistureContent"]);
			double globalDensity = Convert.ToDouble(wastePeriod["GlobalDensity"]);
			double calorificPower = Convert.ToDouble(wastePeriod["CalorificPower"]);

			// The generation rows of this period drive the loop, so the months processed are those
			// present in the table, not the months of the period's date range.
			DataRow[] monthlyGenerationRecords = this.wasteModelData.WastePeriodGlobalGeneration.Select("WastePeriodID = " + wastePeriodID.ToString());

			double monthlyGeneration, tonMonthlyGeneration, dryMonthlyGeneration, contentPercent;
			double readilyBiodegradable, slowlyBiodegradable, inert;
			double periodReadilyBiodegradable, periodSlowlyBiodegradable, periodOrganicNonBiodegradable, periodAshes;
			DataRow row;
			int wasteYear, wasteMonth;

			int progressValue = 0;
			this.ProgressMinimum = 0;
			// Progress counts every record, including months that are then skipped as outside the
			// simulation range.
			this.ProgressMaximum = monthlyGenerationRecords.Length;
			this.ProgressValue = 0;
			this.ProgressTask = "Processing monthly generation...";
			foreach(DataRow generationRow in monthlyGenerationRecords)
			{
				monthlyGeneration = Convert.ToDouble(generationRow["MonthlyGeneration"]);
				tonMonthlyGeneration = monthlyGeneration;
				// Dry mass removes the moisture percentage: 100 at 40% moisture gives 60.
				dryMonthlyGeneration = tonMonthlyGeneration * (1 - (globalMoistureContent / 100));

				wasteYear = Convert.ToInt32(generationRow["YearID"]);
				wasteMonth = Convert.ToInt32(generationRow["MonthID"]);
				// Normalized so the check below compares whole months against the normalized range
				// bounds.
				DateTime normalizedGenerationDate = this.NormalizeDateTime(wasteYear, wasteMonth);

				// Months outside the simulation range add nothing to the result; they only advance
				// the progress bar.
				if(normalizedGenerationDate >= initialSimulationDate && normalizedGenerationDate <= finalSimulationDate)
				{
					#region Create monthly generation record

					//Create new monthly generation record
					row = periodSimulationData.WasteSimulationMonth.NewRow();
					row["WasteModelID"] = wasteModelID;
					row["WasteSimulationID"] = wasteSimulationID;
					row["YearID"] = normalizedGenerationDate.Year;
					row["MonthID"] = normalizedGenerationDate.Month;
					row["GeneratedWaste"] = monthlyGeneration;
					row["RecycledWaste"] = 0;
					// Nothing is recycled on this path, so landfilled mass equals generated mass,
					// and the dry mass is kept separately.
					row["LandfilledWaste"] = monthlyGeneration;
					row["LandfilledDryWaste"] = dryMonthlyGeneration;
					row["MoistureContent"] = globalMoistureContent;
					row["Density"] = globalDensity;
					row["CalorificPower"] = calorificPower;
					// The fraction totals are written as zero first and filled in after the
					// element loop, once their sums are known.
					row["ReadilyBiodegradable"] = 0;
					row["SlowlyBiodegradable"] = 0;
					row["OrganicNonBiodegradable"] = 0;
					row["Ashes"] = 0;

					periodSimulationData.WasteSimulationMonth.Rows.Add(row);
					#endregion

					#region Create monthly generation by element records
					periodReadilyBiodegradable = 0;
					periodSlowlyBiodegradable = 0;
					periodOrganicNonBiodegradable = 0;
					periodAshes = 0;
					for(int elementID = 1; elementID <= 6; elementID++)
					{
						// Each element's content is read from a period column named after the
						// element plus "Content", so the column read depends on the name the
						// element service returns.
						string columnName = this.srvWasteElement.GetWasteElementName(elementID) + "Content";
						contentPercent = Convert.ToDouble(wastePeriod[columnName]) / 100;
						// The element's share of the dry mass is split by the period's three
						// fractions. Continuing the example, 60 dry at 50% content gives 30, and a
						// 20% readily fraction makes 6 of that readily biodegradable.
						contentPercent = dryMonthlyGeneration * contentPercent;
						readilyBiodegradable = contentPercent * readilyBiodegradableFraction;
						slowlyBiodegradable = contentPercent * slowlyBiodegradableFraction;
						inert = contentPercent * inertFraction;

						//Create new record
						DataRow elementRow = periodSimulationData.WasteSimulationMonthElement.NewRow();
						elementRow["WasteModelID"] = wasteModelID;
						elementRow["WasteSimulationID"] = wasteSimulationID;
						elementRow["YearID"] = normalizedGenerationDate.Year;
						elementRow["MonthID"] = normalizedGenerationDate.Month;
						elementRow["WasteElementID"] = elementID;

						elementRow["ReadilyBiodegradable"] = readilyBiodegradable;
						elementRow["ReadilyNonBiodegradable"] = 0;
						elementRow["SlowlyBiodegradable"] = slowlyBiodegradable;
						elementRow["SlowlyNonBiodegradable"] = 0;
						elementRow["Inert"] = inert;
						// On this path the inert part is written as both Inert and
						// Nonbiodegradable, and the non-biodegradable parts of the readily and
						// slowly fractions are zero.
						elementRow["Nonbiodegradable"] = inert;

						periodSimulationData.WasteSimulationMonthElement.Rows.Add(elementRow);

						// Per-element totals cover all in-range months of the period and feed the
						// WasteSimulationElement rows after the loop.
						totalReadilyBiodegradableByElement[elementID] += readilyBiodegradable;
						totalSlowlyBiodegradableByElement[elementID] += slowlyBiodegradable;
						totalOrganicNonBiodegradableByElement[elementID] += inert;

						// Element 6 is counted as ashes: all three of its parts go to the Ashes
						// total instead of the three organic totals. It still gets its own
						// month-element row like the others.
						if(elementID != 6)
						{
							periodReadilyBiodegradable += readilyBiodegradable;
							periodSlowlyBiodegradable += slowlyBiodegradable;
							periodOrganicNonBiodegradable += inert;
						}
						else
						{
							periodAshes += readilyBiodegradable;
							periodAshes += slowlyBiodegradable;
							periodAshes += inert;
						}
					}
					
					// The month row is already in the table; these assignments update it in place.
					row["ReadilyBiodegradable"] = periodReadilyBiodegradable;
					row["SlowlyBiodegradable"] = periodSlowlyBiodegradable;
					row["OrganicNonBiodegradable"] = periodOrganicNonBiodegradable;
					row["Ashes"] = periodAshes;
					#endregion

					// totalLandfilledWaste adds up dry mass and ends up in LandfilledDryWaste. The
					// period's LandfilledWaste takes the generated total, since nothing is
					// recycled here.
					totalGeneratedWaste += monthlyGeneration;
					totalLandfilledWaste += dryMonthlyGeneration;
					totalReadilyBiodegradable += periodReadilyBiodegradable;
					totalSlowlyBiodegradable += periodSlowlyBiodegradable;
					totalOrganicNonBiodegradable += periodOrganicNonBiodegradable;
					totalAshes += periodAshes;
				}
				progressValue += 1;
				this.ProgressValue = progressValue;
			}

			#region Initialize final element generation
			// Element totals are written once for the period, after all months are done.
			this.ProgressTask = "Propagating throw total generation...";
			for(int i = 1; i <= 6; i++)
			{
				row = periodSimulationData.WasteSimulationElement.NewRow();
				row["WasteModelID"] = this.wasteModelID;
				row["WasteSimulationID"] = this.wasteSimulationID;
				row["WasteElementID"] = i;
				row["ReadilyBiodegradable"] = totalReadilyBiodegradableByElement[i];
				row["ReadilyNonBiodegradable"] = 0;
				row["SlowlyBiodegradable"] = totalSlowlyBiodegradableByElement[i];
				row["SlowlyNonBiodegradable"] = 0;
				row["Inert"] = totalOrganicNonBiodegradableByElement[i];
				row["Nonbiodegradable"] = totalOrganicNonBiodegradableByElement[i];

				periodSimulationData.WasteSimulationElement.Rows.Add(row);
			}
			#endregion

			#region Initialize final generation
			// Period totals go on the first WasteSimulation row of the copy, together with the
			// period's global characteristics and factors. AppendAverageData later weights these
			// by mass when merging.
			DataRow wasteSimulation = periodSimulationData.WasteSimulation.Rows[0];
			wasteSimulation["GeneratedWaste"] = totalGeneratedWaste;
			wasteSimulation["RecycledWaste"] = 0;
			wasteSimulation["LandfilledWaste"] = totalGeneratedWaste;
			wasteSimulation["LandfilledDryWaste"] = totalLandfilledWaste;
			wasteSimulation["MoistureContent"] = globalMoistureContent;
			wasteSimulation["Density"] = globalDensity;
			wasteSimulation["CalorificPower"] = calorificPower;
			wasteSimulation["ReadilyBiodegradable"] = totalReadilyBiodegradable;
			wasteSimulation["SlowlyBiodegradable"] = totalSlowlyBiodegradable;
			wasteSimulation["OrganicNonBiodegradable"] = totalOrganicNonBiodegradable;
			wasteSimulation["Ashes"] = totalAshes;
			wasteSimulation["AccesibilityFactor"] = accesibilityFactor;
			wasteSimulation["DraggingFactor"] = draggingFactor;
			#endregion

			return periodSimulationData;
		}

		/// <summary>
		/// Simula un periodo por generación de componentes por unidad diaria de generación e incremento de población.
		/// </summary>
		/// <param name="wastePeriodID">ID del periodo</param>
		/// <returns>Waste simulation</returns>
		private WasteSimulationData SimulateComponentsByPopulationPeriod(int wastePeriodID)
		{
			// Runs first because the loop below reads NormalizedContent, which this call fills in
			// for the period's components.
			this.NormalizeComponentsPercentages(wastePeriodID);

			this.ProgressTask = "Initializing components generation...";
			DataRow[] wastePeriods = this.wasteModelData.WastePeriod.Select("WastePeriodID = " + wastePeriodID.ToString());
			DataRow wastePeriod = wastePeriods[0];

			DataRow[] components = this.wasteModelData.WastePeriodComponent.Select("WastePeriodID = " + wastePeriodID.ToString());

			DateTime initialDate = Convert.ToDateTime(wastePeriod["InitialDate"]);
			DateTime finalDate = Convert.ToDateTime(wastePeriod["FinalDate"]);
			ArrayList periodMonthlyDates = this.GetMonthlyDates(initialDate, finalDate);

			//Definición periodo
			bool growthByComponents = Convert.ToBoolean(wastePeriod["GrowthByComponents"]);

			//Initializing generation by growth
			double initialPopulation = Convert.ToDouble(wastePeriod["InitialPopulation"]);
			double initialUnitWasteGeneration = Convert.ToDouble(wastePeriod["DailyUnitWasteGeneration"]);
			double initialGenerationByGrowth = initialPopulation * initialUnitWasteGeneration / 1000;

			//Growth by period
			double populationAnnualGrowth = 0;
			double unitWasteGenerationAnnualGrowth = 0;

			// Growth applies either to the whole generation or per component, never both. With
			// GrowthByComponents set, the population and unit rates stay zero, so the base
			// generation keeps its starting value and each component compounds its own rate by
			// yearCount instead.
			if(!growthByComponents)
			{
				populationAnnualGrowth = Convert.ToDouble(wastePeriod["PopulationAnnualGrowth"]);
				unitWasteGenerationAnnualGrowth = Convert.ToDouble(wastePeriod["UnitWasteGenerationGrowth"]);
			}
			int progressValue = 0;

			//Simulation by month
			this.ProgressMinimum = 0;
			this.ProgressMaximum = periodMonthlyDates.Count;
			this.ProgressValue = 0;
			int monthCount = 1;
			int yearCount = 0;
			foreach(DateTime monthlyDate in periodMonthlyDates)
			{
				//Recorrido por meses en el periodo
				int daysMonth = DateTime.DaysInMonth(monthlyDate.Year, monthlyDate.Month);
				// The monthly total is days in the month times daily generation, as on the global
				// population path.
				double monthlyGeneration = daysMonth * initialGenerationByGrowth;
				foreach(DataRow componentRow in components)
				{
					int componentID = Convert.ToInt32(componentRow["ComponentID"]);
					double componentPercentage = Convert.ToDouble(componentRow["NormalizedContent"]);

					//Generación basada en por la editorial en el periodo
					double normalizedContentGeneration = monthlyGeneration * (componentPercentage / 100);

					//Generación basado en editorial más el crecimiento por componentes
					if(growthByComponents)
					{
						double componentGrowth = Convert.ToDouble(componentRow["ComponentContentGrowth"]);
						// Component growth compounds once per completed 12-month step. 62 at 5%
						// growth in the third year of the period (yearCount 2) becomes 62 × 1.05²
						// = 68.355.
						normalizedContentGeneration = normalizedContentGeneration * Math.Pow((1 + (componentGrowth / 100)), yearCount);
					}

					//Componente reciclado luego del crecimiento
					double recycledFraction = Convert.ToDouble(componentRow["RecycledFraction"]);
					// The recycled share is taken after growth: 10% of 68.355 gives 6.8355.
					double recycledComponent = normalizedContentGeneration * (recycledFraction / 100);

					//Se acumula la generación en la grilla por componente
					if(monthlyDate >= this.initialSimulationDate && monthlyDate <= this.finalSimulationDate && normalizedContentGeneration > 0)
					{
						DataRow newRow = this.wasteModelData.WastePeriodComponentGeneration.NewRow();
						newRow["WasteModelID"] = this.wasteModelID;
						newRow["WastePeriodID"] = wastePeriodID;
						newRow["ComponentID"] = componentID;
						newRow["YearID"] = monthlyDate.Year;
						newRow["MonthID"] = monthlyDate.Month;
						newRow["MonthlyGeneration"] = normalizedContentGeneration;
						newRow["Recycled"] = recycledComponent;
						this.wasteModelData.WastePeriodComponentGeneration.Rows.Add(newRow);
					}
				}

				//Se incrementa la generación luego de 12 meses
				if((monthCount % 12) == 0)
				{
					//Incremento Población
					initialPopulation = initialPopulation + (initialPopulation * populationAnnualGrowth / 100);

					//Incremento generacion unitabria
					initialUnitWasteGeneration = initialUnitWasteGeneration + (initialUnitWasteGeneration * unitWasteGenerationAnnualGrowth / 100);

					//Calculo nuevo de la generacion mensual por incremento
					initialGenerationByGrowth = initialPopulation * initialUnitWasteGeneration / 1000;
					// yearCount counts completed 12-month steps and only grows here, so the first
					// year of the period uses exponent 0.
					yearCount++;
				}
				monthCount = monthCount + 1;
				progressValue = progressValue + 1;
				this.ProgressValue = progressValue;
			}
			// Hands off to the per-component path, which turns the rows added here into simulation
			// rows.
			return this.SimulateComponentsByMonthPeriod(wastePeriodID);
		}
		
		/// <summary>
		/// Simula un periodo por generación mensual y composición.
		/// </summary>
		/// <param name="wastePeriodID">ID del periodo</param>
		/// <returns>Simulated generation amounts</returns>
		private WasteSimulationData SimulateComponentsByMonthlyGlobalPeriod(int wastePeriodID)
		{
			// Normalization runs first because the split below reads NormalizedContent.
			this.NormalizeComponentsPercentages(wastePeriodID);

			this.ProgressTask = "Initializing components generation...";
			DataRow[] wastePeriods = this.wasteModelData.WastePeriod.Select("WastePeriodID = " + wastePeriodID.ToString());
			DataRow wastePeriod = wastePeriods[0];

			DataRow[] components = this.wasteModelData.WastePeriodComponent.Select("WastePeriodID = " + wastePeriodID.ToString());

			// Unlike the population paths, the monthly totals come from global generation rows
			// already in the loaded model data; nothing on this path creates them.
			DataRow[] monthlyGenerationRecords = this.wasteModelData.WastePeriodGlobalGeneration.Select("WastePeriodID = " + wastePeriodID.ToString());

			int progressValue = 0;
			this.ProgressMinimum = 0;
			this.ProgressMaximum = monthlyGenerationRecords.Length;
			this.ProgressValue = 0;
			foreach(DataRow generationRow in monthlyGenerationRecords)
			{
				double monthlyGeneration = Convert.ToDouble(generationRow["MonthlyGeneration"]);
				int wasteYear = Convert.ToInt32(generationRow["YearID"]);
				int wasteMonth = Convert.ToInt32(generationRow["MonthID"]);

				// Every component gets a row for every record, even outside the simulation range
				// or with zero generation. SimulateComponentsByMonthPeriod drops those by date and
				// by MonthlyGeneration > 0.
				foreach(DataRow componentRow in components)
				{
					int componentID = Convert.ToInt32(componentRow["ComponentID"]);
					double componentPercentage = Convert.ToDouble(componentRow["NormalizedContent"]);

					//Aplica el porcentaje de generación por el valor de generación total mensual
					double componentGeneration = monthlyGeneration * (componentPercentage / 100);

					//Componente reciclado luego del crecimiento
					double recycledFraction = Convert.ToDouble(componentRow["RecycledFraction"]);
					// Example: a monthly total of 200 with NormalizedContent 25 gives 50 for the
					// component, and a 10% recycled fraction marks 5 of it as recycled.
					double recycledComponent = componentGeneration * (recycledFraction / 100);

					//Create new monthly generation record
					DataRow newRow = this.wasteModelData.WastePeriodComponentGeneration.NewRow();
					newRow["WasteModelID"] = this.wasteModelID;
					newRow["WastePeriodID"] = wastePeriodID;
					newRow["ComponentID"] = componentID;
					newRow["YearID"] = wasteYear;
					newRow["MonthID"] = wasteMonth;
					newRow["MonthlyGeneration"] = componentGeneration;
					newRow["Recycled"] = recycledComponent;
					this.wasteModelData.WastePeriodComponentGeneration.Rows.Add(newRow);
				}
				progressValue += 1;
				this.ProgressValue = progressValue;
			}
			return this.SimulateComponentsByMonthPeriod(wastePeriodID);
		}
		
		/// <summary>
		/// Simula un periodo a partir de la generación mensual por componentes y los porcentajes de participación en la composición.
		/// </summary>
		/// <param name="wastePeriodID">ID del periodo</param>
		/// <returns>Simulación de la generación de residuos</returns>
		private WasteSimulationData SimulateComponentsByMonthPeriod(int wastePeriodID)
		{
			// A fresh copy of the stored simulation is the base of this period's result, as on the
			// global path.
			WasteSimulationData periodSimulationData = (WasteSimulationData)wasteSimulationData.Copy();
			DataRow[] wastePeriods = this.wasteModelData.WastePeriod.Select("WastePeriodID = " + wastePeriodID.ToString());
			DataRow wastePeriod = wastePeriods[0];

			//Definición periodo
			double accesibilityFactor = Convert.ToDouble(wastePeriod["AccesibilityFactor"]);
			double draggingFactor = Convert.ToDouble(wastePeriod["DraggingFactor"]);

			//Definición características globales
			double globalDensity = 0;
			double calorificPower = 0;
			// When density or calorific power come from components, these stay 0 here and are set
			// per component inside the loop. Otherwise the period values serve every component.
			if(!Convert.ToBoolean(wastePeriod["GlobalDensityByComponents"])) globalDensity = Convert.ToDouble(wastePeriod["GlobalDensity"]);
			if(!Convert.ToBoolean(wastePeriod["CalorificPowerByComponents"])) calorificPower = Convert.ToDouble(wastePeriod["CalorificPower"]);
			
			DateTime initialDate = Convert.ToDateTime(wastePeriod["InitialDate"]);
			DateTime finalDate = Convert.ToDateTime(wastePeriod["FinalDate"]);
			// The loop runs over the period's months rather than over the generation rows, so an
			// in-range month with no generation rows still gets a month row with zero totals.
			ArrayList periodMonthlyDates = this.GetMonthlyDates(initialDate, finalDate);
			int progressValue = 0;

			this.ProgressMinimum = 0;
			this.ProgressMaximum = periodMonthlyDates.Count;
			this.ProgressValue = 0;
			this.ProgressTask = "Processing components monthly generation...";
			foreach(DateTime monthlyDate in periodMonthlyDates)
			{
				// Only months inside the simulation range produce rows; the others just advance
				// the progress bar.
				if(monthlyDate >= this.initialSimulationDate && monthlyDate <= this.finalSimulationDate)
				{
					#region Create Monthly Generation

					DataRow newRow = periodSimulationData.WasteSimulationMonth.NewRow();
					newRow["WasteModelID"] = this.wasteModelID;
					newRow["WasteSimulationID"] = this.wasteSimulationID;
					newRow["YearID"] = monthlyDate.Year;
					newRow["MonthID"] = monthlyDate.Month;
					// Totals start at zero and are filled by the monthly aggregation pass below,
					// once all components of the month are recorded.
					newRow["GeneratedWaste"] = 0;
					newRow["RecycledWaste"] = 0;
					newRow["LandfilledWaste"] = 0;
					newRow["LandfilledDryWaste"] = 0;
					newRow["MoistureContent"] = 0;
					newRow["Density"] = 0;
					newRow["CalorificPower"] = 0;
					newRow["ReadilyBiodegradable"] = 0;
					newRow["SlowlyBiodegradable"] = 0;
					newRow["OrganicNonBiodegradable"] = 0;
					newRow["Ashes"] = 0;

					periodSimulationData.WasteSimulationMonth.Rows.Add(newRow);

					#endregion

					#region Add Components Generation

					// Zero-generation rows are left out here, which also drops the zero rows that
					// the monthly-global path writes.
					DataRow[] monthlyGenerationRecords = this.wasteModelData.WastePeriodComponentGeneration.Select("WastePeriodID = " + wastePeriodID.ToString() + " AND YearID = " + monthlyDate.Year.ToString() + " AND MonthID = " + monthlyDate.Month.ToString() + " AND MonthlyGeneration > 0");
					foreach(DataRow generationRecord in monthlyGenerationRecords)
					{
						int componentID = Convert.ToInt32(generationRecord["ComponentID"]);
						double periodWaste = Convert.ToDouble(generationRecord["MonthlyGeneration"]);

						double recycled = 0;
						// A null Recycled counts as nothing recycled, so all generated waste is
						// landfilled.
						if(generationRecord["Recycled"] != DBNull.Value)
						{
							recycled = Convert.ToDouble(generationRecord["Recycled"]);
						}

						// Example: 50 generated with 5 recycled leaves 45 landfilled.
						double landfilledWaste = periodWaste - recycled;

						DataRow componentRow = this.wasteModelData.WasteComponent.FindByWasteModelIDComponentID(this.wasteModelID, componentID);
						string componentName = Convert.ToString(componentRow["Name"]);
						// Moisture is required on the component row, and density and calorific
						// power are required too when the period takes them from components. A
						// missing value throws, names the component and aborts the whole run.
						if(componentRow["GlobalMoistureContent"] == DBNull.Value)
						{
							throw new Exception("The component " + componentName + " has not moisture content value.");
						}
						double componentMoistureContent = Convert.ToDouble(componentRow["GlobalMoistureContent"]);
						// Dry mass uses the component's own moisture: 45 landfilled at 20%
						// moisture gives 36 dry.
						double landfilledDryWaste = landfilledWaste * (1 - (componentMoistureContent / 100));

						if(Convert.ToBoolean(wastePeriod["GlobalDensityByComponents"]))
						{
							if(componentRow["GlobalDensity"] == DBNull.Value)
							{
								throw new Exception("The component " + componentName + " has not density value.");
							}
							// This overwrites the shared globalDensity with the current
							// component's value. The variable is read back as the period value
							// only when GlobalDensityByComponents is false, and then this line
							// never runs; the same holds for calorificPower.
							globalDensity = Convert.ToDouble(componentRow["GlobalDensity"]);
						}

						if(Convert.ToBoolean(wastePeriod["CalorificPowerByComponents"]))
						{
							if(componentRow["CalorificPower"] == DBNull.Value)
							{
								throw new Exception("The component " + componentName + " has not calorific power value.");
							}
							calorificPower = Convert.ToDouble(componentRow["CalorificPower"]);
						}

						//Create new monthly generation record
						DataRow componentMonthlyGeneration = periodSimulationData.WasteSimulationMonthComponent.NewRow();
						componentMonthlyGeneration["WasteModelID"] = this.wasteModelID;
						componentMonthlyGeneration["WasteSimulationID"] = this.wasteSimulationID;
						componentMonthlyGeneration["YearID"] = monthlyDate.Year;
						componentMonthlyGeneration["MonthID"] = monthlyDate.Month;
						componentMonthlyGeneration["ComponentID"] = componentID;
						componentMonthlyGeneration["GeneratedWaste"] = periodWaste;
						componentMonthlyGeneration["RecycledWaste"] = recycled;
						componentMonthlyGeneration["LandfilledWaste"] = landfilledWaste;
						componentMonthlyGeneration["LandfilledDryWaste"] = landfilledDryWaste;
						componentMonthlyGeneration["MoistureContent"] = componentMoistureContent;
						componentMonthlyGeneration["Density"] = globalDensity;
						componentMonthlyGeneration["CalorificPower"] = calorificPower;
						// These fraction totals are placeholders until the element loop below sums
						// them.
						componentMonthlyGeneration["ReadilyBiodegradable"] = 0;
						componentMonthlyGeneration["SlowlyBiodegradable"] = 0;
						componentMonthlyGeneration["OrganicNonBiodegradable"] = 0;
						componentMonthlyGeneration["Ashes"] = 0;

						periodSimulationData.WasteSimulationMonthComponent.Rows.Add(componentMonthlyGeneration);

						#endregion

						#region Add Components by Element Generation
						double elementReadilyBiodegradable = 0;
						double elementSlowlyBiodegradable = 0;
						double elementOrganicNonBiodegradable = 0;
						double elementAshes = 0;
						for(int elementID = 1; elementID <= 6; elementID++)
						{
							//Create new monthly generation record
							string columnName = this.srvWasteElement.GetWasteElementName(elementID) + "Content";
							// The element share of the component's dry landfilled mass comes from
							// the component's own element content columns: 36 dry at 40% gives
							// 14.4.
							double elementPercentage = Convert.ToDouble(componentRow[columnName]) / 100;
							double elementWaste = landfilledDryWaste * elementPercentage;
							double readilyBiodegradable = 0;
							double readilyNonBiodegradable = 0;
							double slowlyBiodegradable = 0;
							double slowlyNonBiodegradable = 0;
							double inert = 0;
							double nonBiodegradable = 0;

							// Biodegradability R puts the biodegradable share in the readily pair,
							// S puts it in the slowly pair, and any other value makes the whole
							// element mass inert. The non-biodegradable rest is stored both in its
							// pair column and in Nonbiodegradable: with R at 70%, 14.4 splits into
							// 10.08 readily biodegradable and 4.32 non-biodegradable.
							string componentBiodegradability = Convert.ToString(componentRow["Biodegradability"]);
							if(componentBiodegradability == "R")
							{
								double componentBiodegradableFraction = Convert.ToDouble(componentRow["BiodegradableFraction"]);
								readilyBiodegradable = elementWaste * (componentBiodegradableFraction / 100);
								readilyNonBiodegradable = elementWaste - readilyBiodegradable;
								nonBiodegradable = readilyNonBiodegradable;
							}
							else if(componentBiodegradability == "S")
							{
								double componentBiodegradableFraction = Convert.ToDouble(componentRow["BiodegradableFraction"]);
								slowlyBiodegradable = elementWaste * (componentBiodegradableFraction / 100);
								slowlyNonBiodegradable = elementWaste - slowlyBiodegradable;
								nonBiodegradable = slowlyNonBiodegradable;
							}
							else
							{
								inert = elementWaste;
								nonBiodegradable = elementWaste;
							}

							DataRow componentElementMonthGeneration = periodSimulationData.WasteSimulationMonthComponentElement.NewRow();
							componentElementMonthGeneration["WasteModelID"] = this.wasteModelID;
							componentElementMonthGeneration["WasteSimulationID"] = this.wasteSimulationID;
							componentElementMonthGeneration["YearID"] = monthlyDate.Year;
							componentElementMonthGeneration["MonthID"] = monthlyDate.Month;
							componentElementMonthGeneration["ComponentID"] = componentID;
							componentElementMonthGeneration["WasteElementID"] = elementID;

							componentElementMonthGeneration["ReadilyBiodegradable"] = readilyBiodegradable;
							componentElementMonthGeneration["ReadilyNonBiodegradable"] = readilyNonBiodegradable;
							componentElementMonthGeneration["SlowlyBiodegradable"] = slowlyBiodegradable;
							componentElementMonthGeneration["SlowlyNonBiodegradable"] = slowlyNonBiodegradable;
							componentElementMonthGeneration["Inert"] = inert;
							componentElementMonthGeneration["Nonbiodegradable"] = nonBiodegradable;

							periodSimulationData.WasteSimulationMonthComponentElement.Rows.Add(componentElementMonthGeneration);

							// As on the global path, element 6 goes wholly to Ashes. For the other
							// elements, the non-biodegradable part, inert or not, counts as
							// OrganicNonBiodegradable.
							if(elementID != 6)
							{
								elementReadilyBiodegradable += readilyBiodegradable;
								elementSlowlyBiodegradable += slowlyBiodegradable;
								elementOrganicNonBiodegradable += nonBiodegradable;
							}
							else
							{
								elementAshes += readilyBiodegradable;
								elementAshes += slowlyBiodegradable;
								elementAshes += nonBiodegradable;
							}
						}
						// Writes the sums into the component row already added to the table.
						componentMonthlyGeneration["ReadilyBiodegradable"] = elementReadilyBiodegradable;
						componentMonthlyGeneration["SlowlyBiodegradable"] = elementSlowlyBiodegradable;
						componentMonthlyGeneration["OrganicNonBiodegradable"] = elementOrganicNonBiodegradable;
						componentMonthlyGeneration["Ashes"] = elementAshes;
					}
					#endregion
				}
				progressValue += 1;
				this.ProgressValue = progressValue;
			}

			//Actualiza el global mensual
			this.ProgressTask = "Propagating throw monthly generation...";
			// A second pass over the month rows fills in their totals from the component rows and
			// builds the month-element rows. It has to run after every component of the period is
			// recorded.
			foreach(DataRow monthlyGeneration in periodSimulationData.WasteSimulationMonth.Rows)
			{
				int year = Convert.ToInt32(monthlyGeneration["YearID"]);
				int month = Convert.ToInt32(monthlyGeneration["MonthID"]);

				//Element level
				for(int elementID = 1; elementID <= 6; elementID++)
				{
					double readilyBiodegradable = 0;
					double readilyNonBiodegradable = 0;
					double slowlyBiodegradable = 0;
					double slowlyNonBiodegradable = 0;
					double inert = 0;
					double nonbiodegradable = 0;

					// Sums one element across all component-element rows of the month. The reads
					// use NonBiodegradable while the rows were written with Nonbiodegradable;
					// DataRow lookup by column name falls back to a case-insensitive match, so
					// both reach the same column.
					DataRow[] componentElementMonthRecords = periodSimulationData.WasteSimulationMonthComponentElement.Select("YearID = " + year.ToString() + " AND MonthID = " + month.ToString() + " AND WasteElementID = " + elementID.ToString());
					foreach(DataRow recordElementWasteRow in componentElementMonthRecords)
					{
						readilyBiodegradable += Convert.ToDouble(recordElementWasteRow["ReadilyBiodegradable"]);
						readilyNonBiodegradable += Convert.ToDouble(recordElementWasteRow["ReadilyNonBiodegradable"]);
						slowlyBiodegradable += Convert.ToDouble(recordElementWasteRow["SlowlyBiodegradable"]);
						slowlyNonBiodegradable += Convert.ToDouble(recordElementWasteRow["SlowlyNonBiodegradable"]);
						inert += Convert.ToDouble(recordElementWasteRow["Inert"]);
						nonbiodegradable += Convert.ToDouble(recordElementWasteRow["NonBiodegradable"]);
					}					
					
					//Monthly by element
					DataRow newRow = periodSimulationData.WasteSimulationMonthElement.NewRow();
					newRow["WasteModelID"] = this.wasteModelID;
					newRow["WasteSimulationID"] = this.wasteSimulationID;
					newRow["YearID"] = year;
					newRow["MonthID"] = month;
					newRow["WasteElementID"] = elementID;

					newRow["ReadilyBiodegradable"] = readilyBiodegradable;
					newRow["ReadilyNonBiodegradable"] = readilyNonBiodegradable;
					newRow["SlowlyBiodegradable"] = slowlyBiodegradable;
					newRow["SlowlyNonBiodegradable"] = slowlyNonBiodegradable;
					newRow["Inert"] = inert;
					newRow["Nonbiodegradable"] = nonbiodegradable;

					periodSimulationData.WasteSimulationMonthElement.Rows.Add(newRow);
				}

				//Component level
				double generatedWaste = 0;
				double recycledWaste = 0;
				double landfilledWaste = 0;
				double landfilledDryWaste = 0;
				double weightedMoistureContent = 0;
				double monthlyDensity = 0;
				double computedDensity = 0;
				double weightedCalorificPower = 0;
				double componentsReadilyBiodegradable = 0;
				double componentsSlowlyBiodegradable = 0;
				double nonBiodegradable = 0;
				double ashes = 0;

				// Adds up the month's component rows and builds the weighted sums for the
				// averages.
				DataRow[] recordWasteRows = periodSimulationData.WasteSimulationMonthComponent.Select("YearID = " + year.ToString() + " AND MonthID = " + month.ToString());
				foreach(DataRow recordWasteRow in recordWasteRows)
				{
					double componentLandfilledWaste = Convert.ToDouble(recordWasteRow["LandfilledWaste"]);
					double componentLandfilledDryWaste = Convert.ToDouble(recordWasteRow["LandfilledDryWaste"]);

					generatedWaste = generatedWaste + Convert.ToDouble(recordWasteRow["GeneratedWaste"]);
					recycledWaste = recycledWaste + Convert.ToDouble(recordWasteRow["RecycledWaste"]);
					landfilledWaste = landfilledWaste + componentLandfilledWaste;
					landfilledDryWaste = landfilledDryWaste + componentLandfilledDryWaste;
					// Moisture is weighted by wet landfilled mass: 60 at 30% and 40 at 50% give
					// (1800 + 2000) / 100 = 38%.
					weightedMoistureContent = weightedMoistureContent + (Convert.ToDouble(recordWasteRow["MoistureContent"]) * componentLandfilledWaste);
					// Density combines as total mass over total volume. 60 at 0.5 and 40 at 0.8
					// give volumes of 120 and 50, so the result is 100 / 170 ≈ 0.588, not the
					// plain mean of 0.65.
					computedDensity = computedDensity + (componentLandfilledWaste / Convert.ToDouble(recordWasteRow["Density"]));
					// Calorific power is weighted by dry landfilled mass instead of wet mass.
					weightedCalorificPower = weightedCalorificPower + (Convert.ToDouble(recordWasteRow["CalorificPower"]) * componentLandfilledDryWaste);
					componentsReadilyBiodegradable = componentsReadilyBiodegradable + Convert.ToDouble(recordWasteRow["ReadilyBiodegradable"]);
					componentsSlowlyBiodegradable = componentsSlowlyBiodegradable + Convert.ToDouble(recordWasteRow["SlowlyBiodegradable"]);
					nonBiodegradable = nonBiodegradable + Convert.ToDouble(recordWasteRow["OrganicNonBiodegradable"]);
					ashes = ashes + Convert.ToDouble(recordWasteRow["Ashes"]);
				}

				// The averages are divided out only when the month has landfilled mass; otherwise
				// they stay 0 instead of becoming NaN. When density or calorific power do not come
				// from components, the period value replaces the weighted result.
				if(landfilledWaste > 0)
				{
					weightedMoistureContent = weightedMoistureContent / landfilledWaste;
					if(Convert.ToBoolean(wastePeriod["GlobalDensityByComponents"])) monthlyDensity = landfilledWaste / computedDensity;
					else monthlyDensity = globalDensity;

					if(Convert.ToBoolean(wastePeriod["CalorificPowerByComponents"])) weightedCalorificPower = weightedCalorificPower / landfilledDryWaste;
					else weightedCalorificPower = calorificPower;
				}
			
				monthlyGeneration["GeneratedWaste"] = generatedWaste;
				monthlyGeneration["RecycledWaste"] = recycledWaste;
				monthlyGeneration["LandfilledWaste"] = landfilledWaste;
				monthlyGeneration["LandfilledDryWaste"] = landfilledDryWaste;
				monthlyGeneration["MoistureContent"] = weightedMoistureContent;
				monthlyGeneration["Density"] = monthlyDensity;
				monthlyGeneration["CalorificPower"] = weightedCalorificPower;
				monthlyGeneration["ReadilyBiodegradable"] = componentsReadilyBiodegradable;
				monthlyGeneration["SlowlyBiodegradable"] = componentsSlowlyBiodegradable;
				monthlyGeneration["OrganicNonBiodegradable"] = nonBiodegradable;
				monthlyGeneration["Ashes"] = ashes;
			}

			#region Initialize final element generation
			// For each element ID, the period element totals add up every month-element row of the
			// period.
			this.ProgressTask = "Propagating throw total generation...";
			for(int i = 1; i <= 6; i++)
			{
				double readilyBiodegradable = 0;
				double readilyNonBiodegradable = 0;
				double slowlyBiodegradable = 0;
				double slowlyNonBiodegradable = 0;
				double inert = 0;
				double nonbiodegradable = 0;

				DataRow[] recordElementWasteRows = periodSimulationData.WasteSimulationMonthElement.Select("WasteElementID = " + i.ToString());
				foreach(DataRow recordElementWasteRow in recordElementWasteRows)
				{
					readilyBiodegradable += Convert.ToDouble(recordElementWasteRow["ReadilyBiodegradable"]);
					readilyNonBiodegradable += Convert.ToDouble(recordElementWasteRow["ReadilyNonBiodegradable"]);
					slowlyBiodegradable += Convert.ToDouble(recordElementWasteRow["SlowlyBiodegradable"]);
					slowlyNonBiodegradable += Convert.ToDouble(recordElementWasteRow["SlowlyNonBiodegradable"]);
					inert += Convert.ToDouble(recordElementWasteRow["Inert"]);
					nonbiodegradable +=Convert.ToDouble(recordElementWasteRow["NonBiodegradable"]);
				}
				DataRow row = periodSimulationData.WasteSimulationElement.NewRow();
				row["WasteModelID"] = this.wasteModelID;
				row["WasteSimulationID"] = this.wasteSimulationID;
				row["WasteElementID"] = i;
				row["ReadilyBiodegradable"] = readilyBiodegradable;
				row["ReadilyNonBiodegradable"] = readilyNonBiodegradable;
				row["SlowlyBiodegradable"] = slowlyBiodegradable;
				row["SlowlyNonBiodegradable"] = slowlyNonBiodegradable;
				row["Inert"] = inert;
				row["Nonbiodegradable"] = nonbiodegradable;

				periodSimulationData.WasteSimulationElement.Rows.Add(row);
			}
			#endregion

			#region Initialize final generation
			double finalGeneratedWaste = 0;
			double finalRecycledWaste = 0;
			double finalLandfilledWaste = 0;
			double finalLandfilledDryWaste = 0;
			double finalWeightedMoistureContent = 0;
			double finalComputedDensity = 0;
			double finalDensity = 0;
			double finalWeightedCalorificPower = 0;
			double finalCalorificPower = 0;
			double finalReadilyBiodegradable = 0;
			double finalSlowlyBiodegradable = 0;
			double finalNonBiodegradable = 0;
			double finalAshes = 0;
			// Period totals combine the month rows the same way the month rows combined
			// components. Months with no landfilled mass are skipped, so they add neither to the
			// sums nor to the weights.
			foreach(DataRow dummyWasteRow in periodSimulationData.WasteSimulationMonth.Rows)
			{
				double wasteLandfilledWaste = Convert.ToDouble(dummyWasteRow["LandfilledWaste"]);
				if(wasteLandfilledWaste > 0)
				{
					double wasteLandfilledDryWaste = Convert.ToDouble(dummyWasteRow["LandfilledDryWaste"]);
					finalGeneratedWaste = finalGeneratedWaste + Convert.ToDouble(dummyWasteRow["GeneratedWaste"]);
					finalRecycledWaste = finalRecycledWaste + Convert.ToDouble(dummyWasteRow["RecycledWaste"]);
					finalLandfilledWaste = finalLandfilledWaste + wasteLandfilledWaste;
					finalLandfilledDryWaste = finalLandfilledDryWaste + wasteLandfilledDryWaste;
					finalWeightedMoistureContent = finalWeightedMoistureContent + (Convert.ToDouble(dummyWasteRow["MoistureContent"]) * wasteLandfilledWaste);
					finalComputedDensity = finalComputedDensity + (wasteLandfilledWaste / Convert.ToDouble(dummyWasteRow["Density"]));
					finalWeightedCalorificPower = finalWeightedCalorificPower + (Convert.ToDouble(dummyWasteRow["CalorificPower"]) * wasteLandfilledDryWaste);
					finalReadilyBiodegradable = finalReadilyBiodegradable + Convert.ToDouble(dummyWasteRow["ReadilyBiodegradable"]);
					finalSlowlyBiodegradable = finalSlowlyBiodegradable + Convert.ToDouble(dummyWasteRow["SlowlyBiodegradable"]);
					finalNonBiodegradable = finalNonBiodegradable + Convert.ToDouble(dummyWasteRow["OrganicNonBiodegradable"]);
					finalAshes = finalAshes + Convert.ToDouble(dummyWasteRow["Ashes"]);
				}
			}

			// As for each month, the averages are divided only when there is landfilled mass, so a
			// period with no landfilled month in the simulation range keeps zeros, not NaN.
			if(finalLandfilledWaste > 0)
			{
				finalWeightedMoistureContent = finalWeightedMoistureContent / finalLandfilledWaste;
				if(Convert.ToBoolean(wastePeriod["GlobalDensityByComponents"])) finalDensity = finalLandfilledWaste / finalComputedDensity;
				else finalDensity = globalDensity;
				if(Convert.ToBoolean(wastePeriod["CalorificPowerByComponents"])) finalCalorificPower = finalWeightedCalorificPower / finalLandfilledDryWaste;
				else finalCalorificPower = calorificPower;
			}

			// Period totals and the period's factors go on the first WasteSimulation row, as on
			// the global path.
			DataRow wasteSimulation = periodSimulationData.WasteSimulation.Rows[0];
			wasteSimulation["GeneratedWaste"] = finalGeneratedWaste;
			wasteSimulation["RecycledWaste"] = finalRecycledWaste;
			wasteSimulation["LandfilledWaste"] = finalLandfilledWaste;
			wasteSimulation["LandfilledDryWaste"] = finalLandfilledDryWaste;
			wasteSimulation["MoistureContent"] = finalWeightedMoistureContent;
			wasteSimulation["Density"] = finalDensity;
			wasteSimulation["CalorificPower"] = finalCalorificPower;
			wasteSimulation["ReadilyBiodegradable"] = finalReadilyBiodegradable;
			wasteSimulation["SlowlyBiodegradable"] = finalSlowlyBiodegradable;
			wasteSimulation["OrganicNonBiodegradable"] = finalNonBiodegradable;
			wasteSimulation["Ashes"] = finalAshes;
			wasteSimulation["AccesibilityFactor"] = accesibilityFactor;
			wasteSimulation["DraggingFactor"] = draggingFactor;
			#endregion

			return periodSimulationData;
		}

		#endregion

		#region Support Methods

		/// <summary>
		/// Realiza la normalización de los porcentajes entre el componente
		/// padre y su grupo de subcomponentes.
		/// </summary>
		/// <param name="wastePeriodID">Identificador del periodo</param>
		private void NormalizeComponentsPercentages(int wastePeriodID)
		{
			this.ProgressTask = "Normalizing component percentages...";
			DataRow[] wastePeriods = this.wasteModelData.WastePeriod.Select("WastePeriodID = " + wastePeriodID.ToString());
			DataRow wastePeriod = wastePeriods[0];
			// When set, children may inherit their parent's growth rate in the second pass below.
			bool growthByComponents = Convert.ToBoolean(wastePeriod["GrowthByComponents"]);

			//Percenatages by component
			DataRow[] componentRows = this.wasteModelData.WastePeriodComponent.Select("WastePeriodID = " + wastePeriodID.ToString());

			// First pass: components the model service reports as parents start with their initial
			// content, and all others start at 0. Every row must be set before the second pass,
			// because that pass subtracts from the parent's value.
			foreach(DataRow wastePeriodComponent in componentRows)
			{
				int componentID = Convert.ToInt32(wastePeriodComponent["ComponentID"]);
				if(this.srvWasteModel.IsParentComponent(this.wasteModelID, componentID))
				{
					wastePeriodComponent["NormalizedContent"] = wastePeriodComponent["InitialComponentContent"];
				}
				else
				{
					wastePeriodComponent["NormalizedContent"] = 0;
				}
			}

			// The second pass moves part of each parent's content to its children. Example: a
			// parent at 40% with children at 50% and 25% gives the children 20 and 10 and leaves
			// the parent 10, so the group still sums to 40.
			foreach(DataRow wastePeriodComponent in componentRows)
			{
				int componentID = Convert.ToInt32(wastePeriodComponent["ComponentID"]);
				int componentParentID = this.srvWasteModel.GetParentComponentID(wasteModelID, componentID);
				// A component whose parent ID is its own is not moved. A child whose parent is
				// missing from this period's components, or appears more than once, keeps its
				// first-pass value.
				if(componentID != componentParentID)
				{
					DataRow[] componentParentRows = this.wasteModelData.WastePeriodComponent.Select("WastePeriodID = " + wastePeriodID.ToString() + " AND ComponentID = " + componentParentID.ToString());
					if(componentParentRows.Length == 1)
					{
						if(growthByComponents) // Aproximated growth use parent component percentage if it was setted.
						{
							double componentGrowth = Convert.ToDouble(wastePeriodComponent["ComponentContentGrowth"]);
							double componentParentGrowth = Convert.ToDouble(componentParentRows[0]["ComponentContentGrowth"]);
							// A child without its own growth rate takes the parent's nonzero rate.
							// This changes the row in the loaded data, and the population path
							// reads that row afterwards.
							if(componentParentGrowth != 0 && componentGrowth == 0)
							{
								wastePeriodComponent["ComponentContentGrowth"] = componentParentGrowth;
							}
						}

						double initialComponentParentContent = Convert.ToDouble(componentParentRows[0]["InitialComponentContent"]);
						double normalizedComponentParentContent = Convert.ToDouble(componentParentRows[0]["NormalizedContent"]);
						double initialComponentContent = Convert.ToDouble(wastePeriodComponent["InitialComponentContent"]);
						// The child's share is based on the parent's initial content, not its
						// reduced value, so the order in which siblings are visited changes
						// neither the children's shares nor the parent's final value.
						double componentNormalizedContent = initialComponentParentContent * (initialComponentContent / 100);
						double componentParentNormalizedContent = normalizedComponentParentContent - componentNormalizedContent;
						wastePeriodComponent["NormalizedContent"] = componentNormalizedContent;
						componentParentRows[0]["NormalizedContent"] = componentParentNormalizedContent;
					}
				}
			}
		}

		/// <summary>
		/// Obtiene un fecha cuyo día es el primer dia del mes.
		/// </summary>
		private DateTime NormalizeDateTime(DateTime dateTime)
		{
			// Drops the day and time, so two dates in the same month compare as equal.
			return this.NormalizeDateTime(dateTime.Year, dateTime.Month);
		}

		/// <summary>
		/// Obtiene un fecha cuyo día es el primer dia del mes.
		/// </summary>
		private DateTime NormalizeDateTime(int year, int month)
		{
			return new DateTime(year, month, 1);
		}

		/// <summary>
		/// Agrega los datos finales del periodo de simulación.
		/// </summary>
		private void AppendPeriodSimulationData(WasteSimulationData periodSimulationData)
		{
			this.ProgressTask = "Consolidating period data...";
			#region Append general simulation data
			// Merges one period result into the accumulator level by level: the overall row,
			// element totals, month rows, month-element rows, then month-component and
			// month-component-element rows.
			DataRow sourceRow = periodSimulationData.WasteSimulation.Rows[0];
			DataRow targetRow = this.wasteFinalSimulationData.WasteSimulation.Rows[0];
			this.AppendGeneralData(sourceRow, targetRow);
			#endregion

			#region Append Waste Simulation Element Data
			// Iterates the accumulator's rows and looks up the period row with the same key. A key
			// the period lacks gives null from the typed Find method, and the Append helpers skip
			// null rows.
			foreach(WasteSimulationData.WasteSimulationElementRow targetElementRow in this.wasteFinalSimulationData.WasteSimulationElement)
			{
				int wasteElementID = Convert.ToInt32(targetElementRow["WasteElementID"]);
				DataRow sourceElementRow = periodSimulationData.WasteSimulationElement.FindByWasteModelIDWasteSimulationIDWasteElementID(this.wasteModelID, this.wasteSimulationID, wasteElementID);
				this.AppendElementData(sourceElementRow, targetElementRow);
			}
			#endregion

			#region Append Waste Simulation Month Data
			// Only months already in the accumulator, which are the months of the simulation
			// range, are merged. Period month rows outside that set are ignored, and months the
			// period does not cover stay unchanged.
			foreach(WasteSimulationData.WasteSimulationMonthRow targetMonthRow in this.wasteFinalSimulationData.WasteSimulationMonth)
			{
				int wasteYear = Convert.ToInt32(targetMonthRow["YearID"]);
				int wasteMonth = Convert.ToInt32(targetMonthRow["MonthID"]);
				sourceRow = periodSimulationData.WasteSimulationMonth.FindByWasteModelIDWasteSimulationIDYearIDMonthID(this.wasteModelID, this.wasteSimulationID, wasteYear, wasteMonth);
				this.AppendGeneralData(sourceRow, targetMonthRow);
			}
			#endregion

			#region Append Waste Simulation Month Element Data
			foreach(WasteSimulationData.WasteSimulationMonthElementRow targetMonthElementRow in this.wasteFinalSimulationData.WasteSimulationMonthElement)
			{
				int wasteYear = Convert.ToInt32(targetMonthElementRow["YearID"]);
				int wasteMonth = Convert.ToInt32(targetMonthElementRow["MonthID"]);
				int wasteElementID = Convert.ToInt32(targetMonthElementRow["WasteElementID"]);

				DataRow sourceElementRow = periodSimulationData.WasteSimulationMonthElement.FindByWasteModelIDWasteSimulationIDYearIDMonthIDWasteElementID(this.wasteModelID, this.wasteSimulationID, wasteYear, wasteMonth, wasteElementID);
				this.AppendElementData(sourceElementRow, targetMonthElementRow);
			}
			#endregion

			#region Append Waste Simulation Month Component Data
			// Component rows are driven from the period side, because the accumulator does not
			// create them ahead of time. A missing key gets a new row with only its keys set, and
			// the merge then reads its empty values as zero.
			foreach(WasteSimulationData.WasteSimulationMonthComponentRow row in periodSimulationData.WasteSimulationMonthComponent)
			{
				int waseYear = Convert.ToInt32(row["YearID"]);
				int wasteMonth = Convert.ToInt32(row["MonthID"]);
				int wasteComponentID = Convert.ToInt32(row["ComponentID"]);
				DataRow component = this.wasteFinalSimulationData.WasteSimulationMonthComponent.FindByWasteModelIDWasteSimulationIDYearIDMonthIDComponentID(this.wasteModelID, this.wasteSimulationID, waseYear, wasteMonth, wasteComponentID);
				if(component == null)
				{
					component = this.wasteFinalSimulationData.WasteSimulationMonthComponent.NewRow();
					component["WasteModelID"] = this.wasteModelID;
					component["WasteSimulationID"] = this.wasteSimulationID;
					component["YearID"] = waseYear;
					component["MonthID"] = wasteMonth;
					component["ComponentID"] = wasteComponentID;
					this.wasteFinalSimulationData.WasteSimulationMonthComponent.Rows.Add(component);
				}
				this.AppendGeneralData(row, component);
			}
			#endregion

			#region Append Waste Simulation Month Component Element Data
			foreach(WasteSimulationData.WasteSimulationMonthComponentElementRow row in periodSimulationData.WasteSimulationMonthComponentElement)
			{
				int waseYear = Convert.ToInt32(row["YearID"]);
				int wasteMonth = Convert.ToInt32(row["MonthID"]);
				int wasteComponentID = Convert.ToInt32(row["ComponentID"]);
				int wasteElementID = Convert.ToInt32(row["WasteElementID"]);
				DataRow componentElement = this.wasteFinalSimulationData.WasteSimulationMonthComponentElement.FindByWasteModelIDWasteSimulationIDYearIDMonthIDComponentIDWasteElementID(this.wasteModelID, this.wasteSimulationID, waseYear, wasteMonth, wasteComponentID, wasteElementID);
				if(componentElement == null)
				{
					componentElement = this.wasteFinalSimulationData.WasteSimulationMonthComponentElement.NewRow();
					componentElement["WasteModelID"] = this.wasteModelID;
					componentElement["WasteSimulationID"] = this.wasteSimulationID;
					componentElement["YearID"] = waseYear;
					componentElement["MonthID"] = wasteMonth;
					componentElement["ComponentID"] = wasteComponentID;
					componentElement["WasteElementID"] = wasteElementID;
					this.wasteFinalSimulationData.WasteSimulationMonthComponentElement.Rows.Add(componentElement);
				}
				this.AppendElementData(row, componentElement);
			}
			#endregion
		}

		/// <summary>
		/// Agrega los dato del registro de una grilla source en la grilla target.
		/// </summary>
		private void AppendGeneralData(DataRow source, DataRow target)
		{
			if(source != null && target != null)
			{
				// AppendAverageData must run before the sums. It uses the target's landfilled
				// masses as weights, and after the sums below those masses would already include
				// the source.
				this.AppendAverageData(source, target);
				this.AppendFieldDoubleValue(source, target, "GeneratedWaste");
				this.AppendFieldDoubleValue(source, target, "RecycledWaste");
				this.AppendFieldDoubleValue(source, target, "LandfilledWaste");
				this.AppendFieldDoubleValue(source, target, "LandfilledDryWaste");
				this.AppendFieldDoubleValue(source, target, "ReadilyBiodegradable");
				this.AppendFieldDoubleValue(source, target, "SlowlyBiodegradable");
				this.AppendFieldDoubleValue(source, target, "OrganicNonBiodegradable");
				this.AppendFieldDoubleValue(source, target, "Ashes");
			}
		}

		/// <summary>
		/// Agrega los dato del registro de una grilla source en la grilla target.
		/// </summary>
		private void AppendElementData(DataRow source, DataRow target)
		{
			if(source != null && target != null)
			{
				this.AppendFieldDoubleValue(source, target, "ReadilyBiodegradable");
				this.AppendFieldDoubleValue(source, target, "ReadilyNonBiodegradable");
				this.AppendFieldDoubleValue(source, target, "SlowlyBiodegradable");
				this.AppendFieldDoubleValue(source, target, "SlowlyNonBiodegradable");
				this.AppendFieldDoubleValue(source, target, "Inert");
				this.AppendFieldDoubleValue(source, target, "NonBiodegradable");
			}
		}

		/// <summary>
		/// Agrega los datos en una grilla target evaluando las propiedades de
		/// medición del residuo.
		/// </summary>
		private void AppendAverageData(DataRow source, DataRow target)
		{
			// Null or missing values read as 0, so a fresh accumulator row carries no weight in
			// the averages below.
			double sourceLandfilledWaste = this.GetFieldDoubleValueOrZero(source, "LandfilledWaste");
			double sourceLandfilledDryWaste = this.GetFieldDoubleValueOrZero(source, "LandfilledDryWaste");
			double targetLandfilledWaste = this.GetFieldDoubleValueOrZero(target, "LandfilledWaste");
			double targetLandfilledDryWaste = this.GetFieldDoubleValueOrZero(target, "LandfilledDryWaste");
			double totalLandfilledWaste = sourceLandfilledWaste + targetLandfilledWaste;
			double totalLandfilledDryWaste = sourceLandfilledDryWaste + targetLandfilledDryWaste;

			double sourceMoistureContent = this.GetFieldDoubleValueOrZero(source, "MoistureContent");
			double targetMoistureContent = this.GetFieldDoubleValueOrZero(target, "MoistureContent");
			double sourceDensity = this.GetFieldDoubleValueOrZero(source, "Density");
			double targetDensity = this.GetFieldDoubleValueOrZero(target, "Density");
			double sourceCalorificPower = this.GetFieldDoubleValueOrZero(source, "CalorificPower");
			double targetCalorificPower = this.GetFieldDoubleValueOrZero(target, "CalorificPower");
			double sourceAccesibilityFactor = this.GetFieldDoubleValueOrZero(source, "AccesibilityFactor");
			double targetAccesibilityFactor = this.GetFieldDoubleValueOrZero(target, "AccesibilityFactor");
			double sourceDraggingFactor = this.GetFieldDoubleValueOrZero(source, "DraggingFactor");
			double targetDraggingFactor = this.GetFieldDoubleValueOrZero(target, "DraggingFactor");

			#region Moisture content, Density
			// With no wet landfilled mass on either side, moisture and density are set to null.
			if(totalLandfilledWaste == 0)
			{
				target["MoistureContent"] = System.DBNull.Value;
				target["Density"] = System.DBNull.Value;
			}
			else
			{
				// Mass-weighted moisture: 100 at 30% merged with 50 at 60% gives (3000 + 3000) /
				// 150 = 40%.
				target["MoistureContent"] = ((sourceMoistureContent * sourceLandfilledWaste) + (targetMoistureContent * targetLandfilledWaste)) / totalLandfilledWaste;
				
				// An empty target takes the source density as it is. A target with mass and an
				// empty source keeps its density, since neither branch writes it.
				if(targetLandfilledWaste == 0)
				{
					target["Density"] = sourceDensity;
				}
				else if(sourceLandfilledWaste > 0)
				{
					// Otherwise density is total mass over total volume, as in the monthly
					// aggregation: 100 at 0.5 plus 50 at 1.0 gives 150 / (200 + 50) = 0.6.
					target["Density"] = totalLandfilledWaste / ((sourceLandfilledWaste / sourceDensity) + (targetLandfilledWaste / targetDensity));
				}
			}
			#endregion

			#region Calorific Power
			// Calorific power and the two factors are weighted by dry mass, and all three are set
			// to null together when there is no dry mass.
			if(totalLandfilledDryWaste == 0)
			{
				target["CalorificPower"] = System.DBNull.Value;
				// The factors are written only in tables that have these columns; for other tables
				// the reads above already returned 0.
				if(target.Table.Columns.Contains("AccesibilityFactor"))
				{
					target["AccesibilityFactor"] = System.DBNull.Value;
				}
				if(target.Table.Columns.Contains("DraggingFactor"))
				{
					target["DraggingFactor"] = System.DBNull.Value;
				}
			}
			else
			{
				target["CalorificPower"] = ((sourceCalorificPower * sourceLandfilledDryWaste) + (targetCalorificPower * targetLandfilledDryWaste)) / totalLandfilledDryWaste;
				if(target.Table.Columns.Contains("AccesibilityFactor"))
				{
					target["AccesibilityFactor"] = ((sourceAccesibilityFactor * sourceLandfilledDryWaste) + (targetAccesibilityFactor * targetLandfilledDryWaste)) / totalLandfilledDryWaste;
				}
				if(target.Table.Columns.Contains("DraggingFactor"))
				{
					target["DraggingFactor"] = ((sourceDraggingFactor * sourceLandfilledDryWaste) + (targetDraggingFactor * targetLandfilledDryWaste)) / totalLandfilledDryWaste;
				}
			}
			#endregion
		}

		/// <summary>
		/// Agrega un dato decimal en una grilla target dependiendo de una columna en una grilla source.
		/// </summary>
		private void AppendFieldDoubleValue(DataRow source, DataRow target, string fieldName)
		{
			// Adds source into target with nulls read as 0: null plus 5 stores 5, and two nulls
			// store 0 rather than null.
			double sourceValue = 0;
			if(source[fieldName] != System.DBNull.Value)
			{
				sourceValue = Convert.ToDouble(source[fieldName]);
			}
			
			double targetValue = 0;
			if(target[fieldName] != System.DBNull.Value)
			{
				targetValue = Convert.ToDouble(target[fieldName]);
			}
			target[fieldName] = sourceValue + targetValue;
		}

		/// <summary>
		/// Reads a column as a double and gives 0 when the table has no such column or the value is
		/// null, so callers can pass rows from differently shaped tables.
		/// </summary>
		private double GetFieldDoubleValueOrZero(DataRow row, string field)
		{
			if(row.Table.Columns.Contains(field) && row[field] != System.DBNull.Value)
			{
				return Convert.ToDouble(row[field]);
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Save simulation data into database.
		/// </summary>
		private void SaveSimulation()
		{
			// Initialize progress bar.
			this.ProgressMainTask = "";

			// Update waste simulation.
			this.ProgressTask = "Saving data...";
			// Copies the accumulated totals onto the stored simulation row and flags it as
			// simulated.
			DataRow wasteFinalSimulation = this.wasteFinalSimulationData.WasteSimulation.Rows[0];
			DataRow wasteSimulation = this.wasteSimulationData.WasteSimulation.Rows[0];

			wasteSimulation["IsSimulated"] = 1;
			wasteSimulation["GeneratedWaste"] = Convert.ToDouble(wasteFinalSimulation["GeneratedWaste"]);
			wasteSimulation["RecycledWaste"] = Convert.ToDouble(wasteFinalSimulation["RecycledWaste"]);
			wasteSimulation["LandfilledWaste"] = Convert.ToDouble(wasteFinalSimulation["LandfilledWaste"]);
			wasteSimulation["LandfilledDryWaste"] = Convert.ToDouble(wasteFinalSimulation["LandfilledDryWaste"]);
			// Averages that ended up null in the accumulator are not copied, so the stored row
			// keeps whatever value it already held.
			if(wasteFinalSimulation["MoistureContent"] != System.DBNull.Value)
			{
				wasteSimulation["MoistureContent"] = Convert.ToDouble(wasteFinalSimulation["MoistureContent"]);
			}
			if(wasteFinalSimulation["Density"] != System.DBNull.Value)
			{
				wasteSimulation["Density"] = Convert.ToDouble(wasteFinalSimulation["Density"]);
			}
			if(wasteFinalSimulation["CalorificPower"] != System.DBNull.Value)
			{
				wasteSimulation["CalorificPower"] = Convert.ToDouble(wasteFinalSimulation["CalorificPower"]);
			}
			wasteSimulation["ReadilyBiodegradable"] = Convert.ToDouble(wasteFinalSimulation["ReadilyBiodegradable"]);
			wasteSimulation["SlowlyBiodegradable"] = Convert.ToDouble(wasteFinalSimulation["SlowlyBiodegradable"]);
			wasteSimulation["OrganicNonBiodegradable"] = Convert.ToDouble(wasteFinalSimulation["OrganicNonBiodegradable"]);
			wasteSimulation["Ashes"] = Convert.ToDouble(wasteFinalSimulation["Ashes"]);
			// The factors are weighted by dry mass and are null as well when there was none.
			if(wasteFinalSimulation["AccesibilityFactor"] != System.DBNull.Value)
			{
				wasteSimulation["AccesibilityFactor"] = Convert.ToDouble(wasteFinalSimulation["AccesibilityFactor"]);
			}
			if(wasteFinalSimulation["DraggingFactor"] != System.DBNull.Value)
			{
				wasteSimulation["DraggingFactor"] = Convert.ToDouble(wasteFinalSimulation["DraggingFactor"]);
			}

			// Save simulation data.
			this.srvWasteSimulation.BulkCopyWasteSimulationData(this.wasteFinalSimulationData);
			this.srvWasteSimulation.UpdateWasteSimulationData(this.wasteSimulationData);
		}

		#endregion

		#region Date Methods
	
		/// <summary>
		/// Obtiene los meses que estan en un rango de fechas dado.
		/// </summary>
		private ArrayList GetMonthlyDates(DateTime initialDate, DateTime finalDate)
		{
			// Lists the first day of every month from the start month to the end month, both
			// included, ignoring the days within them. November to February of the next year gives
			// four dates, and an end month before the start month gives an empty list.
			int firstYear = initialDate.Year;
			int firstMonth = initialDate.Month;
			int lastYear = finalDate.Year;
			int lastMonth = finalDate.Month;

			ArrayList monthlyDates = new ArrayList();
			// Walks each month of each year in range, skipping months before the start in the
			// first year and after the end in the last year.
			for(int year = firstYear; year <= lastYear; year++)
			{
				for(int month = 1; month <= 12; month++)
				{
					//Se ignoran los meses qeu esteb fuera del periodo
					if(year == firstYear && month < firstMonth) continue;
					if(year == lastYear && month > lastMonth) continue;
					monthlyDates.Add(NormalizeDateTime(year, month));
				}
			}
			return monthlyDates;
		}

		#endregion
	}
}

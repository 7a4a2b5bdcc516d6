using System;
using System.Collections;

namespace GALVONIX.Moduelo.Simulation
{
	/// <summary>
	/// Represents a LeachateStorage object.
	/// </summary>
	public class LeachateStorage
	{
		/// <summary>
		/// Initializes a new instance of the LeachateStorage class.
		/// </summary>
		public LeachateStorage()
		{
			// availableLeachate is never null after construction, and all the volume properties
			// rely on that.
			sourceLCSs = new ArrayList();
			monthTreatment = new LeachateMonthTreatmentCollection();
			this.periods = new LeachateStoragePeriodCollection();
			this.availableLeachate = new LeachateContent();
		}

		#region Public Properties

		/// <summary>
		/// Gets or sets a Model representing the simulation model.
		/// </summary>
		public Model Model
		{
			// Must be set before SimulateDay runs with day tracing on, since the trace
			// dereferences CurrentModelDay.
			get { return model; }
			set { model = value; }
		}

		/// <summary>
		/// Gets or sets an int representing the LeachateStorage ID.
		/// </summary>
		public int LeachateStorageModelID
		{
			get { return this.leachateStorageModelID; }
			set { this.leachateStorageModelID = value;}
		}

		/// <summary>
		/// Gets or sets a string representing the name of the LeachateStorage.
		/// </summary>
		public string Name
		{
			get { return this.name; }
			set { this.name = value;}
		}

		/// <summary>
		/// Gets or sets a DateTime representing the initial date of the LeachateStorage.
		/// </summary>
		public DateTime InitialDate
		{
			get { return this.initialDate; }
			set { this.initialDate = value;}
		}

		/// <summary>
		/// Gets or sets a DateTime representing the end date of the LeachateStorage.
		/// </summary>
		public DateTime FinalDate
		{
			get { return this.finalDate; }
			set { this.finalDate = value;}
		}

		/// <summary>
		/// Gets or sets a LeachateStorageTypes representing the type of the storage.
		/// </summary>
		public LeachateStorageTypes LeachateStorageType
		{
			get { return this.leachateStorageType; }
			set { this.leachateStorageType = value;}
		}

		/// <summary>
		/// Gets or sets an int representing the total capacity of the elevation basin in (m).
		/// </summary>
		public int StorageCapacity
		{
			get { return this.storageCapacity; }
			set { this.storageCapacity = value;}
		}

		/// <summary>
		/// Gets or sets an int representing the horizontal surface of the elevation basin in (m2).
		/// </summary>
		public int HorizontalSurface
		{
			get { return this.horizontalSurface; }
			set { this.horizontalSurface = value;}
		}
		
		/// <summary>
		/// Gets or sets a bool indicating if the rainwater in the basin is considered.
		/// </summary>
		public bool RainwaterConsidered
		{
			get { return this.rainwaterConsidered; }
			set { this.rainwaterConsidered = value;}
		}

		/// <summary>
		/// Gets or sets a bool indicating if the evaporation from the basin is considered.
		/// </summary>
		public bool EvaporationByModel
		{
			get { return this.evaporationByModel; }
			set { this.evaporationByModel = value;}
		}

		/// <summary>
		/// Gets or sets an int representing the evaporation flow at the basin, m3/day.
		/// </summary>
		public int AverageEvaporationRate
		{
			get { return this.averageEvaporationRate; }
			set { this.averageEvaporationRate = value;}
		}

		/// <summary>
		/// Gets or sets a double representing the depositional (settling) velocity of suspended solids (m/day).
		/// </summary>
		public double SedimentationRate
		{
			get { return this.sedimentationRate; }
			set { this.sedimentationRate = value;}
		}

		/// <summary>
		/// Gets or sets an int representing the fraction of these particular organic-loaded solids (%).
		/// </summary>
		public int SedimentableFraction
		{
			get { return this.sedimentableFraction; }
			set { this.sedimentableFraction = value;}
		}

		/// <summary>
		/// Gets or sets a double representing the mineralisation rate of BOD and VFA (kg BOD, VFA removed/kg BOD, VFA input).
		/// </summary>
		public double DegradationRate
		{
			get { return this.degradationRate; }
			set { this.degradationRate = value;}
		}

		/// <summary>
		/// Gets or sets a double representing the coefficient in Arrhenius expression (1/C).
		/// </summary>
		public double ArrheniusCoefficient
		{
			get { return this.arrheniusCoefficient; }
			set { this.arrheniusCoefficient = value;}
		}
		
		/// <summary>
		/// Gets or sets a bool indicating if each piezometer connected to pipes. (this attribute does not apply m)
		/// </summary>
		public bool ConnectedRunoff
		{
			get { return this.connectedRunoff; }
			set { this.connectedRunoff = value;}
		}

		/// <summary>
		/// Gets or sets a bool indicating if each piezometer connected to non-pipe channels. (this attribute does not apply m)
		/// </summary>
		public bool NonConnectedRunoff
		{
			get { return this.nonConnectedRunoff; }
			set { this.nonConnectedRunoff = value;}
		}
		
		/// <summary>
		/// Gets or sets a list of LCSs related to the elevation basin
		/// </summary>
		public ArrayList SourceLCSs
		{
			get { return this.sourceLCSs; }
			set { this.sourceLCSs = value;}
		}

		/// <summary>
		/// Gets or sets a LeachateMonthTreatmentCollection representing the treatment levels of the effluents.
		/// </summary>
		public LeachateMonthTreatmentCollection MonthTreatment
		{
			get { return monthTreatment; }
			set { monthTreatment = value; }
		}

		/// <summary>
		/// Gets or sets a LeachateStoragePeriodCollection representing the component levels of the periods.
		/// </summary>
		public LeachateStoragePeriodCollection Periods
		{
			get { return periods; }
			set { periods = value; }
		}

		/// <summary>
		/// Gets a double representing the remaining volume of the storage in m3.
		/// </summary>
		public double RemainingVolume
		{
            get
			{
				// Clamped at 0 when the content exceeds capacity.
				double difVolume = this.StorageCapacity - this.AvailableLeachate.Volume;
				return (difVolume <= 0.0 ? 0.0 : difVolume);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the LeachateStorage is full.
		/// </summary>
		public bool IsFull
		{
			// Within 1e-8 of capacity already counts as full.
			get { return (AvailableLeachate.Volume >= StorageCapacity) || (Math.Abs(AvailableLeachate.Volume - StorageCapacity) < 0.00000001); }
		}

		/// <summary>
		/// Gets a value indicating whether the LeachateStorage is empty.
		/// </summary>
		public bool IsEmpty
		{
			// A residue under 1e-8 counts as empty, and ExtractLeachate then returns an empty
			// content.
			get { return (AvailableLeachate.Volume <= 0.0) || (Math.Abs(AvailableLeachate.Volume - 0.0) < 0.00000001); }
		}

		/// <summary>
		/// Gets a LeachateContent representing the volume and component levels avaible in the period
		/// </summary>
		private LeachateContent AvailableLeachate
		{
			get { return availableLeachate; }
		}

		/// <summary>
		/// Gets a double representing the current volume of the storage in m3.
		/// </summary>
		public double CurrentVolume
		{
			get {return AvailableLeachate.Volume;}
		}
		
		#endregion

		#region Public Methods

		/// <summary>
		/// Indicates if the LCS is a treatment plant source of leachate
		/// </summary>
		/// <param name="lcsTypeID">LCS ID</param>
		/// <returns>Returns true if the LCS is a treatment plant source of leachate</returns>
		public bool HasSourceLCS(int lcsTypeID)
		{	
			// ArrayList.Contains uses Equals on boxed values, so only entries stored as int can
			// match.
			return SourceLCSs.Contains(lcsTypeID);
		}

		/// <summary>
		/// Adds a LeachateContent from a LCS to the LeachateStorage.
		/// </summary>
		/// <param name="collectedLeachate">A LeachateContent representing the collected leachate.</param>
		public void AddLeachate(LeachateContent collectedLeachate)
		{
			AvailableLeachate.AddLeachate(collectedLeachate);
		}

		/// <summary>
		/// Adds an amount of water to the storage.
		/// </summary>
		/// <param name="volume">A double representing the volume of water.</param>
		public void AddWater(double volume)
		{
			// Only Volume changes; the Composition entries are left as they are.
			AvailableLeachate.Volume += volume;
		}
		
		/// <summary>
		/// Initializes the LeachateStorage configuration for the current day.
		/// </summary>
		/// <param name="day">A DateTime representing the current date.</param>
		public void InitializeCustomDay(System.DateTime day)
		{
			// Prepare the data only for "Custom" leachate storages.
			if (this.LeachateStorageType != LeachateStorageTypes.Custom)
			{
                return;
			}

			// Sanity check.
			if (day < this.InitialDate || day > this.FinalDate)
			{
				return;
			}

			// Initialize data for the leachate storage.
			this.StorageCapacity = Int32.MaxValue;
			// Together with the Int32.MaxValue capacity set just above, custom storages have no
			// practical limit: IsFull stays false.
			this.ConnectedRunoff = false;
			this.NonConnectedRunoff = false;
			// No LCS is a source while a custom period applies.
			this.SourceLCSs.Clear();

			// Initialize the leachate content for the current date.
			LeachateStoragePeriod currentPeriod = null;
			// The first covering period wins; later overlapping ones are ignored. With no covering
			// period the content stays as it was, which is empty after the previous
			// FinalizeCustomDay.
			foreach (LeachateStoragePeriod period in this.Periods)
			{
				if (period.InitialDate <= day && period.FinalDate >= day)
				{
					currentPeriod = period;
					break;
				}
			}

			if (currentPeriod != null)
			{
				// Cleared first so the day's content replaces the old one rather than adding to
				// it.
				this.AvailableLeachate.Clear();
				this.AvailableLeachate.AddLeachate(currentPeriod.DailyLeachateContent);
			}
		}
	
		/// <summary>
		/// Finalizes the LeachateStorage configuration for the current day.
		/// </summary>
		/// <param name="day">A DateTime representing the current date.</param>
		public void FinalizeCustomDay(DateTime day)
		{
			// Prepare the data only for "Custom" leachate storages.
			if (this.LeachateStorageType != LeachateStorageTypes.Custom)
			{
				return;
			}

			// Sanity check.
			if (day < this.InitialDate || day > this.FinalDate)
			{
				return;
			}
			
			// Discard remaining leachate.
			this.AvailableLeachate.Clear();
		}

		/// <summary>
		/// Simulates the current day to treat the leachate for the LeachateStorage.
		/// </summary>
		/// <param name="day">DateTime representing the current model day.</param>
		/// <param name="dayPrecipitation">A double representing the current model day precipitation.</param>
		/// <param name="dayPotentialEvaporation">A double representing the current model day potential evaporation.</param>
		/// <param name="dayAverageTemperature">A double representing the current model day average temperature.</param>
		public void SimulateDay(DateTime day, double dayPrecipitation, double dayPotentialEvaporation, double dayAverageTemperature)
		{
			// Simulate only for ponds.
			if (this.LeachateStorageType == LeachateStorageTypes.Pond)
			{
				// Add the rainfall of the day.
				if (this.RainwaterConsidered)
				{
					// mm to m, times m². Example: 12 mm on 500 m² gives 6 m3. Rain is added before
					// evaporation, so it can evaporate the same day.
					double rainQuantity = (dayPrecipitation) / 1000.0 * this.HorizontalSurface;
					this.AvailableLeachate.Volume += rainQuantity;
				}

				// Evaporation of the day.
				double evaporationQuantity; // In m3.
				// Either potential evaporation over the surface or a fixed m3/day. Example: 4 mm
				// on 500 m² gives 2 m3.
				if (this.EvaporationByModel)
				{
					evaporationQuantity = (dayPotentialEvaporation) / 1000.0 * this.HorizontalSurface;
				}
				else
				{
					evaporationQuantity = this.AverageEvaporationRate;
				}
				// Volume never goes below 0 here, and only Volume changes; component values are
				// untouched.
				if (evaporationQuantity <= this.AvailableLeachate.Volume)
				{
					this.AvailableLeachate.Volume -= evaporationQuantity;
				}
				else
				{
					this.AvailableLeachate.Volume = 0;
				}
            	
				// Settling of suspended solids.
				double sedimentationDaily = this.SedimentableFraction / 100.0 * this.SedimentationRate;
				// Daily settled share = SedimentableFraction% × SedimentationRate. Example: 20 % ×
				// 0.5 gives 0.1, so 10 % of each value settles. The product has to stay within
				// 0..1 for values to stay non-negative.
				foreach (LeachateComponent currentComponent in this.AvailableLeachate.Composition)
				{
					// The Particle organic carbon removed is: CPOD x [solid load] x [solid organic fraction] x SedimentationDaily.
					// The Particle organic nitrogen removed is: DN x [solid load] x [solid organic fraction] x SedimentationDaily .
					// The Model does not consider XC1-XC4, XH, XN, XAC as part of the influent characteristics, they are not considered.
					if (currentComponent.Component == Components.DCO2 || currentComponent.Component == Components.DH2 ||
						currentComponent.Component == Components.DCH4 || currentComponent.Component == Components.DN2 ||
						currentComponent.Component == Components.DO2)
					{
						// decanted is assigned to the system.
						currentComponent.Decanted = currentComponent.Value;
                        // The listed dissolved gases settle out completely: Decanted takes the
                        // whole value and nothing is left.
                        currentComponent.Value = 0.0;
					}
                    else
                    {
                        // decanted is assigned to the system.
                        currentComponent.Decanted = currentComponent.Value * sedimentationDaily;
                        // Decanted is overwritten every day, so it holds only today's removal; the
                        // trace below sums it.
                        currentComponent.Value -= currentComponent.Decanted;
                    }
				}

				// The degradation of the volatile fatty acids and biochemical oxygen demand rate is calculated.
				// The biochemical processes (decomposition, aerobic respiration, fermentation and methanogenesis) 
				// is only applied for chemical organic load and the acetic acid.
				double degradationDaily = this.DegradationRate * Math.Pow(this.ArrheniusCoefficient, dayAverageTemperature - 10.0);
				// Daily share = DegradationRate × ArrheniusCoefficient^(T − 10). Example: 0.05 ×
				// 1.07^10 at 20 °C ≈ 0.098; at 10 °C it equals DegradationRate. It must stay
				// within 0..1 like the settling share.
				foreach (LeachateComponent currentComponent in this.AvailableLeachate.Composition)
				{
					if (currentComponent.Component == Components.DCcho || currentComponent.Component == Components.DHcho
                        || currentComponent.Component == Components.DOcho || currentComponent.Component == Components.DAC)
					{
						// remove.
						currentComponent.Degraded = currentComponent.Value * degradationDaily;
						currentComponent.Value -= currentComponent.Degraded;
					}
				}
                
				// Treatment of organic waste water in anaerobic reactors
				YearMonth currentMonth = new YearMonth(day.Year, day.Month);
				// Only months listed in MonthTreatment are treated. The month's
				// TreatedLeachateFlow is withdrawn on every simulated day of that month.
				if (this.MonthTreatment.Contains(currentMonth) && !this.IsEmpty)
				{
					double treatedVolume = this.MonthTreatment[currentMonth].TreatedLeachateFlow;
					LeachateContent currentTreatedLeachate;
					if (treatedVolume <= this.AvailableLeachate.Volume)
					{ 
						currentTreatedLeachate = this.AvailableLeachate.ExtractVolume(treatedVolume);
					}
					else
					{
						// The request exceeds the content, so everything is treated.
						currentTreatedLeachate = this.AvailableLeachate.ExtractVolume(this.AvailableLeachate.Volume);
					}

					// Update trace day results.
					if (Model.TraceDay && Model.TraceDayStream)
					{
						// Only the treated part is recorded; the extracted content leaves the
						// storage either way.
						this.Model.CurrentModelDay.LeachateStreams[LeachateStreams.TreatedLeachate].Leachate.AddLeachate(currentTreatedLeachate);
					}
				}

				// Leachate that is not treated and has not infiltrated or evaporated, is a surplus and is routed back to the TA (it does not participate in the clogging).
				// Make the extraction only if the amount of leachate exceeds the storage capacity.
				if (this.AvailableLeachate.Volume > this.StorageCapacity)
				{
					// Runs after treatment, so only what still exceeds StorageCapacity becomes
					// surplus. Moving it before treatment would send more to surplus.
					LeachateContent currentSurplusLeachate = this.AvailableLeachate.ExtractVolume(this.AvailableLeachate.Volume - this.StorageCapacity);

					// Update trace day results.
					if (Model.TraceDay && Model.TraceDayStream)
					{
						this.Model.CurrentModelDay.LeachateStreams[LeachateStreams.SurplusLeachate].Leachate.AddLeachate(currentSurplusLeachate);
					}
				}
			}

			// Update trace day results.
			if (Model.TraceDay && Model.TraceDayStream)
			{
				// Runs for every storage type and adds to the day's stream, so several storages
				// accumulate into one total.
				LeachateContent currentAvailableLeachate = this.Model.CurrentModelDay.LeachateStreams[LeachateStreams.AvailableLeachate].Leachate;
				currentAvailableLeachate.Volume += this.AvailableLeachate.Volume;
				foreach (LeachateComponent currentComponent in currentAvailableLeachate.Composition)
				{
					currentComponent.Value += this.AvailableLeachate.Composition[currentComponent.Component].Value;
					currentComponent.Decanted += this.AvailableLeachate.Composition[currentComponent.Component].Decanted;
					currentComponent.Degraded += this.AvailableLeachate.Composition[currentComponent.Component].Degraded;
				}
			}
		}

		/// <summary>
		/// Extracts the available leachate from the storage according to the required flow.
		/// </summary>
		/// <param name="volume">A double representing the required flow in m3.</param>
		/// <returns>A LeachateContent composition extracted.</returns>
		public LeachateContent ExtractLeachate(double volume)
		{
			// Never returns more than is stored. An empty storage, within 1e-8, yields a new empty
			// content.
			if (this.IsEmpty)
			{
				return new LeachateContent();
			}
			else
			{
				if (volume > this.AvailableLeachate.Volume)
				{
					return AvailableLeachate.ExtractVolume(AvailableLeachate.Volume);
				}
				else
				{
					return AvailableLeachate.ExtractVolume(volume);
				}
			}
		}

		#endregion
		
		#region Private Fields
		
		private Model model;														// Stores the current model object.
		private int leachateStorageModelID;											// Stores the Id of the LeachateStorage.
		private string name;														// Stores the name of the LeachateStorage.
		private DateTime initialDate;												// Stores the initial date of the LCS.
		private DateTime finalDate;													// Stores the end date of the LCS.
		private LeachateStorageTypes leachateStorageType;							// Stores the type of the storage.
		private int storageCapacity;												// Stores the total capacity of the elevation basin in (m).
		private int horizontalSurface;												// Stores the horizontal surface of the elevation basin in m2.
		private bool rainwaterConsidered; 											// Stores a bool indicating if the rainwater in the basin is considered.
		private bool evaporationByModel;											// Stores a bool indicating if the evaporation from the basin is considered.
		private int averageEvaporationRate;											// Stores the evaporation flow at the basin, m3/day.
		private double sedimentationRate; 											// Stores the depositional (settling) velocity of suspended solids (m/day).
		private int sedimentableFraction;											// Stores the fraction of these particular organic-loaded solids (%).
		private double degradationRate;												// Stores the mineralisation rate of BOD and VFA (kg BOD, VFA removed/kg BOD, VFA input).
		private double arrheniusCoefficient;										// Stores the coefficient in Arrhenius expression (1/(°C)).
		private bool connectedRunoff;												// Stores if each piezometer connected to pipes. This attribute does not apply in this case.
		private bool nonConnectedRunoff;											// Stores if each piezometer connected to non-pipe channels. This attribute does not apply in this case.
		private ArrayList sourceLCSs;												// LCS list associated with the elevation basin.
		private LeachateMonthTreatmentCollection monthTreatment;					// Monthly effluent flow and concentrations of organic carbon.
		private LeachateStoragePeriodCollection periods;							// Periods that modify the composition of the leachate in the Custom LeachateStorages.
		private LeachateContent availableLeachate;									// Available volume and component levels.

		#endregion
	}
}

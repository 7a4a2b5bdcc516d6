#region Usings
using System;
using System.Collections.ObjectModel;
#endregion

namespace GALVONIX.Moduelo.Simulation
{
	/// <summary>
	/// Solid waste detailed from one day data.
	/// It includes the quantity of total humity and the composition for each waste element.
	/// </summary>
	public class WasteDay
	{
		#region Private Attributes

		private DateTime day;
		private double landfilledWetWaste;
		private double landfilledDryWaste;
		private double moistureContent;
		private double density;
		private double calorificPower;
		private WasteElementCollection wasteElements;

		#endregion

		#region Public Properties

		/// <summary>
		/// Collection day.
		/// </summary>
		public DateTime Day
		{
			get { return day; }
		}

		/// <summary>
		/// Layfilled waste measured in kg.
		/// </summary>
		public double LandfilledWetWaste
		{
			get { return landfilledWetWaste; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"landfilledWetWaste", value,
						"landfilledWetWaste must be greater than 0.");
				}
				landfilledWetWaste = value;
			}
		}

		/// <summary>
		/// Layfilled dry waste measured in kg.
		/// </summary>
		public double LandfilledDryWaste
		{
			get { return landfilledDryWaste; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"landfilledDryWaste", value,
						"landfilledDryWaste must be greater than 0.");
				}
				landfilledDryWaste = value;
			}
		}	

		/// <summary>
		/// Moisture content related to wet weight in %.
		/// </summary>
		public double MoistureContent
		{
			get { return moistureContent; }
			set
			{
				if (value < 0 || value > 100)
				{
					throw new ArgumentOutOfRangeException(
						"moistureContent", value,
						"Moisture content must be between 0 and 100.");
				}
				if (double.IsNaN(value))
				{
					throw new ArgumentOutOfRangeException(
						"moistureContent", value,
						"Moisture content is not a number.");
				}
				moistureContent = value;
			}
		}

		/// <summary>
		/// Waste density in kg/m3.
		/// </summary>
		public double Density
		{
			get { return density; }
			set
			{
				// The bound of 100 applies to a value documented in kg/m3, so any larger density
				// is rejected.
				if (value < 0 || value > 100)
				{
					throw new ArgumentOutOfRangeException(
						"density", value,
						"Density must be between 0 and 100.");
				}
				density = value;
			}
		}

		/// <summary>
		/// Waste calorific power in J/kg.
		/// </summary>
		public double CalorificPower
		{
			get { return calorificPower; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"calorificPower", value,
						"calorificPower must be greater than 0.");
				}
				calorificPower = value;
			}
		}

		/// <summary>
		/// Detailed waste composition for each waste element.
		/// </summary>
		public WasteElementCollection WasteElements
		{
			get { return wasteElements; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the WasteDay
		/// </summary>
		/// <param name="day">Collection day.</param>
		public WasteDay(DateTime day)
		{
			this.day = day;
			
			// Assigns through the setters so the range checks run, and every property starts at
			// zero.
			this.LandfilledWetWaste = 0;
			this.LandfilledDryWaste = 0;
			this.MoistureContent = 0;
			this.Density = 0;
			this.CalorificPower = 0;

			// Always holds the six elements in enum order. The composition constructor and Extract
			// rely on this order and on each key being present.
			this.wasteElements = new WasteElementCollection(){
				new WasteElement(Elements.Carbon),
				new WasteElement(Elements.Hydrogen),
				new WasteElement(Elements.Oxygen),
				new WasteElement(Elements.Nitrogen),
				new WasteElement(Elements.Sulphur),
				new WasteElement(Elements.Ashes)
			};
		}

		/// <summary>
		/// Initializes a new instance of the WasteDay
		/// </summary>
		/// <param name="day">Collection day.</param>
		/// <param name="landfilledDryWaste">Landfilled dry waste measured in kg.</param>
		/// <param name="moistureContent">Moisture content related to wet weight in %.</param>
		/// <param name="elementComposition">Element compostion weight in %.</param>
		/// <param name="biodegradableComposition">Biodegradable composition in %.</param>
		public WasteDay(DateTime day, double landfilledDryWaste, double moistureContent, double[] elementComposition, double[] biodegradableComposition) :
            this(day)
		{
			this.LandfilledDryWaste = landfilledDryWaste;
			this.MoistureContent = moistureContent;
			// Wet weight is derived from dry weight and wet-basis moisture, so moisture must be
			// set first. A moisture of 100 gives an infinite wet weight.
			this.LandfilledWetWaste = LandfilledDryWaste / (1 - MoistureContent / 100);

			// elementComposition needs at least 6 entries, in Elements order.
			// biodegradableComposition needs at least 5, in the order readily biodegradable,
			// readily non-biodegradable, slowly biodegradable, slowly non-biodegradable, inert.
			// Shorter arrays throw.
			for (int e = 0; e < 6; e++)
			{
				// Splits dry weight by element, then each element across the five classes. For
				// example, 1000 kg dry with 40 % carbon gives 400 kg of carbon, and 25 % readily
				// biodegradable gives 100 kg of it.
				double eWeight = this.landfilledDryWaste * (elementComposition[e] / 100);
				this.wasteElements.ByIndex[e].ReadilyBiodegradable = eWeight * (biodegradableComposition[0] / 100);
				this.wasteElements.ByIndex[e].ReadilyNonBiodegradable = eWeight * (biodegradableComposition[1] / 100);
				this.wasteElements.ByIndex[e].SlowlyBiodegradable = eWeight * (biodegradableComposition[2] / 100);
				this.wasteElements.ByIndex[e].SlowlyNonBiodegradable = eWeight * (biodegradableComposition[3] / 100);
				this.wasteElements.ByIndex[e].Inert = eWeight * (biodegradableComposition[4] / 100);
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Extracts a percentage of the WasteDay. The WasteDay extracted is returned and rest in this object.
		/// </summary>
		/// <param name="percentage">Extraction percentage in %.</param>
		/// <returns>WasteDay extracted.</returns>
		public WasteDay Extract(double percentage)
		{
			if (percentage < 0 || percentage > 100)
			{
				throw new ArgumentOutOfRangeException(
					"percentage", percentage,
					"The extraction percentage of WasteDay " + this.Day.ToShortDateString() + " must be between 0 and 100.");
			}

			// Each quantity is split into f and 1 - f of its value, so the sum of the returned day
			// and this day equals the original. Moisture, density and calorific power are
			// intensive and are copied unchanged.
			double f = percentage / 100;

			// The returned day has the same date as this one, so both cannot be stored in the same
			// WasteDayCollection.
			WasteDay day = new WasteDay(this.day);
			day.LandfilledWetWaste = this.LandfilledWetWaste * f;
			this.LandfilledWetWaste -= day.LandfilledWetWaste;
			day.LandfilledDryWaste = this.LandfilledDryWaste * f;
			this.LandfilledDryWaste -= day.LandfilledDryWaste;
			day.MoistureContent = this.MoistureContent;
			day.Density = this.Density;
			day.CalorificPower = this.CalorificPower;

			foreach (WasteElement we in this.WasteElements)
			{
				// Looks up by element key, which relies on the new day holding every element that
				// this one holds.
				WasteElement newWe = day.WasteElements[we.Element];
				newWe.ReadilyBiodegradable = we.ReadilyBiodegradable * f;
				we.ReadilyBiodegradable -= newWe.ReadilyBiodegradable;
				newWe.ReadilyNonBiodegradable = we.ReadilyNonBiodegradable * f;
				we.ReadilyNonBiodegradable -= newWe.ReadilyNonBiodegradable;
				newWe.SlowlyBiodegradable = we.SlowlyBiodegradable * f;
				we.SlowlyBiodegradable -= newWe.SlowlyBiodegradable;
				newWe.SlowlyNonBiodegradable = we.SlowlyNonBiodegradable * f;
				we.SlowlyNonBiodegradable -= newWe.SlowlyNonBiodegradable;
				newWe.Inert = we.Inert * f;
				we.Inert -= newWe.Inert;
			}

			return day;
		}

		#endregion
	}

	#region WasteDayCollection

	/// <summary>
	/// Contains a list of WasteDay objects
	/// </summary>
	public class WasteDayCollection : KeyedCollection<DateTime, WasteDay>
	{
		/// <summary>
		/// Initializes a new WasteDayCollection.
		/// </summary>
		public WasteDayCollection()
			: base()
		{
		}

		/// <summary>
		/// Gets a date that identifies the specified WasteDay.
		/// </summary>
		/// <param name="item">The WasteDay from which to retrieve the key.</param>
		/// <returns>The key of the WasteDay.</returns>
		protected override DateTime GetKeyForItem(WasteDay item)
		{
			// Days are keyed by date, so adding two WasteDay objects with the same date throws.
			return item.Day;
		}

		/// <summary>
		/// Gets the collection of WasteDay objects accessible by index.
		/// </summary>
		public System.Collections.ObjectModel.Collection<WasteDay> ByIndex
		{
			// Exposes the integer indexer. Elsewhere the key type is not int, so this collection's
			// int indexer already works, and this mainly keeps the form uniform with
			// WasteElementCollection.
			get { return this; }
		}
	}

	#endregion
}

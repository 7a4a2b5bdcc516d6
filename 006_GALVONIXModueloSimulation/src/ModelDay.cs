/*
 * Holds one simulated day's landfill-wide totals, plus a collection that keys those days by date.
 * A ModelDay starts with every water, gas and settlement total at zero and owns three child
 * collections: per-cell records, per-LCS-type records and leachate stream records. The second
 * constructor fills these only for the IDs and streams chosen by the static trace flags on Model.
 * Callers then write totals through the setters. ModelDayCollection indexes days by their Day
 * value, so each date can appear at most once, and equality, hashing and display of a ModelDay all
 * come from that date alone.
 */
using System;
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    #region ModelDay Single

    /// <summary>
    /// The date is the record's identity and is fixed at construction. Every numeric total is a
    /// plain read/write value that starts at 0.0 in both constructors and is never checked here.
    /// </summary>
    public class ModelDay
    {
        #region Attributes

        /// <summary>
        /// Readonly because it is the key in ModelDayCollection and the basis of Equals and
        /// GetHashCode, so it cannot drift after a day has been stored in a keyed collection.
        /// </summary>
        private readonly DateTime day;

        /// <summary>
        /// Water totals for the day; nothing in this class relates them to one another, so any
        /// balance between them is kept by the code that sets them.
        /// </summary>
        private double totalPrecipitationHeight;
        private double totalPrecipitationVolume;
        private double evaporatedPrecipitation;
        private double evaporatedSurfaceWater;
        private double evaporatedSubsurfaceWater;
        private double infiltration;
        private double absorption;
        private double connectedRunoff;
        private double notConnectedRunoff;
        private double totalSurfaceWater;
        private double totalLandfillMoistureContent;
        private double maximumLandfillMoistureContent;

        /// <summary>
        /// Both constructors replace these null defaults, so a newly built ModelDay never exposes
        /// null here, though the LCSTypes and LeachateStreams setters can later store any value,
        /// null included.
        /// </summary>
        private ModelDayCellCollection cells = null;
        private ModelDayLCSCollection lcsTypes = null;
        private ModelDayStreamCollection leachateStreams = null;

        /// <summary>
        /// Released totals cover five gases while the generated totals below cover only three; the
        /// class never derives one set from the other.
        /// </summary>
        private double releasedMethane;
        private double releasedCarbonDioxide;
        private double releasedHydrogen;
        private double releasedOxygen;
        private double releasedNitrogen;

        private double generatedMethane;
        private double generatedCarbonDioxide;
        private double generatedHydrogen;

        private double averagePrimarySettlement;
        private double averageSecondarySettlement;

        #endregion Attributes

        #region Properties

        public DateTime Day
        {
            get { return day; }
        }

        public double TotalPrecipitationHeight
        {
            get { return totalPrecipitationHeight; }
            set { totalPrecipitationHeight = value; }
        }

        public double TotalPrecipitationVolume
        {
            get { return totalPrecipitationVolume; }
            set { totalPrecipitationVolume = value; }
        }

        public double EvaporatedPrecipitation
        {
            get { return evaporatedPrecipitation; }
            set { evaporatedPrecipitation = value; }
        }

        public double EvaporatedSurfaceWater
        {
            get { return evaporatedSurfaceWater; }
            set { evaporatedSurfaceWater = value; }
        }

        public double EvaporatedSubsurfaceWater
        {
            get { return evaporatedSubsurfaceWater; }
            set { evaporatedSubsurfaceWater = value; }
        }

        public double Infiltration
        {
            get { return infiltration; }
            set { infiltration = value; }
        }

        public double Absorption
        {
            get { return absorption; }
            set { absorption = value; }
        }


        public double ConnectedRunoff
        {
            get { return connectedRunoff; }
            set { connectedRunoff = value; }
        }

        public double NotConnectedRunoff
        {
            get { return notConnectedRunoff; }
            set { notConnectedRunoff = value; }
        }

        public double TotalSurfaceWater
        {
            get { return totalSurfaceWater; }
            set { totalSurfaceWater = value; }
        }

        public double TotalLandfillMoistureContent
        {
            get { return totalLandfillMoistureContent; }
            set { totalLandfillMoistureContent = value; }
        }

        public double MaximumLandfillMoistureContent
        {
            get { return maximumLandfillMoistureContent; }
            set { maximumLandfillMoistureContent = value; }
        }

        /// <summary>
        /// No setter, so the cell collection can only be chosen by a constructor; callers may add
        /// to or remove from it but cannot swap it.
        /// </summary>
        public ModelDayCellCollection Cells
        {
            get { return cells; }
        }

        public ModelDayLCSCollection LCSTypes
        {
            get { return lcsTypes; }
            set { lcsTypes = value; }
        }

        public ModelDayStreamCollection LeachateStreams
        {
            get { return leachateStreams; }
            set { leachateStreams = value; }
        }

        public double ReleasedMethane
        {
            get { return releasedMethane; }
            set { releasedMethane = value; }
        }

        public double ReleasedCarbonDioxide
        {
            get { return releasedCarbonDioxide; }
            set { releasedCarbonDioxide = value; }
        }

        public double ReleasedHydrogen
        {
            get { return releasedHydrogen; }
            set { releasedHydrogen = value; }
        }

        public double ReleasedOxygen
        {
            get { return releasedOxygen; }
            set { releasedOxygen = value; }
        }

        public double ReleasedNitrogen
        {
            get { return releasedNitrogen; }
            set { releasedNitrogen = value; }
        }

        public double GeneratedMethane
        {
            get { return generatedMethane; }
            set { generatedMethane = value; }
        }

        public double GeneratedCarbonDioxide
        {
            get { return generatedCarbonDioxide; }
            set { generatedCarbonDioxide = value; }
        }

        public double GeneratedHydrogen
        {
            get { return generatedHydrogen; }
            set { generatedHydrogen = value; }
        }

        public double AveragePrimarySettlement
        {
            get { return averagePrimarySettlement; }
            set { averagePrimarySettlement = value; }
        }

        public double AverageSecondarySettlement
        {
            get { return averageSecondarySettlement; }
            set { averageSecondarySettlement = value; }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Builds a day with all totals at zero and three empty collections, without reading any
        /// trace flag; any cell, LCS or stream records must be added by the caller.
        /// </summary>
        public ModelDay(DateTime day)
        {
            this.day = day;

            totalPrecipitationHeight = 0.0;
            totalPrecipitationVolume = 0.0;

            evaporatedPrecipitation = 0.0;
            evaporatedSurfaceWater = 0.0;
            evaporatedSubsurfaceWater = 0.0;
            infiltration = 0.0;
            absorption = 0.0;
            connectedRunoff = 0.0;
            notConnectedRunoff = 0.0;
            totalSurfaceWater = 0.0;

            totalLandfillMoistureContent = 0.0;
            maximumLandfillMoistureContent = 0.0;

            releasedMethane = 0.0;
            releasedCarbonDioxide = 0.0;
            releasedHydrogen = 0.0;
            releasedOxygen = 0.0;
            releasedNitrogen = 0.0;

            generatedMethane = 0.0;
            generatedCarbonDioxide = 0.0;
            generatedHydrogen = 0.0;

            averagePrimarySettlement = 0.0;
            averageSecondarySettlement = 0.0;

            cells = new ModelDayCellCollection();
            lcsTypes = new ModelDayLCSCollection();
            leachateStreams = new ModelDayStreamCollection();
        }

        /// <summary>
        /// Pre-populates the child collections according to the static trace flags. For example,
        /// with Model.TraceDayCell set and traceCells {4, 7}, Cells holds two zeroed ModelDayCell
        /// records keyed 4 and 7; with the flag cleared the array is not read and Cells is empty.
        /// </summary>
        public ModelDay(DateTime day, int[] traceCells, int[] traceLCSs)
        {
            this.day = day;
            totalPrecipitationHeight = 0.0;
            totalPrecipitationVolume = 0.0;

            evaporatedPrecipitation = 0.0;
            evaporatedSurfaceWater = 0.0;
            evaporatedSubsurfaceWater = 0.0;
            infiltration = 0.0;
            absorption = 0.0;
            connectedRunoff = 0.0;
            notConnectedRunoff = 0.0;
            totalSurfaceWater = 0.0;

            totalLandfillMoistureContent = 0.0;
            maximumLandfillMoistureContent = 0.0;

            releasedMethane = 0.0;
            releasedCarbonDioxide = 0.0;
            releasedHydrogen = 0.0;
            releasedOxygen = 0.0;
            releasedNitrogen = 0.0;

            generatedMethane = 0.0;
            generatedCarbonDioxide = 0.0;
            generatedHydrogen = 0.0;

            averagePrimarySettlement = 0.0;
            averageSecondarySettlement = 0.0;

            // traceCells is only read inside this branch: with the flag set, a null array makes
            // the collection constructor's foreach throw NullReferenceException, and a repeated ID
            // makes its Add throw ArgumentException.
            if (Model.TraceDayCell)
            {
                cells = new ModelDayCellCollection(day, traceCells);
            }
            else
            {
                cells = new ModelDayCellCollection();
            }

            // The same rule applies to LCS types: traceLCSs is read only when Model.TraceDayLCS is
            // set.
            if (Model.TraceDayLCS)
            {
                lcsTypes = new ModelDayLCSCollection(day, traceLCSs);
            }
            else
            {
                lcsTypes = new ModelDayLCSCollection();
            }

            // Created whatever the flag says, so LeachateStreams is non-null but empty when stream
            // tracing is off.
            leachateStreams = new ModelDayStreamCollection();

            // With stream tracing on, one zeroed record is added for each of eight LeachateStreams
            // values, in this fixed order. The per-cell constructor in ModelDayCell adds only five
            // of these kinds.
            if (Model.TraceDayStream)
            {
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.BottomLeakage));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.CollectedLeachate));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.LateralSeepage));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.AvailableLeachate));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.RecirculatedLeachate));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.SurplusLeachate));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.TreatedLeachate));
                leachateStreams.Add(new ModelDayStream(day, GALVONIX.Moduelo.Simulation.LeachateStreams.ExtractedLeachate));
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Two days are equal when their dates are equal, whatever their totals or child records
        /// hold; a null or non-ModelDay argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            ModelDay c = obj as ModelDay;
            if (c == null) return false;
            return object.Equals(day, c.Day);
        }

        /// <summary>
        /// Hashes the date only, matching Equals, so days that compare equal always produce the
        /// same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return day.GetHashCode();
        }

        /// <summary>
        /// Shows only the date, formatted by DateTime.ToShortDateString under the current culture,
        /// so the text varies with machine settings.
        /// </summary>
        public override string ToString()
        {
            return day.ToShortDateString();
        }

        #endregion Methods
    }

    #endregion ModelDay Single

    #region ModelDay Collection

    /// <summary>
    /// Keyed by ModelDay.Day: this[DateTime] looks a day up by date, and adding a second day with
    /// an equal date throws ArgumentException.
    /// </summary>
    public class ModelDayCollection : KeyedCollection<DateTime, ModelDay>
    {
        #region Constructor

        public ModelDayCollection()
            : base()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// The key comes from the readonly Day, so a stored item's key cannot change underneath the
        /// collection's internal lookup.
        /// </summary>
        protected override DateTime GetKeyForItem(ModelDay item)
        {
            return item.Day;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Returns this same instance typed as Collection&lt;ModelDay&gt;, which gives the base
        /// members such as the positional int indexer. It is not a copy, so changes made through it
        /// change this collection.
        /// </summary>
        public Collection<ModelDay> ByIndex
        {
            get { return this; }
        }

        #endregion Properties
    }

    #endregion ModelDay Collection
}

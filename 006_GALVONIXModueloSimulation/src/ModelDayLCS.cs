/*
 * Holds one LCS type's leachate for one day, together with a collection keyed by LCS type ID. Each
 * record creates its own LeachateContent at construction and exposes it read-only, so callers can
 * change its contents but cannot replace it. Equality, hashing and display use the type ID only,
 * not the day. The collection can be pre-filled with one record per traced ID, as ModelDay does
 * when LCS tracing is on.
 */
using System;
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    #region ModelDayLCS Single 

    public class ModelDayLCS
    {
        #region Attributes

        private readonly DateTime day;
        private readonly int lcsTypeID;
        private LeachateContent leachate;

        #endregion Attributes

        #region Properties

        public DateTime Day
        {
            get { return day; }
        }

        public int LCSTypeID
        {
            get { return lcsTypeID; }
        }

        public LeachateContent Leachate
        {
            get { return leachate; }
        }

        #endregion Properties

        #region Constructor

        public ModelDayLCS(DateTime day, int lcsTypeID)
        {
            this.day = day;
            this.lcsTypeID = lcsTypeID;
            this.leachate = new LeachateContent();
        }

        #endregion Constructor

        #region Methods

        public override bool Equals(object obj)
        {
            ModelDayLCS c = obj as ModelDayLCS;
            if (c == null) return false;
            return object.Equals(this.LCSTypeID, c.LCSTypeID);
        }

        public override int GetHashCode()
        {
            return lcsTypeID;
        }

        public override string ToString()
        {
            return lcsTypeID.ToString();
        }

        #endregion Methods
    }

    #endregion ModelDayLCS Single 

    #region ModelDayLCS Collection

    public class ModelDayLCSCollection : KeyedCollection<int, ModelDayLCS>
    {
        #region Constructor

        public ModelDayLCSCollection()
            : base()
        {
        }

        /// <summary>
        /// A null array throws NullReferenceException in foreach, and a repeated ID throws
        /// ArgumentException from Add.
        /// </summary>
        public ModelDayLCSCollection(DateTime day, int[] traceLCSs)
            : base()
        {
            foreach (int id in traceLCSs)
            {
                this.Add(new ModelDayLCS(day, id));
            }
        }

        #endregion Constructor

        #region Methods

        protected override int GetKeyForItem(ModelDayLCS item)
        {
            return item.LCSTypeID;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// With int keys, this[i] looks up a type ID, so ByIndex gives positional access to the
        /// same instance.
        /// </summary>
        public Collection<ModelDayLCS> ByIndex
        {
            get { return this; }
        }

        #endregion Properties
    }

    #endregion ModelDayLCS Collection
}

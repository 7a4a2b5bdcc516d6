/*
 * Pairs a day and a leachate stream ID with its own LeachateContent, and provides a collection
 * keyed by stream ID. Equality and hashing look only at the stream ID and ignore the day. A
 * collection therefore holds at most one entry per stream, and adding a second entry for the same
 * stream throws.
 */
using System;
using System.Collections.ObjectModel;

namespace GALVONIX.Moduelo.Simulation
{
    public class ModelDayStream
    {
        private readonly DateTime day;
        private readonly LeachateStreams leachateStreamID;
        private LeachateContent leachate;

        public DateTime Day
        {
            get { return day; }
        }
        public LeachateStreams LeachateStreamID
        {
            get { return leachateStreamID; }
        }
        public LeachateContent Leachate
        {
            get { return leachate; }
        }

        public ModelDayStream(DateTime day, LeachateStreams leachateStream)
        {
            this.day = day;
            this.leachateStreamID = leachateStream;
            // Each stream starts with an empty content. The reference has no setter, so callers
            // fill it in place.
            this.leachate = new LeachateContent();
        }

        public override bool Equals(object obj)
        {
            ModelDayStream stream = obj as ModelDayStream;
            if (stream == null)
                return false;
            return Object.Equals(leachateStreamID, stream.LeachateStreamID);
        }
        public override int GetHashCode()
        {
            return (int)leachateStreamID;
        }
        public override string ToString()
        {
            return leachateStreamID.ToString();
        }

    }
    public class ModelDayStreamCollection : KeyedCollection<LeachateStreams, ModelDayStream>
    {
        public ModelDayStreamCollection()
            : base()
        { }

        protected override LeachateStreams GetKeyForItem(ModelDayStream item)
        {
            return item.LeachateStreamID;
        }
        public Collection<ModelDayStream> ByIndex
        {
            get { return this; }
        }
    }
}

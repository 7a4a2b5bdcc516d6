/*
 * Holds a named meteorological model, with an ID, an integer latitude and its collection of days,
 * exposed through simple get/set properties.
 */
namespace GALVONIX.Moduelo.Simulation
{
    public class Meteorology
    {
        //Constructors
        public Meteorology()
        {
            // Days has no setter, so the collection is created here and a new instance starts with
            // an empty collection rather than null.
            this.days = new MeteorologicalDayCollection();
        }

        //Privates members
        private int meteorologicalModelID;
        private string name;
        private int latitude;
        private MeteorologicalDayCollection days;

        //Public properties
        public int MeteorologicalModelID
        {
            get { return meteorologicalModelID; }
            set { meteorologicalModelID = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }
        public MeteorologicalDayCollection Days
        {
            // Read-only, so callers fill in days by changing the returned collection rather than
            // replacing it.
            get { return days; }
        }



    }
}

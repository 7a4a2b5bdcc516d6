/*
 * Event data holding a location string that is set once in the constructor and exposed read-only.
 */
using System;

namespace GALVONIX.Moduelo.Presentation
{
    public class LocationChangedEventArgs : EventArgs
    {
        private readonly string location;

        public LocationChangedEventArgs(string location)
        {
            this.location = location;
        }

        /// <summary>
        /// Returns the constructor argument unchecked, so it may be null or empty.
        /// </summary>
        public string Location
        {
            get
            {
                return location;
            }
        }
    }
}

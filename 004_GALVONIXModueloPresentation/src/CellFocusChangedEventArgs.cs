/*
 * Event data holding a cell identifier fixed at construction and exposed read-only.
 */
using System;

namespace GALVONIX.Moduelo.Presentation
{
    public class CellFocusChangedEventArgs : EventArgs
    {
        private readonly int? cellID;

        public CellFocusChangedEventArgs(int cellID)
        {
            this.cellID = cellID;
        }

        /// <summary>
        /// Although nullable, it always has a value, because the only constructor takes a plain
        /// int.
        /// </summary>
        public int? CellID
        {
            get
            {
                return cellID;
            }
        }
    }
}

/*
 * Defines a delegate type whose handlers take a sender and plain EventArgs carrying no extra data.
 */
using System;

namespace GALVONIX.Core.Presentation
{
    public delegate void RowHeaderDragStartEventHandler(object sender, EventArgs e);
}

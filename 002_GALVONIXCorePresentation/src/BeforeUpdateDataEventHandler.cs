/*
 * Defines a delegate type whose handlers take a sender and a BeforeUpdateDataEventArgs.
 */
using System;

namespace GALVONIX.Core.Presentation
{
    public delegate void BeforeUpdateDataEventHandler
        (Object sender, BeforeUpdateDataEventArgs e);
}

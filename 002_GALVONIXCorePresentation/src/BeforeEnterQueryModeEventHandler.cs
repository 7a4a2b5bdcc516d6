/*
 * Defines a delegate type whose handlers take a sender and a BeforeEnterQueryModeEventArgs.
 */
using System;

namespace GALVONIX.Core.Presentation
{
    public delegate void BeforeEnterQueryModeEventHandler(
        Object sender, BeforeEnterQueryModeEventArgs e);
}

/*
 * Defines a delegate type whose handlers take a sender and an AfterEnterQueryModeEventArgs.
 */
using System;

namespace GALVONIX.Core.Presentation
{
    public delegate void AfterEnterQueryModeEventHandler(
        Object sender, AfterEnterQueryModeEventArgs e);
}

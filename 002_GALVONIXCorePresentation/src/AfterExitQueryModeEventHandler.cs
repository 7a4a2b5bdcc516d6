/*
 * Defines a delegate type whose handlers take a sender and an AfterExitQueryModeEventArgs.
 */
using System;

namespace GALVONIX.Core.Presentation
{
    public delegate void AfterExitQueryModeEventHandler(
        Object sender, AfterExitQueryModeEventArgs e);
}

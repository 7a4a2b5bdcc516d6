/*
 * Defines a delegate type whose handlers take a sender and a BeforeExitQueryModeEventArgs.
 */
using System;

namespace GALVONIX.Core.Presentation
{
    public delegate void BeforeExitQueryModeEventHandler(
        Object sender, BeforeExitQueryModeEventArgs e);
}

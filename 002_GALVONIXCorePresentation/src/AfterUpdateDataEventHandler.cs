/*
 * Defines a delegate type whose handlers take a sender and an AfterUpdateDataEventArgs.
 */
using System;

namespace GALVONIX.Core.Presentation
{
    public delegate void AfterUpdateDataEventHandler(Object sender, AfterUpdateDataEventArgs e);
}

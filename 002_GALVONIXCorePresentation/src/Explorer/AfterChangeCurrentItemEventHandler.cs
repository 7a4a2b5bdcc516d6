/*
 * Defines a delegate type whose handlers take a sender and an AfterChangeCurrentItemEventArgs.
 */
namespace GALVONIX.Core.Presentation.Explorer
{
    public delegate void AfterChangeCurrentItemEventHandler(object sender, AfterChangeCurrentItemEventArgs e);
}

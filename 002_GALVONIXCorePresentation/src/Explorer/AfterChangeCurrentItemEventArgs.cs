using System;
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Presentation.Explorer
{
	/// <summary>
	/// Provides information about a <see cref="ExplorerConsole.AfterChangeCurrentItem"/> event
	/// being raised by a <see cref="ExplorerConsole"/> control.  
	/// </summary>
	public class AfterChangeCurrentItemEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the item reported by this event and is fixed at construction, so every listener
		/// reading the same instance sees the same item.
		/// </summary>
		private readonly Item currentItem;

		/// <summary>
		/// Initializes a new instance of the <b>AfterChangeCurrentItemEventArgs</b> with the specified 
		/// <i>currentItem</i> object.
		/// </summary>
		/// <param name="argCurrentItem">
		/// An <see cref="Item"/> object representing the item which was selected in the 
		/// <see cref="ExplorerConsole">explorer console</see>.  This <i>currentItem</i> will be considered the 
		/// new item until another <see cref="ExplorerConsole.AfterChangeCurrentItem"/> event is raised.
		/// </param>
		public AfterChangeCurrentItemEventArgs( Item argCurrentItem ) : base()
		{
			// Stored as given with no null check, so listeners must allow for a null item if a
			// caller passes one.
			this.currentItem = argCurrentItem;
		}

		/// <summary>
		/// Gets the new item which was selected in the <see cref="ExplorerConsole">explorer console</see>.  
		/// This <i>CurrentItem</i> will be considered the new item until another 
		/// <see cref="ExplorerConsole.AfterChangeCurrentItem"/> event is raised.
		/// </summary>
		public Item CurrentItem
		{
			get
			{
				// Returns the reference captured at construction rather than querying the console
				// again.
				return this.currentItem;
			}
		}
	}
}

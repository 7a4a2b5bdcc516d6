/*
 * Event argument types that each carry one DataSet, fixed in the constructor and exposed
 * read-only. The three Before types derive from CancelEventArgs, so a handler can set Cancel. The
 * three After types derive from plain EventArgs and only report the data.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace GALVONIX.Core.Presentation
{
	
	/// <summary>
	/// Data is readonly, so a handler can change the DataSet's contents but cannot swap it for
	/// another instance.
	/// </summary>
	public class BeforeUpdateDataEventArgs: System.ComponentModel.CancelEventArgs 
	{
		private readonly DataSet data;
		public BeforeUpdateDataEventArgs(DataSet argData) 
		{
			data = argData;
		}
		public DataSet Data 
		{
			get 
			{
				return data;
			}
		}
	}

	public class BeforeEnterQueryModeEventArgs: System.ComponentModel.CancelEventArgs 
	{
		private readonly DataSet data;
		public BeforeEnterQueryModeEventArgs(DataSet argData) 
		{
			data = argData;
		}
		public DataSet Data 
		{
			get 
			{
				return data;
			}
		}
	}

	public class BeforeExitQueryModeEventArgs: System.ComponentModel.CancelEventArgs 
	{
		private readonly DataSet data;
		public BeforeExitQueryModeEventArgs(DataSet argData) 
		{
			data = argData;
		}
		public DataSet Data 
		{
			get 
			{
				return data;
			}
		}
	}

	/// <summary>
	/// Unlike the Before types, this one offers no Cancel flag.
	/// </summary>
	public class AfterUpdateDataEventArgs: System.EventArgs 
	{
		private readonly DataSet data;
		public AfterUpdateDataEventArgs(DataSet argData) 
		{
			data = argData;
		}
		public DataSet Data 
		{
			get 
			{
				return data;
			}
		}
	}

	public class AfterEnterQueryModeEventArgs: System.EventArgs 
	{
		private readonly DataSet data;
		public AfterEnterQueryModeEventArgs(DataSet argData) 
		{
			data = argData;
		}
		public DataSet Data 
		{
			get 
			{
				return data;
			}
		}
	}

	public class AfterExitQueryModeEventArgs: System.EventArgs 
	{
		private readonly DataSet data;
		public AfterExitQueryModeEventArgs(DataSet argData) 
		{
			data = argData;
		}
		public DataSet Data 
		{
			get 
			{
				return data;
			}
		}
	}
}

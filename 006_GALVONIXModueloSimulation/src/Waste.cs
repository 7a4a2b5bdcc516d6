#region Usings
using System;
using System.Collections.Generic;
#endregion

namespace GALVONIX.Moduelo.Simulation
{
	/// <summary>
	/// Solid urban waste collection calculation. 
	/// It contains total moisiture and composition. 
	/// The old cells has no solid urban waste calculation.
	/// </summary>
	public class Waste
	{
		#region Private Attributes

		private DateTime initialDate;
		private DateTime finalDate;
		private double accesibilityFactor;
		private double draggingFactor;
		private WasteDayCollection days;

		#endregion

		#region Public Properties

		/// <summary>
		/// Initial waste date.
		/// </summary>
		public DateTime InitialDate
		{
			get { return initialDate; }
		}

		/// <summary>
		/// Final waste date.
		/// </summary>
		public DateTime FinalDate
		{
			get { return finalDate; }
		}

		/// <summary>
		/// Accessibility factor in percentage (%). 0 means solid waste is thrown on just one cell, and 100 means on every cell.
		/// </summary>
		public double AccesibilityFactor
		{
			get { return accesibilityFactor; }
			set { accesibilityFactor = value; }
		}

		/// <summary>
		/// Dragging factor in percentage (%).
		/// </summary>
		public double DraggingFactor
		{
			get { return draggingFactor; }
			set { draggingFactor = value; }
		}		

		/// <summary>
		/// List of the solid urban waste collection of each day.
		/// </summary>
		public WasteDayCollection Days
		{
			get { return days; }
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the Waste 
		/// </summary>
		/// <param name="initialDate">Study start date childs.</param>
		/// <param name="finalDate">Study end date childs.</param>
		public Waste(DateTime initialDate, DateTime finalDate)
		{
			// Equal dates are rejected, so the period always spans a positive interval.
			if (initialDate >= finalDate)
			{
				throw new ArgumentOutOfRangeException("Initial date of waste must be lower than final date");
			}

			this.initialDate = initialDate;
			this.finalDate = finalDate;
			// The days collection starts empty. It is exposed read-only but stays mutable, so
			// callers fill it.
			this.days = new WasteDayCollection();
		}
		#endregion
	}
}

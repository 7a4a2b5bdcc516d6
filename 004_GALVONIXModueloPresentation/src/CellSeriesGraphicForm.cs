using System.Data;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// The same chart as the daily one, with a cell position column (PositionX, PositionY or
    /// PositionZ) as the X axis instead of the day.
    /// </summary>
    public class CellSeriesGraphicForm : DailySeriesGraphicForm
    {
        public CellSeriesGraphicForm(string title, DataView dataView)
            : base(title, dataView)
        {
            this.Name = "CellSeriesGraphicForm";
        }
    }
}

using Infragistics.Win;

namespace GALVONIX.Core.Presentation
{
    /// <summary>
    /// Assigned as a draw filter, this suppresses the focus rectangle on every element it filters.
    /// </summary>
    public class NoFocusRectangleDrawFilter : IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Members

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            // Only the focus-drawing phase is filtered; all other drawing goes ahead unchanged.
            return DrawPhase.BeforeDrawFocus;
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // Returning true will cancel the draw operation and we don't want to draw the focus rect.
            return true;
        }

        #endregion
    }
}

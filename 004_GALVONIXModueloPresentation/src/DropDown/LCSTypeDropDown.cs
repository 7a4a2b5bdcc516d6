using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Presentation;

namespace GALVONIX.Moduelo.Presentation.DropDown
{
    public partial class LCSTypeDropDown : GALVONIX.Core.Presentation.DropDown
    {
    }
}

/*
 * Cell-type picker showing Name and returning CellTypeID, configured entirely by
 * InitializeComponent.
 */
namespace GALVONIX.Moduelo.Presentation.DropDown
{
    public partial class CellTypeDropDown : GALVONIX.Core.Presentation.DropDown
    {
        public CellTypeDropDown()
        {
            InitializeComponent();
        }
    }
}

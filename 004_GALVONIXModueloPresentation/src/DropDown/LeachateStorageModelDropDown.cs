/*
 * Leachate storage model picker showing Name and returning LeachateStorageModelID, configured by
 * InitializeComponent.
 */
namespace GALVONIX.Moduelo.Presentation.DropDown
{
    public partial class LeachateStorageModelDropDown : GALVONIX.Core.Presentation.DropDown
    {
        public LeachateStorageModelDropDown()
        {
            InitializeComponent();
        }
    }
}

/*
 * Drop-down listing models by Name, with ModelID as the selected value.
 */
namespace GALVONIX.Moduelo.Presentation.DropDown
{
    public partial class ModelDropDown : GALVONIX.Core.Presentation.DropDown
    {
        public ModelDropDown()
        {
            InitializeComponent();
        }
    }
}

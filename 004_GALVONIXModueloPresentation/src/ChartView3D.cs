/*
 * Declares shared presentation types: operation modes, event delegate signatures for cell-focus
 * and location changes, and the kinds of cube.
 */
using System.Windows;
using System.Windows.Media.Media3D;

namespace GALVONIX.Moduelo.Presentation
{
    public enum OperationMode
    { 
        Selection,
        Navigation
    }

    public delegate void CellFocusChangedEventHandler(object sender, CellFocusChangedEventArgs e);
    public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs e);

    public enum CubeType
    {
        BaseImage,
        Floor,
        Terrain,
        Cell
    }
}

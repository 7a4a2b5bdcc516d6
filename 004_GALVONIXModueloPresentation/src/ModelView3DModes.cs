/*
 * Lists the three modes a 3D model view works in (edition, result and simulation), declared at
 * global scope outside any namespace.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using System.Windows.Controls;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Simulation;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using System.Windows.Controls.Primitives;
using GALVONIX.Core.Presentation;

public enum ModelView3DModes
{
    Edition,
    Result,
    Simulation
}

// Stand-in for Infragistics: the per-assembly resource customizers (one string table per library namespace).
namespace Infragistics.Shared { public static class Resources { public static readonly ResourceCustomizer Customizer = new ResourceCustomizer(); } }
namespace Infragistics.Win { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.Misc { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.Printing { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinDock { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinEditors { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinExplorerBar { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinGrid { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinGrid.ExcelExport { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinStatusBar { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinTabControl { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinTabbedMdi { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinToolbars { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinTree { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
// The namespace is imported by the code (a using directive only); an empty namespace needs one type to exist.
namespace Infragistics.Shared.Serialization { internal static class NamespaceMarker { } }

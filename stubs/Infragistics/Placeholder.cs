// Stand-in for the Infragistics WinForms controls (see README): filled by the stand-in's own files.
namespace Infragistics.Shared { }

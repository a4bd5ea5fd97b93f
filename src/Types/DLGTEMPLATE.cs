using System.Runtime.InteropServices;

/// <summary>
/// A dialog template: its style first (PropertySheetProc).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 18)]
internal struct DLGTEMPLATE
{
}

using System.Runtime.InteropServices;

/// <summary>
/// An array of chars, an al.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ae
{
}

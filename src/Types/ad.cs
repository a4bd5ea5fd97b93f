using System.Runtime.InteropServices;

/// <summary>
/// An array of POINTs, an ak.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ad
{
}

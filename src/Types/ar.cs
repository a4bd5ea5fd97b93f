using System.Runtime.InteropServices;

/// <summary>
/// An array of bytes, a bi.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ar
{
}

using System.Runtime.InteropServices;

/// <summary>
/// An array of ushorts, an al.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ac
{
}

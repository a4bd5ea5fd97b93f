using System.Runtime.InteropServices;

/// <summary>
/// An array of ushorts, a TwoByteArray.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct UShortArray
{
}

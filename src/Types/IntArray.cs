using System.Runtime.InteropServices;

/// <summary>
/// An array of ints, a FourByteArray.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct IntArray
{
}

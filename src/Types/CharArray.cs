using System.Runtime.InteropServices;

/// <summary>
/// An array of chars, a TwoByteArray.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct CharArray
{
}

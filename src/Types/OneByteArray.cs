using System.Runtime.InteropServices;

/// <summary>
/// An array of 1-byte elements: the element block at 4, the count at 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct OneByteArray
{
}

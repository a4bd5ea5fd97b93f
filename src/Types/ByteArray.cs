using System.Runtime.InteropServices;

/// <summary>
/// An array of bytes, a OneByteArray.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ByteArray
{
}

using System.Runtime.InteropServices;

/// <summary>
/// An array of POINTs, an EightByteArray.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct PointArray
{
}

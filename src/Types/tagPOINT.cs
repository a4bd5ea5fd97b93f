using System.Runtime.InteropServices;

/// <summary>
/// A point: x at 0, y at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct tagPOINT
{
}

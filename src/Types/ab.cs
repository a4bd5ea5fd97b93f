using System.Runtime.InteropServices;

/// <summary>
/// An array of ints, an am.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ab
{
}

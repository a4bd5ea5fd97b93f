using System.Runtime.InteropServices;

/// <summary>
/// An array of OString: the element block at 4, the count at 8 (StringArrayElementAt,
/// StringArrayCount).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct OStringArray
{
}

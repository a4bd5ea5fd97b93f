using System.Runtime.InteropServices;

/// <summary>
/// The library's string: its text buffer, a block from new, in a 4-byte slot, or 0 when it has no
/// text.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct OString
{
}

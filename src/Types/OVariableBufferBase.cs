using System.Runtime.InteropServices;

/// <summary>
/// A buffer of variable size: its data block at 0, its size in bytes at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OVariableBufferBase
{
}

using System.Runtime.InteropServices;

/// <summary>
/// A critical section: the handle of its lock object in its first 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct OCriticalSection
{
}

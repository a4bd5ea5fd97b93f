using System.Runtime.InteropServices;

/// <summary>
/// A GUID: 16 bytes, compared whole by IsEqualGUID.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID
{
}

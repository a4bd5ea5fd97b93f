using System.Runtime.InteropServices;

/// <summary>
/// What the security page is told of the object: flags at 0, instance at 4, server name at 8,
/// object name at 12, page title at 16, object type at 20.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct _SI_OBJECT_INFO
{
}

using System.Runtime.InteropServices;

/// <summary>
/// The driver-interface holder: a DriverInterface pointer in a 4-byte slot
/// (ConstructDriverInterfaceHolder, GetDriverInterface).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct DriverInterfaceHolder
{
}

using System.Runtime.InteropServices;

/// <summary>
/// The security information of a printer for the security page: OStrings at 8 to 28, the reference
/// count at 32, the instance at 36.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct ISecurityInformation_Printer
{
}

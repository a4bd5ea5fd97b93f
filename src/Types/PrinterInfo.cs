using System.Runtime.InteropServices;

/// <summary>
/// A printer record: OStrings at 56 to 76, 100 and 104, an OStringArray at 80 (kc to kk).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal struct PrinterInfo
{
}

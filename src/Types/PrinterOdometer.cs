using System.Runtime.InteropServices;

/// <summary>
/// A printer's odometer: a count (uint) at 0, a value (double) at 8, an OCriticalSection at 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct PrinterOdometer
{
}

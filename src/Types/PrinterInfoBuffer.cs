using System.Runtime.InteropServices;

/// <summary>
/// A printer-info buffer, built on OVariableBufferBase.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PrinterInfoBuffer
{
}

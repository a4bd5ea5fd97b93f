using System.Runtime.InteropServices;

/// <summary>
/// A job-info buffer, built on OVariableBufferBase.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct JobInfoBuffer
{
}

using System.Runtime.InteropServices;

/// <summary>
/// The message holder inside LanguageSupport: a GCHandle value in its first 4 bytes
/// (ConstructStringHandle to GetStringHandleText).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct StringHandle
{
}

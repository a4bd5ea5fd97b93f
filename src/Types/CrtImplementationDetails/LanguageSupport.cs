using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
    /// <summary>
    /// The module's start-up helper: its first 4 bytes hold the handle of the message that a failed
    /// start reports (ConstructLanguageSupport, ConstructStringHandle to GetStringHandleText).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport
    {
    }
}

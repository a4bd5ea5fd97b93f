namespace CrtImplementationDetails
{
    /// <summary>
    /// Marks this module, so that ThisModuleHandle finds its handle.
    /// </summary>
    internal class ThisModule
    {
    }
}

namespace CrtImplementationDetails
{
    /// <summary>
    /// Marks this module, so that ka finds its handle.
    /// </summary>
    internal class ThisModule
    {
    }
}

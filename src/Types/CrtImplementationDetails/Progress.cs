namespace CrtImplementationDetails
{
    /// <summary>
    /// The progress of one part of the module's start (ci, cn, cs, cv).
    /// </summary>
    internal class Progress
    {
        internal enum State
        {
            NotStarted = 0,
        }
    }
}

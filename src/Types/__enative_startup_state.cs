/// <summary>
/// How far the module's native start has come (DefaultDomainNeedsInitialization,
/// InitializeDefaultDomain, UninitializeDefaultDomainCore).
/// </summary>
internal enum __enative_startup_state
{
    __uninitialized = 0,
    __initialized,
}

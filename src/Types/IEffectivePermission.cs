/// <summary>
/// The interface that reports effective permissions; the code only passes it by pointer.
/// </summary>
internal struct IEffectivePermission
{
}

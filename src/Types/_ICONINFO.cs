/// <summary>
/// An icon's parts; the code only passes it by pointer.
/// </summary>
internal struct _ICONINFO
{
}

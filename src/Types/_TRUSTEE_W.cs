/// <summary>
/// A trustee; the code only passes it by pointer.
/// </summary>
internal struct _TRUSTEE_W
{
}

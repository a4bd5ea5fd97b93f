/// <summary>
/// A locally unique identifier; the code only passes it by pointer.
/// </summary>
internal struct _LUID
{
}

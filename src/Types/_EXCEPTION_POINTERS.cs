/// <summary>
/// An exception's record and context; the code only passes it by pointer.
/// </summary>
internal struct _EXCEPTION_POINTERS
{
}

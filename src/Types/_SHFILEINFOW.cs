/// <summary>
/// A file's shell information; the code only passes it by pointer.
/// </summary>
internal struct _SHFILEINFOW
{
}

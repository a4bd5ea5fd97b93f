/// <summary>
/// A SID's authority; the code only passes it by pointer.
/// </summary>
internal struct _SID_IDENTIFIER_AUTHORITY
{
}

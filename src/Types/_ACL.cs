/// <summary>
/// An access-control list; the code only passes it by pointer.
/// </summary>
internal struct _ACL
{
}

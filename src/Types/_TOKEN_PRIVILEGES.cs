/// <summary>
/// A token's privileges; the code only passes it by pointer.
/// </summary>
internal struct _TOKEN_PRIVILEGES
{
}

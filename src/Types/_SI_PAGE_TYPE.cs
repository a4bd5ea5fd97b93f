/// <summary>
/// The kind of security page; the code names no value.
/// </summary>
internal enum _SI_PAGE_TYPE
{
}

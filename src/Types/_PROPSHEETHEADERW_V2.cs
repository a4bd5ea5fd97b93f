/// <summary>
/// A property sheet's header; the code only passes it by pointer.
/// </summary>
internal struct _PROPSHEETHEADERW_V2
{
}

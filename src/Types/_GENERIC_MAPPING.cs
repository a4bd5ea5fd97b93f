/// <summary>
/// The mapping of generic rights; the code only passes it by pointer.
/// </summary>
internal struct _GENERIC_MAPPING
{
}

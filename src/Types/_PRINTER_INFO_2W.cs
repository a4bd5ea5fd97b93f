/// <summary>
/// A printer's information, level 2; the code only passes it by pointer.
/// </summary>
internal struct _PRINTER_INFO_2W
{
}

/// <summary>
/// A printer's device mode; the code only passes it by pointer.
/// </summary>
internal struct _devicemodeW
{
}

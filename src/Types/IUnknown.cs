/// <summary>
/// A COM object's base interface; the code only passes it by pointer.
/// </summary>
internal struct IUnknown
{
}

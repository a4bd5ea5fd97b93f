/// <summary>
/// A window handle's type; the code only passes it by pointer.
/// </summary>
internal struct HWND__
{
}

/// <summary>
/// A module instance's type; the code only passes it by pointer.
/// </summary>
internal struct HINSTANCE__
{
}

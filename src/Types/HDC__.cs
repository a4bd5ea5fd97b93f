/// <summary>
/// A device context's type; the code only passes it by pointer.
/// </summary>
internal struct HDC__
{
}

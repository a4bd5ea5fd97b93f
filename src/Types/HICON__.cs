/// <summary>
/// An icon handle's type; the code only passes it by pointer.
/// </summary>
internal struct HICON__
{
}

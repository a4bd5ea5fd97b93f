/// <summary>
/// A brush handle's type; the code only passes it by pointer.
/// </summary>
internal struct HBRUSH__
{
}

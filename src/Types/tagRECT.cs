/// <summary>
/// A rectangle; the code only passes it by pointer.
/// </summary>
internal struct tagRECT
{
}

/// <summary>
/// An open printer; the code only passes it by pointer.
/// </summary>
internal struct PrinterHandle
{
}

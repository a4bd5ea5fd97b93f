/// <summary>
/// A printer driver's interface; the code only passes it by pointer.
/// </summary>
internal struct DriverInterface
{
}

/// <summary>
/// The interface that the security page calls; the code only passes it by pointer.
/// </summary>
internal struct ISecurityInformation
{
}

/// <summary>
/// The kind of account that a SID names; the code names no value.
/// </summary>
internal enum _SID_NAME_USE
{
}

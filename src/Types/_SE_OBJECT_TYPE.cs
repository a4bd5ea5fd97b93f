/// <summary>
/// The kind of object that a security call names; the code names no value.
/// </summary>
internal enum _SE_OBJECT_TYPE
{
}

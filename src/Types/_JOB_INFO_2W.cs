/// <summary>
/// A print job's information, level 2; the code only passes it by pointer.
/// </summary>
internal struct _JOB_INFO_2W
{
}

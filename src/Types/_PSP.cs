/// <summary>
/// A property page; the code only passes it by pointer.
/// </summary>
internal struct _PSP
{
}

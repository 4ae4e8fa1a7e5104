/// <summary>
/// Enumerates header positions; its only member, Header, is fixed at -1.
/// </summary>
internal enum HeaderPosition
{
    Header = -1,  // 标题栏 
}

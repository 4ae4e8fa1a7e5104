/// <summary>
/// Holds one member, advertiser, at value 0, which is also default(ResourceKind).
/// </summary>
internal enum ResourceKind
{
	advertiser
}

/*
 * Lists the request states. The members use default numbering with Ready as zero, so reordering
 * them changes their stored values.
 */
namespace Pro.Custom.HttpRequest.Enum
{
	public enum ERequestState
	{
		Ready,
		Failure,
		Success,
		Active,
		Cancel
	}
}

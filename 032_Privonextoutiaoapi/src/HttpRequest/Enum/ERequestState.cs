/*
 * Request lifecycle states; Ready is 0, so a fresh value reads Ready.
 */
namespace Privonex.toutiaoapi.HttpRequest.Enum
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

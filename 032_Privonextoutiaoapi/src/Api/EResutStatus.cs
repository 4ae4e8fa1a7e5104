/*
 * Result codes; Success is 0, so an unset value reads as Success.
 */
namespace Privonex.toutiaoapi.Api
{
	public enum EResutStatus
	{
		Success,
		SuccessWithFail,
		Fail,
		SystemFail,
		LocalFail,
		WebFail
	}
}

/*
 * Login platform choices; Self is zero and therefore the default value.
 */
namespace Privonex.AccountWarning.Client.Manager
{
	public enum LoginPlatform
	{
		Self,
		Housekeeper
	}
}

/*
 * OAuth outcomes: none is 0, Sucessed is 1, OauthFaild is 2 and ApiFaild is 3.
 */
namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
	public enum LoginapiSogouOauthStatus
	{
		none,
		Sucessed,
		OauthFaild,
		ApiFaild
	}
}

/*
 * Transport security choices, from TLS and SSL together down to none.
 */
using System;

namespace Privonex.toutiaoapi.HttpRequest.Enum
{
	public enum ESecurityProtocolType
	{
		TLS_SSL,
		SSL,
		TLS,
		TLS12,
		NoSecurity
	}
}

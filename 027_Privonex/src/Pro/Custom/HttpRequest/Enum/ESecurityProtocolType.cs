/*
 * Protocol choices that HttpRequestBase maps onto process-wide ServicePointManager TLS/SSL
 * settings.
 */
using System;
using System.Runtime.CompilerServices;
namespace Pro.Custom.HttpRequest.Enum;

public enum ESecurityProtocolType
{
	NoSecurity,
	TLS_SSL,
	TLS,
	SSL,
	TLS12
}

/*
 * Security protocol choices, numbered from zero in declaration order, so TLS_SSL is the default
 * value.
 */
namespace Pro.Custom.HttpRequest.Enum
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

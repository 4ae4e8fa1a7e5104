/*
 * A process-wide switch: GetHttpRequest sends without a proxy when it is off and uses a request's
 * Proxy when it is on.
 */
using System.Runtime.CompilerServices;

namespace Pro.Custom.HttpRequest;

public static class HttpRequestConfig
{
	private static bool isProxyOpen;

	public static bool IsProxyOpen
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return isProxyOpen;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			isProxyOpen = value;
		}
	}
}

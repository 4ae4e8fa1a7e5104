/*
 * Holds the process-wide proxy switch that GetHttpRequest reads for every request it builds.
 */
using System.Runtime.CompilerServices;
using Pro.Custom.HttpRequest.Enum;

namespace Pro.Custom.HttpRequest
{
	public static class HttpRequestConfig
	{
		public static bool IsProxyOpen { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
	}
}

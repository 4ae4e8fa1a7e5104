/*
 * Exposes an Initialize entry point with an empty body, alongside a private static flag.
 */
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Client.Runtime
{
	internal class RuntimeInitializer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		private static bool initialized;
	}
}

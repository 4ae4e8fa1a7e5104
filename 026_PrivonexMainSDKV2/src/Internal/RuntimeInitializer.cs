/*
 * Provides an Initialize entry point and an initialized flag. Every method body is empty, and
 * NoInlining keeps each one a distinct call.
 */
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.Internal
{
	internal class RuntimeInitializer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeInitializer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeInitializer()
		{
		}

		private static bool initialized;
	}
}

/*
 * Holds one string, read from TextLookup once by the static constructor.
 */
using System.Runtime.CompilerServices;

namespace App.Constants
{
	internal class ConfigValues
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static ConfigValues()
		{
			ConfigValues.Value = TextLookup.Get(20962);
		}

		internal static readonly string Value;
	}
}

/*
 * Holds one string value in a private field, read and written through explicit get_ConfigValue and
 * set_ConfigValue methods marked SpecialName, the naming form used for property accessors.
 */
using System.Runtime.CompilerServices;

namespace Configuration
{
	internal class ConfigValueHolder
	{
		[System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal string get_ConfigValue()
		{
			return this.configValue;
		}

		[System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal void set_ConfigValue(string value)
		{
			this.configValue = value;
		}

		private string configValue;
	}
}

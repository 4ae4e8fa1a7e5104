/*
 * Holds one string key with a string value, both starting null and stored without checks.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class StringMapItem
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _key;

		public string key
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _key;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_key = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _value;

		/// <summary>
		/// Unlike the numeric map items, the value itself can be null here, so a missing value and
		/// an empty string are distinct states.
		/// </summary>
		public string value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_value = value;
			}
		}
	}
}

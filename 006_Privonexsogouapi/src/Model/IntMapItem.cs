/*
 * Holds one string key with a 32-bit int value, with no validation.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class IntMapItem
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

		/// <summary>
		/// Non-nullable, so an unset value reads 0; it spans -2147483648 to 2147483647, and larger
		/// numbers fit only in the long of LongMapItem.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _value;

		public int value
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

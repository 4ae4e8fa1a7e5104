/*
 * Holds one string key with a 64-bit long value, with no validation.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class LongMapItem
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
		/// Non-nullable, so an unset value reads 0; it covers numbers beyond int's range, such as
		/// 5000000000.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _value;

		public long value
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

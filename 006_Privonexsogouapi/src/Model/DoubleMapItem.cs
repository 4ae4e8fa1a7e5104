/*
 * Holds one string key with a double value, with no validation on either.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class DoubleMapItem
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
		/// Non-nullable, so an item whose value was never set reads 0.0 and cannot be told apart
		/// from a real zero; the key, by contrast, starts null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _value;

		public double value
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

/*
 * Holds one string key with a single-precision float value, with no validation.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class FloatMapItem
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
		/// A float keeps about seven significant digits, so assigning a double needs an explicit
		/// cast, and e.g. 123456789.0 is stored as 123456792.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float _value;

		public float value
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

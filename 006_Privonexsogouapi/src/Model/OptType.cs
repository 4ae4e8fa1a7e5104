/*
 * Groups optional key/value settings into five separately typed lists, one per value type, so each
 * value keeps its own type instead of being flattened to a string. The properties only store and
 * return list references, and none of the lists is created here, so each reads null until
 * assigned.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class OptType
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<StringMapItem> _optString;

		/// <summary>
		/// Lists permit duplicate keys and nothing here checks for them, so a key can appear twice
		/// in one list or in several lists at once, and any lookup by key has to settle which entry
		/// to use.
		/// </summary>
		public List<StringMapItem> optString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _optString;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_optString = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<IntMapItem> _optInt;

		public List<IntMapItem> optInt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _optInt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_optInt = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<LongMapItem> _optLong;

		public List<LongMapItem> optLong
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _optLong;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_optLong = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<FloatMapItem> _optFloat;

		public List<FloatMapItem> optFloat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _optFloat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_optFloat = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<DoubleMapItem> _optDouble;

		public List<DoubleMapItem> optDouble
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _optDouble;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_optDouble = value;
			}
		}
	}
}

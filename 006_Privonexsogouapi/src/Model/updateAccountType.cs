/*
 * Carries a budget, region numbers and excluded IP strings, using the same types as the matching
 * members of AccountInfoType, as a plain mutable object whose properties just store and return
 * their backing fields.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class updateAccountType
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? _budget;

		/// <summary>
		/// Nullable, so leaving it null is distinct from setting a budget of 0.
		/// </summary>
		public double? budget
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _budget;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_budget = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<int> _regions;

		/// <summary>
		/// Starts null and keeps the caller's list reference when set, so later changes to that
		/// list show through here.
		/// </summary>
		public List<int> regions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _regions;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_regions = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> _excludeIps;

		/// <summary>
		/// Like regions, starts null and holds the caller's list reference rather than a copy.
		/// </summary>
		public List<string> excludeIps
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _excludeIps;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_excludeIps = value;
			}
		}
	}
}

/*
 * Stores a boolean-returning delegate and two flags behind get/set pairs, never invoking the
 * delegate or linking the three values.
 */
using System;
using System.Runtime.CompilerServices;

namespace Gating
{
	internal class ConditionGate
	{
		/// <summary>
		/// Stays null until SetCondition is called.
		/// </summary>
		private Func<bool> condition;
		private bool enabled;
		private bool check;
		/// <summary>
		/// NoInlining keeps each accessor a real call rather than letting the JIT fold it into
		/// callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Func<bool> GetCondition()
		{
			return condition;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetCondition(Func<bool> b)
		{
			condition = b;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool GetEnabled()
		{
			return enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetEnabled(bool b)
		{
			enabled = b;
		}

		internal bool Check{[MethodImpl(MethodImplOptions.NoInlining)]
		get{return check;}[MethodImpl(MethodImplOptions.NoInlining)]
		set{check = value;}
		}
	}
}

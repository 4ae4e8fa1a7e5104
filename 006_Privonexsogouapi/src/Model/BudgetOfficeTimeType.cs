/*
 * Pairs a flag enum value with a DateTime, stored and returned without checks. Both are
 * non-nullable, so an unset entry reads as the enum's zero value and DateTime.MinValue rather than
 * null.
 */
using Privonex.sogouapi.MyEnum;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class BudgetOfficeTimeType
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EBudgetOfficeTimeFlag _flag;

		public EBudgetOfficeTimeFlag flag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_flag = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _time;

		public DateTime time
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _time;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_time = value;
			}
		}
	}
}

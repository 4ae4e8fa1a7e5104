/*
 * Holds one account's settings and figures as a plain mutable object, grouping nullable numbers,
 * lists and nested objects such as budget time entries and a typed option bag. Every property just
 * reads or writes its own private backing field, with no checks, defaults or links between
 * members, so anything never set reads back as null. The backing fields carry DebuggerBrowsable
 * Never so debugger views show only the properties, and every accessor is marked NoInlining, which
 * keeps the JIT from inlining it.
 */
using Privonex.sogouapi.MyEnum;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
	public class AccountInfoType
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long? _accountid;

		/// <summary>
		/// Nullable, so a missing id stays null instead of reading as 0.
		/// </summary>
		public long? accountid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _accountid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_accountid = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? _balance;

		/// <summary>
		/// Stored as double, so sums of money values can pick up binary rounding, e.g. 0.1 + 0.2
		/// gives 0.30000000000000004; null means the value was never set.
		/// </summary>
		public double? balance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_balance = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? _totalCost;

		public double? totalCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _totalCost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_totalCost = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? _totalPay;

		public double? totalPay
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _totalPay;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_totalPay = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? _budget;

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
		private int? _type;

		/// <summary>
		/// A bare nullable int; nothing in this class gives its values a meaning or checks their
		/// range.
		/// </summary>
		public int? type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_type = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<int> _regions;

		/// <summary>
		/// The setter keeps the caller's list reference rather than a copy, so later changes to
		/// that list show through this property; null and an empty list are distinct states here.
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

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> _domains;

		public List<string> domains
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _domains;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_domains = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<BudgetOfficeTimeType> _budgetOfficeTime;

		/// <summary>
		/// Starts null, so callers must assign a list before adding entries, e.g. budgetOfficeTime
		/// = new List&lt;BudgetOfficeTimeType&gt;() and then Add.
		/// </summary>
		public List<BudgetOfficeTimeType> budgetOfficeTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _budgetOfficeTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_budgetOfficeTime = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EAccountLevel? _accountLevel;

		public EAccountLevel? accountLevel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _accountLevel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_accountLevel = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OptType _opt;

		/// <summary>
		/// A nested object that also starts null, so reading opt.optInt on a fresh instance throws
		/// a NullReferenceException until opt is assigned.
		/// </summary>
		public OptType opt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _opt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_opt = value;
			}
		}
	}
}

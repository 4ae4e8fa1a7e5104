/*
 * Holds one set of account limits and feature flags as plain get/set properties, with no
 * validation or change notification. The only logic is the IsNoLimitKeyword threshold test and the
 * constructor's starting value for ApichanelCount. Every other member starts at zero or false
 * until a caller assigns it.
 */
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Client.ExtensionPermission
{
	public class Permission
	{
		private int _accountCount;

		private int _threadCount;

		private int _keywordAdCount;

		private int _apiChannelCount;

		private bool _isDecode;

		private bool _isApi;

		private double _totalCost;

		private double _quota;

		private bool _isSearch;

		private bool _isView;

		private bool _isMemory;

		private bool _isNoRAd;

		/// <summary>
		/// Like every setter in this class, this one stores the value as given with no range check,
		/// so negative or oversized counts are kept unchanged.
		/// </summary>
		public int AccountCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _accountCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_accountCount = value;
			}
		}

		public int ThreadCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _threadCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_threadCount = value;
			}
		}

		public int KeywordAdCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _keywordAdCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_keywordAdCount = value;
			}
		}

		/// <summary>
		/// Compares KeywordAdCount against a fixed threshold of 99999 using greater-than-or-equal:
		/// 99999 or 150000 give true, and 99998 gives false. Any caller that assigns KeywordAdCount
		/// can therefore switch this result without changing any other member.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsNoLimitKeyword()
		{
			if (KeywordAdCount >= 99999)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Unlike the other properties, this one does not start at zero: it reads 6 until something
		/// assigns a new value.
		/// </summary>
		public int ApichanelCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _apiChannelCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_apiChannelCount = value;
			}
		}

		public bool IsDecode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isDecode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isDecode = value;
			}
		}

		public bool IsAPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isApi;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isApi = value;
			}
		}

		public double TotalCost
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

		public double Quota
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _quota;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_quota = value;
			}
		}

		public bool IsSearch
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isSearch;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isSearch = value;
			}
		}

		public bool IsView
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isView;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isView = value;
			}
		}

		public bool IsMemory
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isMemory;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isMemory = value;
			}
		}

		public bool IsNoRAd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isNoRAd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isNoRAd = value;
			}
		}

		/// <summary>
		/// Writes 6 straight to the backing field of ApichanelCount. All other counts start at 0,
		/// TotalCost and Quota at 0.0, and every flag at false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Permission()
		{
			_apiChannelCount = 6;
		}
	}
}

/*
 * Holds one account's login record as a plain serializable object: an account ID, a platform
 * value, a project name string, and one long counter for each of many role keys. Every value
 * except ProName sits in a private field behind a property whose getter returns the field and
 * whose setter overwrites it, with no validation, range check or locking. ProName is a public
 * field, and it is the only member the constructor sets. Callers fill the object and read it back,
 * and no code here relates the counters to one another or computes totals from them.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
	/// <summary>
	/// The attribute lets serializers that honor it store the object's fields, which here are the
	/// private backing fields plus ProName; renaming or removing one of those fields changes the
	/// stored shape, so older serialized data may no longer map onto it.
	/// </summary>
	[System.Serializable]
	public class AccData
	{
		/// <summary>
		/// 账户登录ID
		/// </summary>
		private long _accID;

		public long AccID
		{
			// NoInlining stops the JIT from inlining this accessor, so each read or write of AccID
			// is a real method call; every accessor and the constructor in this class carry the
			// same attribute, and it has no effect on the values stored.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._accID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._accID = value;
			}
		}

		/// <summary>
		/// 获取或设置平台
		/// </summary>
		private Jw.Common.EPlatform _platform;

		/// <summary>
		/// The setter does not check that the value is a named EPlatform member, so an integer cast
		/// to EPlatform is kept as given. A new object holds the enum's zero value.
		/// </summary>
		public Jw.Common.EPlatform Platform
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._platform;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._platform = value;
			}
		}

		/// <summary>
		/// 项目标识
		/// </summary>
		public string ProName;

		/// <summary>
		/// The constructor never sets this, so it starts at 0. The setter replaces the value rather
		/// than adding to it, so P++ compiles to a separate get and set, and two threads
		/// incrementing at once can lose a count.
		/// </summary>
		private long _p;

		/// <summary>
		/// 获取或设置P角色登录数量
		/// </summary>
		public long P
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._p;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._p = value;
			}
		}

		/// <summary>
		/// Being a long, this counter holds up to 9,223,372,036,854,775,807; in an unchecked
		/// context, adding 1 to that value wraps it to the most negative long.
		/// </summary>
		private long _g;

		/// <summary>
		/// 获取或设置G角色登录数量
		/// </summary>
		public long G
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._g;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._g = value;
			}
		}

		private long _k;

		/// <summary>
		/// 获取或设置K角色登录数量
		/// </summary>
		public long K
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._k;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._k = value;
			}
		}

		private long _i;

		/// <summary>
		/// 获取或设置I角色登录数量
		/// </summary>
		public long I
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._i;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._i = value;
			}
		}

		/// <summary>
		/// Each F_ property reads and writes only its own backing field, so writing F_W leaves F_G
		/// and the other counters unchanged.
		/// </summary>
		private long _f_W;

		/// <summary>
		/// 获取或设置F_W角色登录数量
		/// </summary>
		public long F_W
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._f_W;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._f_W = value;
			}
		}

		private long _f_G;

		/// <summary>
		/// 获取或设置F_G角色登录数量
		/// </summary>
		public long F_G
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._f_G;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._f_G = value;
			}
		}

		private long _f_Lin;

		/// <summary>
		/// 获取或设置F_Lin角色登录数量
		/// </summary>
		public long F_Lin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._f_Lin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._f_Lin = value;
			}
		}

		private long _f_Lis;

		/// <summary>
		/// 获取或设置F_Lis角色登录数量
		/// </summary>
		public long F_Lis
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._f_Lis;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._f_Lis = value;
			}
		}

		private long _f_PCSS;

		/// <summary>
		/// 获取或设置F_PCSS角色登录数量
		/// </summary>
		public long F_PCSS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._f_PCSS;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._f_PCSS = value;
			}
		}

		private long _f_MSS;

		/// <summary>
		/// 获取或设置F_MSS角色登录数量
		/// </summary>
		public long F_MSS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._f_MSS;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._f_MSS = value;
			}
		}

		private long _f_SG;

		/// <summary>
		/// 获取或设置F_SG角色登录数量
		/// </summary>
		public long F_SG
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._f_SG;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._f_SG = value;
			}
		}

		/// <summary>
		/// The WL_ counters follow the same pattern as the F_ ones: each starts at 0 and accepts
		/// any long, including negatives, because no setter checks the value.
		/// </summary>
		private long _wl_A;

		/// <summary>
		/// 获取或设置WL_A角色登录数量
		/// </summary>
		public long WL_A
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_A;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_A = value;
			}
		}

		private long _wl_I;

		/// <summary>
		/// 获取或设置WL_I角色登录数量
		/// </summary>
		public long WL_I
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_I;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_I = value;
			}
		}

		private long _wl_P;

		/// <summary>
		/// 获取或设置WL_P角色登录数量
		/// </summary>
		public long WL_P
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_P;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_P = value;
			}
		}

		private long _wl_S;

		/// <summary>
		/// 获取或设置WL_S角色登录数量
		/// </summary>
		public long WL_S
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_S;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_S = value;
			}
		}

		private long _wl_H;

		/// <summary>
		/// 获取或设置WL_H角色登录数量
		/// </summary>
		public long WL_H
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_H;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_H = value;
			}
		}

		private long _wl_SC;

		/// <summary>
		/// 获取或设置WL_SC角色登录数量
		/// </summary>
		public long WL_SC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SC;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SC = value;
			}
		}

		private long _wl_SA;

		/// <summary>
		/// 获取或设置WL_SA角色登录数量
		/// </summary>
		public long WL_SA
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SA;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SA = value;
			}
		}

		private long _wl_SIL;

		/// <summary>
		/// 获取或设置WL_SIL角色登录数量
		/// </summary>
		public long WL_SIL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SIL;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SIL = value;
			}
		}

		/// <summary>
		/// Names such as WL_SG and F_SG differ only by prefix and are backed by separate fields
		/// (_wl_SG and _f_SG), so setting one never changes the other.
		/// </summary>
		private long _wl_SG;

		/// <summary>
		/// 获取或设置WL_SG角色登录数量
		/// </summary>
		public long WL_SG
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SG;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SG = value;
			}
		}

		private long _wl_SAM;

		/// <summary>
		/// 获取或设置WL_SAM角色登录数量
		/// </summary>
		public long WL_SAM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SAM;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SAM = value;
			}
		}

		private long _wl_SB;

		/// <summary>
		/// 获取或设置WL_SB角色登录数量
		/// </summary>
		public long WL_SB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SB;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SB = value;
			}
		}

		private long _wl_SBa;

		/// <summary>
		/// 获取或设置WL_SBa角色登录数量
		/// </summary>
		public long WL_SBa
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SBa;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SBa = value;
			}
		}

		private long _wl_SBo;

		/// <summary>
		/// 获取或设置WL_SBo角色登录数量
		/// </summary>
		public long WL_SBo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SBo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SBo = value;
			}
		}

		private long _wl_SD;

		/// <summary>
		/// 获取或设置WL_SD角色登录数量
		/// </summary>
		public long WL_SD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SD;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SD = value;
			}
		}

		private long _wl_SI;

		/// <summary>
		/// 获取或设置WL_SI角色登录数量
		/// </summary>
		public long WL_SI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SI;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SI = value;
			}
		}

		/// <summary>
		/// WL_SIM, WL_SI and WL_SIL are three independent counters even though their names share a
		/// stem.
		/// </summary>
		private long _wl_SIM;

		/// <summary>
		/// 获取或设置WL_SIM角色登录数量
		/// </summary>
		public long WL_SIM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SIM;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SIM = value;
			}
		}

		/// <summary>
		/// WL_SH is the last counter; adding a new one means adding its own field and property,
		/// since no collection here enumerates the counters.
		/// </summary>
		private long _wl_SH;

		/// <summary>
		/// 获取或设置WL_SH角色登录数量
		/// </summary>
		public long WL_SH
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wl_SH;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wl_SH = value;
			}
		}

		/// <summary>
		/// The constructor sets nothing except ProName, so a new AccData has AccID and every
		/// counter at 0. Any other starting value must be set after construction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccData()
		{
			// ProName starts as an empty string, so a new object never holds null here. Because it
			// is a public field, a caller can still assign null to it later.
			this.ProName = string.Empty;
		}
	}
}

/*
 * Holds the client's preferences as one serializable object that LoginSettingManager converts to
 * JSON, encrypts and stores as a single INI value, then decrypts and parses back. Most settings
 * are private fields behind plain get/set properties with no checks, while IsAutoLogin and
 * IsRememberPWD are public fields.
 */
namespace Privonex.AccountWarning.Client.Windows
{
	using System;
	using Jw.Common;
	
	[Serializable]
	public class AppSetting
	{
		private bool exitValue;
		
		private bool tipsValue;
		
		private bool minimizeValue;
		
		private bool isAutoSystemStart;
		
		private bool isProxyOpen;
		
		/// <summary>
		/// Kept as a plain integer with no range check, so any value read back from storage is
		/// accepted as is.
		/// </summary>
		private int securityProtocolType;
		
		private bool isBidKeepAlive;
		
		private bool isAutoBidding;
		
		private int dailyWord;
		
		private long defaultUid;
		
		public bool IsAutoLogin;
		
		public bool IsRememberPWD;
		
		/// <summary>
		/// These defaults are what callers get whenever stored settings are missing or cannot be
		/// read: auto login, remembering the password, tips and minimize start on. ExitValue,
		/// IsAutoSystemStart, IsProxyOpen, IsBidKeepAlive and IsAutoBidding start false, and the
		/// numeric settings start at zero.
		/// </summary>
		public AppSetting()
		{
			this.IsAutoLogin = true;
			this.IsRememberPWD = true;
			this.TipsValue = true;
			this.MinimizeValue = true;
			this.IsRememberPWD = true;
			this.SecurityProtocolType = 0;
		}
		
		public bool ExitValue
		{
			get
			{
				return this.exitValue;
			}
			set
			{
				this.exitValue = value;
			}
		}
		
		public bool TipsValue
		{
			get
			{
				return this.tipsValue;
			}
			set
			{
				this.tipsValue = value;
			}
		}
		
		public bool MinimizeValue
		{
			get
			{
				return this.minimizeValue;
			}
			set
			{
				this.minimizeValue = value;
			}
		}
		
		public bool IsAutoSystemStart
		{
			get
			{
				return this.isAutoSystemStart;
			}
			set
			{
				this.isAutoSystemStart = value;
			}
		}
		
		public bool IsProxyOpen
		{
			get
			{
				return this.isProxyOpen;
			}
			set
			{
				this.isProxyOpen = value;
			}
		}
		
		public int SecurityProtocolType
		{
			get
			{
				return this.securityProtocolType;
			}
			set
			{
				this.securityProtocolType = value;
			}
		}
		
		public bool IsBidKeepAlive
		{
			get
			{
				return this.isBidKeepAlive;
			}
			set
			{
				this.isBidKeepAlive = value;
			}
		}
		
		public bool IsAutoBidding
		{
			get
			{
				return this.isAutoBidding;
			}
			set
			{
				this.isAutoBidding = value;
			}
		}
		
		public int DailyWord
		{
			get
			{
				return this.dailyWord;
			}
			set
			{
				this.dailyWord = value;
			}
		}
		
		public long DefaultUid
		{
			get
			{
				return this.defaultUid;
			}
			set
			{
				this.defaultUid = value;
			}
		}
		
	}
}

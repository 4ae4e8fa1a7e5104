/*
 * Defines a serializable request envelope for a login API: LoginApiPostHeader carries agent and
 * user credentials, a token, an ad type and a user type string, and LoginApiPostHeaderReq<T> pairs
 * one such header with a body of any type. Nothing here sends the envelope. Every setter stores
 * its value without checks, so null or empty credentials pass through unchanged.
 */
using System;
using System.Text;
using Jw.Common;
using Pro.Custom.HttpRequest;
using System.Security;
using Newtonsoft.Json;
using System.Web;
using System.Security.Cryptography;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
	[Serializable]
	public class LoginApiPostHeader
	{
		private string mr;

		private string ms;

		private string mt;

		private string mu;

		private string mv;

		/// <summary>
		/// Backing field for adType, which is 1 on a new header until a caller sets another value.
		/// </summary>
		private int mw = 1;

		private string mx;

		/// <summary>
		/// constroct
		/// </summary>
		public LoginApiPostHeader()
		{
			// Each new header starts with apiusertype taken from string table entry 14706; callers
			// may overwrite it afterwards.
			apiusertype = ResourceStrings.StringTable.GetString(14706);
		}

        /// <summary>
        /// 代理人帐号
        /// </summary>
        public string agentusername
		{
			get
			{
				return mr;
			}
			set
			{
				mr = value;
			}
		}

		/// <summary>
		/// 代理人密码
		/// </summary>
		public string agentpassword
		{
			get
			{
				return ms;
			}
			set
			{
				ms = value;
			}
		}

		/// <summary>
		/// 授权用户的用户名
		/// </summary>
		public string username
		{
			get
			{
				return mt;
			}
			set
			{
				mt = value;
			}
		}

		/// <summary>
		/// 授权用户的密码
		/// </summary>
		public string password
		{
			get
			{
				return mu;
			}
			set
			{
				mu = value;
			}
		}

		/// <summary>
		/// 授权用户的令牌
		/// </summary>
		public string token
		{
			get
			{
				return mv;
			}
			set
			{
				mv = value;
			}
		}

		/// <summary>
		/// 使用的广告类型 1 PC搜索（默认值）、2 移动搜索
		/// </summary>
		public int adType
		{
			get
			{
				return mw;
			}
			set
			{
				mw = value;
			}
		}

		/// <summary>
		/// DIC_API_USER_TYPE
		/// </summary>
		public string apiusertype
		{
			get
			{
				return mx;
			}
			set
			{
				mx = value;
			}
		}
	}

    /// <summary>
    /// LoginApiPostHeaderReq>T<
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
	public class LoginApiPostHeaderReq<T>
	{
		/// <summary>
		/// Header and body are held separately, so one header object can be placed in several
		/// requests with different bodies.
		/// </summary>
		private LoginApiPostHeader my;

		private T mz;

		/// <summary>
		/// header
		/// </summary>
		public LoginApiPostHeader header
		{
			get
			{
				return my;
			}
			set
			{
				my = value;
			}
		}

		/// <summary>
		/// body
		/// </summary>
		public T body
		{
			get
			{
				return mz;
			}
			set
			{
				mz = value;
			}
		}
	}
}

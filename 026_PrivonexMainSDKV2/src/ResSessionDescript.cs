/*
 * Holds the data a successful login returns: the user id, session id and access token, plus the
 * title, login name and encrypted login password. Each property only reads and writes its own
 * private field, with no checks or conversion.
 */
using System;

namespace Privonex.MainSDK.V2
{
	/// <summary>
	/// 登录成功，返回的SessionID和AccessToken
	/// </summary>
	[Serializable]
	public class ResSessionDescript
	{
		private long userId;
		/// <summary>
		/// 用户ID
		/// </summary>
		public long UserId
		{
			get { return this.userId; }
			set { this.userId = value; }
		}
		private string sessionId;
		/// <summary>
		/// 会话ID
		/// </summary>
		public string SessionID
		{
			get { return this.sessionId; }
			set { this.sessionId = value; }
		}
		private string accessToken;
		/// <summary>
		/// 加密字段
		/// </summary>
		public string Accesstoken
		{
			get { return this.accessToken; }
			set { this.accessToken = value; }
		}
		private string title;
		/// <summary>
		/// 称呼
		/// </summary>
		public string Title
		{
			get { return this.title; }
			set { this.title = value; }
		}
		private string loginName;
		/// <summary>
		/// 登录名
		/// </summary>
		public string LoginName
		{
			get { return this.loginName; }
			set { this.loginName = value; }
		}
		/// <summary>
		/// The summary says this holds the already encrypted password; the setter stores whatever
		/// it is given as is.
		/// </summary>
		private string loginPwd;
		/// <summary>
		/// 登录密码加密后
		/// </summary>
		public string LoginPwd
		{
			get { return this.loginPwd; }
			set { this.loginPwd = value; }
		}
	}
}

/*
 * Carries the settings for one account login request: public fields for the account, relogin flag,
 * role and result callback, plus a session key and silent-login flag reachable only inside the
 * assembly, and a Clone that copies every one of them.
 */
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using System;

namespace Privonex.Loginapi.LoginTencent.Model
{
	public class MLoginTencentAccountReq
	{
		private string sessionKey;

		private bool silentLogin;

		public Func<MLoginTencentAccountRsp, LoginApiResult> LoginedCallback;

		public string AccountName { get; set; }

		public bool CanChangeAdvertiser { get; set; }

		public bool IsRelogin { get; set; }

		public EAccRole AccRole { get; set; }

		public MLoginTencentAccountReq()
		{
			// Advertiser changes are allowed unless the caller turns them off.
			CanChangeAdvertiser = true;
		}

		internal string GetSessionKey()
		{
			return sessionKey;
		}

		internal void SetSessionKey(string value)
		{
			sessionKey = value;
		}

		internal bool GetSilentLogin()
		{
			return silentLogin;
		}

		internal void SetSilentLogin(bool value)
		{
			silentLogin = value;
		}

		internal MLoginTencentAccountReq Clone()
		{
			MLoginTencentAccountReq copy = new MLoginTencentAccountReq
			{
				AccountName = AccountName,
				CanChangeAdvertiser = CanChangeAdvertiser
			};
			copy.SetSessionKey(GetSessionKey());
			copy.SetSilentLogin(GetSilentLogin());
			copy.IsRelogin = IsRelogin;
			// The delegate reference is shared, so the copy and the original invoke the same
			// callback.
			copy.LoginedCallback = LoginedCallback;
			copy.AccRole = AccRole;
			return copy;
		}
	}
}

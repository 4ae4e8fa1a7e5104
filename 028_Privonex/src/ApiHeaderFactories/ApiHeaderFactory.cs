/*
 * Builds the authentication header for one of several platform APIs from a stored ResAccList
 * account. Each Create method returns null for a null account or when building throws, logging the
 * exception. The Velsalix and Tencent headers vary with whether ParId is zero. The Baidu and Sogou
 * headers prefer a logon record found by Aid and fall back to the account's own LName and LPwd.
 */
using System;

namespace ApiHeaderFactories
{
	internal class ApiHeaderFactory
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.shenmaapi.ApiHeader CreateVelsalixHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
		{
			try
			{
				if (account != null)
				{
					// The password argument is the string that IdEncoder.HkgbrNPddV7 returns for
					// Aid, not a password stored on the account.
					string pwd = k793QiJkX2TT8BGgnI.IdEncoder.HkgbrNPddV7(account.Aid);
					// With ParId 0, the last header argument is null. Otherwise it is the
					// account's AName.
					if (account.ParId == 0L)
					{
						return new Privonex.shenmaapi.ApiHeader(new long?(account.Aid), pwd, Privonex.shenmaapi.ApiConfig.DefaultClientTag, (string)null);
					}
					return new Privonex.shenmaapi.ApiHeader(new long?(account.Aid), pwd, Privonex.shenmaapi.ApiConfig.DefaultClientTag, account.AName);
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(140186), ex);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.zenriria.Common.APIAuthHeader CreateQh360Header(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
		{
			// The null check sits outside the try block. Both a null account and a caught
			// exception lead to a null return.
			if (account != null)
			{
				try
				{
					string token = wUJ2C2Zj3sqbAJixRX.TokenEncoder.CDobrHdvNJ8(account.Aid);
					// The token comes from TokenEncoder.CDobrHdvNJ8 applied to Aid. The third
					// header argument is an empty string.
					return new Privonex.zenriria.Common.APIAuthHeader(new long?(account.Aid), token, "");
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(140230), ex);
				}
				return null;
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.baiduapi.ApiHeader CreateBaiduHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
		{
			try
			{
				if (account != null)
				{
					Privonex.MainSDK.V2.MyModels.Acc.ResLogonBaidu resLogonBaidu;
					// The logon record is looked up by Aid through the out parameter. A null
					// result selects the fallback below.
					vWD6CaOGXEAbibPQTD.BaiduLogonStore.HCbbjjyOmLL(account.Aid, out resLogonBaidu);
					if (resLogonBaidu != null)
					{
						// The record's uid, ln and pwd replace the account's Aid, LName and LPwd.
						return new Privonex.baiduapi.ApiHeader(new long?(resLogonBaidu.uid), resLogonBaidu.ln, resLogonBaidu.pwd);
					}
					return new Privonex.baiduapi.ApiHeader(new long?(account.Aid), account.LName, account.LPwd);
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(140278), ex);
			}
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.sogouapi.ApiHeader CreateSogouHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
		{
			try
			{
				if (account != null)
				{
					Privonex.MainSDK.V2.MyModels.Acc.ResLogonSogou resLogonSogou;
					x9laUJSpHJih76KNLS.SogouLogonStore.X8ibrtgh1im(account.Aid, out resLogonSogou);
					if (resLogonSogou != null)
					{
						// Both branches pass ETokenType.密码登录. Only the source of the id, name and
						// password differs.
						return new Privonex.sogouapi.ApiHeader(new long?(resLogonSogou.uid), resLogonSogou.ln, resLogonSogou.pwd, Privonex.sogouapi.ETokenType.密码登录);
					}
					return new Privonex.sogouapi.ApiHeader(new long?(account.Aid), account.LName, account.LPwd, Privonex.sogouapi.ETokenType.密码登录);
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(140320), ex);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.TencentAPI.ApiHeader CreateTencentHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
		{
			try
			{
				if (account != null)
				{
					// The client tag comes from TencentIdEncoder.Sx6bJ8dLP5p applied to Aid.
					string clientTag = RisqlNAq4Cwe7tRWSd.TencentIdEncoder.Sx6bJ8dLP5p(account.Aid);
					// With ParId 0, Aid is passed as the id. For any other ParId, the id is null
					// and the same client tag is used.
					if (account.ParId == 0L)
					{
						return new Privonex.TencentAPI.ApiHeader(new long?(account.Aid), clientTag);
					}
					return new Privonex.TencentAPI.ApiHeader(default(long?), clientTag);
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(140362), ex);
			}
			return null;
		}
	}
}

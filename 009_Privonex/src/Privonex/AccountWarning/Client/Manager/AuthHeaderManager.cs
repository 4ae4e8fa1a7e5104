/*
 * Builds per-platform API authorization header objects from a stored account record. Each method
 * first checks whether the credential it needs is already on the account: the password for the
 * first two methods, the access token for the other two. If it is empty, the method fetches token
 * data by the account's TokenOpenId and writes the values back onto the account, so later calls
 * with the same object skip the fetch. Any exception is logged and null is returned, so callers
 * must handle a null header.
 */
using System;

namespace Privonex.AccountWarning.Client.Manager
{
    public class AuthHeaderManager
    {
        /// <summary>
        /// 产生百度授权头实例
        /// </summary>
        public static Privonex.baiduapi.ApiHeader GetBaiduAuthHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList aAccount)
        {
            try
            {
                // The lookup runs only when no password is stored; a stored password means the
                // agent name and token already on the account are used as they are.
                if (string.IsNullOrEmpty(aAccount.LPwd))
                {
                    Jw.SDK.Ellanix.V4.Result<Jw.SDK.Ellanix.V4.OAuth.Token.TokenData> r = Jw.SDK.Ellanix.V4.OAuth.Token.Get(aAccount.TokenOpenId);
                    if (r.Status == Jw.SDK.Ellanix.V4.ResutStatus.Success)
                    {
                        if (!string.IsNullOrEmpty(r.Data?.Password))
                        {
                            aAccount.LPwd = r.Data.Password;
                        }
                    }
                    
                    // Also reached when the fetch failed and Data is null. An AuthType of 2 with
                    // no agent name is treated like a missing password, and the header is built
                    // with a null third argument and no token.
                    if (string.IsNullOrEmpty(r.Data?.Password)||
                        (r.Data.AuthType == 2 &&String.IsNullOrEmpty(r.Data.AgentName)))
                    {
                        return new Privonex.baiduapi.ApiHeader(aAccount.Aid, aAccount.AName, null);
                    }

                    // Writing the agent name and token onto the account makes them available to
                    // the selection below and to later calls.
                    aAccount.LPwd = r.Data.Password;
                    aAccount.ParName = r.Data.AgentName;
                    aAccount.AToken = r.Data.AccessToken;
                }

                // With an agent name, the header takes it as the name argument and moves the
                // account name to the last argument; e.g. ParName "agentA", AName "shop1" gives
                // (Aid, "agentA", pwd, token, "shop1").
                if (string.IsNullOrEmpty(aAccount.ParName))
                    return new Privonex.baiduapi.ApiHeader(aAccount.Aid, aAccount.AName, aAccount.LPwd, aAccount.AToken, null);
                else
                    return new Privonex.baiduapi.ApiHeader(aAccount.Aid, aAccount.ParName, aAccount.LPwd, aAccount.AToken,
                        aAccount.AName);
            }
            catch (Exception ex)
            {
                // Swallowing the exception means a failed token fetch or constructor call surfaces
                // to the caller only as a null header.
                AppLogging.AppLog.Log.Print.Error("产生百度授权头实例异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 产生搜狗授权头实例
        /// </summary>
        public static Privonex.sogouapi.ApiHeader GetSogouAuthHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList aAccount)
        {
            try
            {
                // Only the password is refreshed here; if the fetch fails or returns none, the
                // header is still built, with an empty password.
                if (string.IsNullOrEmpty(aAccount.LPwd))
                {
                    Jw.SDK.Ellanix.V4.Result<Jw.SDK.Ellanix.V4.OAuth.Token.TokenData> r = Jw.SDK.Ellanix.V4.OAuth.Token.Get(aAccount.TokenOpenId);
                    if (r.Status == Jw.SDK.Ellanix.V4.ResutStatus.Success)
                    {
                        if (!string.IsNullOrEmpty(r.Data?.Password))
                        {
                            aAccount.LPwd = r.Data.Password;
                        }
                    }
                }
                // Unlike the other headers, this one takes a fixed token-type flag rather than an
                // access token.
                return new Privonex.sogouapi.ApiHeader(aAccount.Aid, aAccount.AName, aAccount.LPwd, Privonex.sogouapi.ETokenType.Token_SG_Client);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("产生搜狗授权头实例异常", ex);
                return null;
            }
        }


        /// <summary>
        /// 产生点睛授权头实例
        /// </summary>
        public static Privonex.zenriria.Common.APIAuthHeader GetDianjingAuthHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList aAccount)
        {
            try
            {
                // These two platforms rely on the access token alone, so it is the only value
                // checked and refreshed.
                if (string.IsNullOrEmpty(aAccount.AToken))
                {
                    Jw.SDK.Ellanix.V4.Result<Jw.SDK.Ellanix.V4.OAuth.Token.TokenData> r = Jw.SDK.Ellanix.V4.OAuth.Token.Get(aAccount.TokenOpenId);
                    if (r.Status == Jw.SDK.Ellanix.V4.ResutStatus.Success)
                    {
                        if (!string.IsNullOrEmpty(r.Data?.AccessToken))
                        {
                            aAccount.AToken = r.Data.AccessToken;
                        }
                    }
                }
                // The header is built even when no token could be fetched.
                return new Privonex.zenriria.Common.APIAuthHeader(aAccount.Aid, aAccount.AToken, "");
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("产生搜狗授权头实例异常", ex);
                return null;
            }
        }
        /// <summary>
        /// 产生头条授权头实例
        /// </summary>
        public static Privonex.toutiaoapi.ApiHeader GetToutiaoAuthHeader(Privonex.MainSDK.V2.MyModels.User.ResAccList aAccount)
        {
            try
            {
                if (string.IsNullOrEmpty(aAccount.AToken))
                {
                    Jw.SDK.Ellanix.V4.Result<Jw.SDK.Ellanix.V4.OAuth.Token.TokenData> r = Jw.SDK.Ellanix.V4.OAuth.Token.Get(aAccount.TokenOpenId);
                    if (r.Status == Jw.SDK.Ellanix.V4.ResutStatus.Success)
                    {
                        if (!string.IsNullOrEmpty(r.Data?.AccessToken))
                        {
                            aAccount.AToken = r.Data.AccessToken;
                        }
                    }
                }
                // As above, this header may carry an empty token if the lookup found none.
                return new Privonex.toutiaoapi.ApiHeader(aAccount.Aid, aAccount.AToken);
            }
            catch (Exception ex)
            {
                AppLogging.AppLog.Log.Print.Error("产生搜狗授权头实例异常", ex);
                return null;
            }
        }
    }
}

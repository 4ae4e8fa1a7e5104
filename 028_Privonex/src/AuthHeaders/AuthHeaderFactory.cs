/*
 * Builds the authentication header object each ad platform SDK expects, from one account record
 * (ResAccList). Each of the five static methods stands alone and follows the same shape: return
 * null for a null account, otherwise get credentials and construct the header, and turn any
 * exception into a logged error plus a null result. Credentials come from one of two places. The
 * Velsalix, QH360 and Tencent headers use a token looked up by the account's Aid. The Baidu and
 * Sogou headers use a stored logon record, falling back to the login name and password held on the
 * account itself.
 */
namespace AuthHeaders
{
    using System;

    using Prilarix.SDK;

    using Privonex.MainSDK.V2.MyModels.Acc;
    using Privonex.MainSDK.V2.MyModels.User;

    /// <summary>
    /// Acc 헤더 메니져
    /// </summary>
    internal class AuthHeaderFactory
    {
        /// <summary>
        /// Velsalix Header 생성
        /// </summary>
        /// <param name="acc">계정</param>
        /// <returns>헤더</returns>
        internal static Prilarix.SDK.Velsalix.AuthHeader CreateVelsalixAuthHeader(ResAccList acc)
        {
            // Failures in token lookup or construction are logged and returned as null, so a null
            // result can mean either no account or an error.
            try
            {
                if (acc != null)
                {
                    // The token is fetched once before the branch, so both header shapes carry the
                    // same token.
                    string pwd = TokenProvider.GetToken(acc.Aid);

                    // A ParId of 0 gives a header with AccountId, Token and ClientTarget only. Any
                    // other ParId, for example 5, also sets Target to the account's AName.
                    if (acc.ParId == 0)
                    {
                        return new Prilarix.SDK.Velsalix.AuthHeader() { AccountId = acc.Aid, Token = pwd, ClientTarget = Prilarix.SDK.Velsalix.Config.DefaultClient.ClientTag };
                    }
                    else
                    {
                        return new Prilarix.SDK.Velsalix.AuthHeader() { AccountId = acc.Aid, Token = pwd, ClientTarget = Prilarix.SDK.Velsalix.Config.DefaultClient.ClientTag, Target = acc.AName };
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                // The log tag string, not the method name, is what appears in the log when this
                // method fails.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountAuthHeaderManager.GetSbAuthHeader", e);
                return null;
            }
        }

        /// <summary>
        /// 360 Header 생성
        /// </summary>
        /// <param name="acc">계정</param>
        /// <returns>헤더</returns>
        internal static Prilarix.SDK.QH360.AuthHeader CreateQh360AuthHeader(ResAccList acc)
        {
            try
            {
                if (acc != null)
                {
                    // Unlike the Velsalix and Tencent headers, this header does not depend on
                    // ParId; it always carries the account id and the token.
                    string pwd = Qh360TokenProvider.GetToken(acc.Aid);

                    return new Prilarix.SDK.QH360.AuthHeader() { accountId = acc.Aid, accessToken = pwd };
                }

                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountAuthHeaderManager.Get360AuthHeader", e);
                return null;
            }
        }

        /// <summary>
        /// 바이두 Header 생성
        /// </summary>
        /// <param name="acc">계정</param>
        /// <returns>헤더</returns>
        internal static Prilarix.SDK.Baidu.AuthHeader CreateBaiduAuthHeader(ResAccList acc)
        {
            try
            {
                if (acc != null)
                {
                    ResLogonBaidu accLogin;
                    // GetLogonData fills accLogin through the out parameter. A null result selects
                    // the fallback branch below.
                    BaiduLogonLookup.GetLogonData(acc.Aid, out accLogin);

                    if (accLogin != null)
                    {
                        // The Token comes from the shared BaiduTokenManager.BaiduToken in both
                        // branches; only the source of the username and password changes.
                        return new Prilarix.SDK.Baidu.AuthHeader() { Token = BaiduTokenManager.BaiduToken, Username = accLogin.ln, Password = accLogin.pwd };
                    }
                    else
                    {
                        // With no stored logon record, the account's own LName and LPwd are used
                        // as the credentials.
                        return new Prilarix.SDK.Baidu.AuthHeader() { Token = BaiduTokenManager.BaiduToken, Username = acc.LName, Password = acc.LPwd };
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountAuthHeaderManager.GetBdAuthHeader", e);
                return null;
            }
        }

        /// <summary>
        /// 소거 Header 생성
        /// </summary>
        /// <param name="acc">계정</param>
        /// <returns>헤더</returns>
        internal static Prilarix.SDK.Sogou.AuthHeader CreateSogouAuthHeader(ResAccList acc)
        {
            try
            {
                if (acc != null)
                {
                    ResLogonSogou accLogin;
                    // This is the same lookup-then-fallback pattern as the Baidu header, using the
                    // Sogou logon store.
                    SogouLogonLookup.GetLogonData(acc.Aid, out accLogin);

                    if (accLogin != null)
                    {
                        // The stored record supplies uid as the first constructor argument, while
                        // the fallback passes acc.Aid in that position. Both branches use
                        // ETokenType.WorkReport.
                        return new Prilarix.SDK.Sogou.AuthHeader(accLogin.uid, accLogin.ln, accLogin.pwd, Prilarix.SDK.Sogou.ETokenType.WorkReport);
                    }
                    else
                    {
                        return new Prilarix.SDK.Sogou.AuthHeader(acc.Aid, acc.LName, acc.LPwd, Prilarix.SDK.Sogou.ETokenType.WorkReport);
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountAuthHeaderManager.GetSgAuthHeader", e);
                return null;
            }
        }

        /// <summary>
        /// 텐센트 Header 생성
        /// </summary>
        /// <param name="acc">계정</param>
        /// <returns>헤더</returns>
        internal static Prilarix.SDK.Tencent.AuthHeader CreateTencentAuthHeader(ResAccList acc)
        {
            try
            {
                if (acc != null)
                {
                    string pwd = TencentTokenProvider.GetToken(acc.Aid);

                    // With a ParId of 0 the constructor takes both the account id and the token;
                    // otherwise it takes only the token.
                    if (acc.ParId == 0)
                    {
                        return new Prilarix.SDK.Tencent.AuthHeader(acc.Aid, pwd);
                    }
                    else
                    {
                        return new Prilarix.SDK.Tencent.AuthHeader(pwd);
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountAuthHeaderManager.GetTxAuthHeader", e);
                return null;
            }
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Jw.Common;
using Jw.Login.V3;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.BLL.NetApi;
using AccountGuards;
using Jw.SDK.Baidu;
using Privonex.Platform.Client.Manager;

namespace Login.BaiduSession
{
    class BaiduLoginCache
    {
        static ConcurrentDictionary<decimal, ResLogonBaidu> _userLoginData = new ConcurrentDictionary<decimal, ResLogonBaidu>();
        static ConcurrentDictionary<decimal, bool> _accountNeedLogin = new ConcurrentDictionary<decimal, bool>();
        static ConcurrentDictionary<long, object> _accountLocks = new ConcurrentDictionary<long, object>();
        static object _accountHashCodeLock = MyGuid.NewGuid();
        /// <summary>
        /// Failure codes that mark an account as permanently unusable (closed, suspended or
        /// frozen). Any other code in the first failure is treated as a still-valid login.
        /// </summary>
        static List<long> disableForeverCode = new List<long>()
        {
            801,
            802,
            8201,
            8202,
            8206,
            8401,
            8402,
            8403,
            8408,
            8410,
            8412,
            84271,
            841210,
            894061,
            89405,
            8414,
            8423,
            84260,
            84261,
            84262,
            84263,
            89406,
            89407,
        };

        /// <summary>
        /// 获取缓存的登录信息
        /// </summary>
        internal static bool? TryGetCachedLogon(long aid, out ResLogonBaidu data)
        {
            data = null;
            try
            {
                decimal hashAid = GetHashAid(aid);
                if (_userLoginData.TryGetValue(hashAid, out data))
                {
                    if (data == null)
                    {
                        return false;
                    }
                    return true;
                }

                return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80648), ex);
                return false;
            }
        }


        /// <summary>
        /// 获取缓存的登录信息
        /// </summary>
        internal static bool? GetCachedLogonState(long aid)
        {
            ResLogonBaidu data;
            return TryGetCachedLogon(aid, out data);
        }

        /// <summary>
        /// 设置缓存的账户登录信息
        /// </summary>
        internal static void StoreLogon(long aid, ResLogonBaidu data)
        {
            try
            {
                decimal hashAid = GetHashAid(aid);
                _userLoginData[hashAid] = data;

                // A null value clears the cached login and also reports the account as logged out.
                if (data != null)
                {
                    AccountStateSync.SetLoginStatusByForce(EPlatform.Baidu, aid, true);
                }
                else
                {
                    AccountStateSync.SetLoginStatusByForce(EPlatform.Baidu, aid, false);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80680), ex);
            }
        }



        /// <summary>
        /// An account with no recorded state is allowed to log in. On error it is treated as
        /// disabled.
        /// </summary>
        static bool _GetCachedNeedLogin(ResAccList resAccList)
        {
            try
            {
                decimal hashAid = GetHashAid(resAccList.Aid);
                bool value;
                if (_accountNeedLogin.TryGetValue(hashAid, out value))
                {
                    return value;
                }
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80712), ex);
                return false;
            }
        }

        internal static void SetAccountEnabled(ResAccList resAccList, bool needLogin)
        {
            try
            {
                decimal hashAid = GetHashAid(resAccList.Aid);
                _accountNeedLogin[hashAid] = needLogin;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80748), ex);
            }
        }

        /// <summary>
        /// Lock objects are keyed by the raw aid rather than the per-user hash, so the same account
        /// is serialized across users. Entries are never removed.
        /// </summary>
        static object _GetAccountLock(ResAccList resAccList)
        {
            try
            {
                object accountLock = MyGuid.NewGuid();
                // The check and the insert run under one global lock, so two threads asking for a
                // new aid get the same object.
                lock (_accountHashCodeLock)
                {

                    if (_accountLocks.ContainsKey(resAccList.Aid))
                    {
                        accountLock = _accountLocks[resAccList.Aid];
                    }
                    else
                    {
                        accountLock = MyGuid.NewGuid();
                        _accountLocks[resAccList.Aid] = accountLock;
                    }
                }
                return accountLock;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80784), ex);
                // On failure a fresh object is returned, so that caller does not block any other
                // caller.
                return MyGuid.NewGuid();
            }
        }

        /// <summary>
        /// 尝试登录，返回登录状态
        /// </summary>
        internal static ELoginStatus AuthenticateAccount(ResAccList resAccList)
        {
            try
            {
                if (resAccList == null || resAccList.Plat != EPlatform.Baidu)
                {
                    return ELoginStatus.IsTimeout;
                }


                //处理一个账户只能有一个登录
                lock (_GetAccountLock(resAccList))
                {
                    ResLogonBaidu logonResult;//缓存的登录
                    bool? cachedLogin = TryGetCachedLogon(resAccList.Aid, out logonResult);
                    if (cachedLogin == true)
                    {
                        resAccList.LName = logonResult.ln;
                        resAccList.LPwd = logonResult.pwd;
                        ELoginStatus cachedTokenValid = CheckCachedTokenIsValid(resAccList);
                        // An IsTimeout from the check is not returned here. It falls through to a
                        // full login from the server.
                        if (cachedTokenValid == ELoginStatus.IsEffective)
                        {
                            return ELoginStatus.IsEffective;
                        }
                    }

                    // An account already marked disabled is not sent to the server again. Its
                    // stale cached data is cleared instead.
                    if (!_GetCachedNeedLogin(resAccList))
                    {

                        StoreLogon(resAccList.Aid, null);//清空之前的登录成功数据
                        return ELoginStatus.IsInvalid;
                    }

                    ResLogonBaidu res_logonBaiduResult = null;
                    ELoginStatus loginResult = Login_LoginServiceV3(resAccList, out res_logonBaiduResult);
                    // A failed login clears the cache and disables the account, so later calls
                    // return IsInvalid without contacting the server.
                    if (loginResult != ELoginStatus.IsEffective)
                    {
                        StoreLogon(resAccList.Aid, null);//清空之前的登录成功数据
                        SetAccountEnabled(resAccList, false);
                        return ELoginStatus.IsInvalid;
                    }
                    // The enabled flag is set before the data is stored. StoreLogon also updates
                    // the dispatcher's login status.
                    SetAccountEnabled(resAccList, true);
                    StoreLogon(resAccList.Aid, res_logonBaiduResult);//设置成功数据
                    return ELoginStatus.IsEffective;



                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80812), ex);
                return ELoginStatus.IsInvalid;
            }
        }

        static ELoginStatus Login_LoginServiceV3(ResAccList resAccList, out ResLogonBaidu logonBaiduResponses)
        {
            logonBaiduResponses = null;

            try
            {
                string message1;
                //尝试从服务端获取登录信息（尝试一次）
                if (!AccNetApi.GetLogonBaidu(resAccList.Aid, out logonBaiduResponses, out message1))
                {
                    return ELoginStatus.IsInvalid;
                }

                // When the server returns no response object, the existing LName and LPwd on
                // resAccList are checked instead.
                if(logonBaiduResponses!=null)
                {
                    resAccList.LName = logonBaiduResponses.ln;
                    resAccList.LPwd = logonBaiduResponses.pwd;
                }
                
                // Only IsInvalid is rejected, so IsTimeout from a check that could not reach the
                // service still counts as a successful login.
                if (CheckCachedTokenIsValid(resAccList) == ELoginStatus.IsInvalid)
                {
                    return ELoginStatus.IsInvalid;
                }

                return ELoginStatus.IsEffective;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80848), ex);
            }


            return ELoginStatus.IsInvalid;
        }

        /// <summary>
        /// 验证远程Token是否有效
        /// </summary>
        static ELoginStatus CheckCachedTokenIsValid(ResAccList resAccList)
        {
            try
            {
                AuthHeader authHeader = new AuthHeader();
                authHeader.Username = resAccList.LName;
                authHeader.Password = resAccList.LPwd;
                authHeader.Token = resAccList.AToken;
                Result<Jw.SDK.Baidu.Api.AccountService.AccountInfoType> result = new Jw.SDK.Baidu.Api.AccountService().getAccountInfo(authHeader);
                if (result.status == ResultStatus.SUCCESS)
                {
                    return ELoginStatus.IsEffective;
                }

                // Only the first failure is inspected. For example, a first failure with code 8201
                // gives IsInvalid, while a code outside the list gives IsEffective.
                if (result.header != null && result.header.failures != null && result.header.failures.Length > 0)
                {
                    var failer = result.header.failures[0];
                    if (disableForeverCode.Contains(failer.code))
                    {
                        return ELoginStatus.IsInvalid;
                    }
                    return ELoginStatus.IsEffective;
                }

                // Non-success with no failure details is treated as a transient problem, not as
                // invalid credentials.
                return ELoginStatus.IsTimeout;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80890), ex);
                return ELoginStatus.IsTimeout;
            }
        }

        /// <summary>
        /// Builds the cache key from the current user's Uid and the account id, so each user keeps
        /// separate entries for the same account. With no current user, or when the conversion
        /// throws, every aid maps to the same key -1.
        /// </summary>
        static decimal GetHashAid(long aid)
        {
            try
            {
                if (RuntimeManager.CurrrentUser == null)
                {
                    return -1;
                }

                return
                    Convert.ToDecimal(
                    string.Format(StringDecryptor.Decrypt(3856), RuntimeManager.CurrrentUser.Uid, aid));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringDecryptor.Decrypt(80912), ex);
                return decimal.MinusOne;
            }
        }
    }

}

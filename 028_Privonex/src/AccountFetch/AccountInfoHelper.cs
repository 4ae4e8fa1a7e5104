/*
 * Fetches an advertising account's figures from one of four platform services and copies them onto
 * a display model. TryGetAccountInfo dispatches on the account's Plat to one of four platform
 * fetchers. Each fetcher checks the platform, calls AccountAuthorizer.chceckAccount, builds an
 * authenticated AccountService and returns the response body when the status is Success. The
 * result travels as a plain object whose runtime type depends on the platform. ApplyAccountInfo
 * switches on the model's Platform to cast it back to that same type before it sets balance,
 * budget, their display strings and status. Every method catches its own exceptions and logs them
 * instead of throwing.
 */
namespace AccountFetch
{
    using Privonex.baiduapi;
    using Privonex.baiduapi.Model;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Client;
    using Privonex.Platform.Client.Manager;
    using Privonex.Platform.Domain.Enums;
    using Privonex.Platform.Domain.Models.Controls;
    using Privonex.zenriria;
    using Privonex.zenriria.Api;
    using Privonex.zenriria.Model;
    using Privonex.shenmaapi;
    using Privonex.shenmaapi.Api;
    using Privonex.shenmaapi.Model;
    using Privonex.sogouapi;
    using Privonex.sogouapi.Api;
    using Pro.Common;
    using System;
using Jw.Common;
    using AccountInfoType = Privonex.baiduapi.Model.AccountInfoType;
    using EUserStatus_Baidu = Privonex.Platform.Domain.Enums.UserStatus.EUserStatus_Baidu;
    using EUserStatus_Dianjing = Privonex.Platform.Domain.Enums.UserStatus.EUserStatus_Dianjing;
    using EUserStatus_Velsalix = Privonex.Platform.Domain.Enums.UserStatus.EUserStatus_Velsalix;

    /// <summary>
    /// Static helpers with no fields of their own; each call only touches the objects passed in.
    /// </summary>
    internal class AccountInfoHelper
    {
        /// <summary>
        /// 设置账户信息
        /// </summary>
        internal static void ApplyAccountInfo(MAccBase b, object c)
        {
            try
            {
                var p = b.Platform;
                switch (p)
                {
                    case EPlatform.Baidu:
                        var p0 = c as AccountInfoType;
                        if (p0 == null)
                        {
                            return;
                        }
                        // Balance is reset before summing so a value from an earlier call does not
                        // carry over. The three nullable parts are added, so balance 100,
                        // pcBalance 50 and no mobileBalance give 150.
                        b.Balance = 0;
                        if (p0.balance.HasValue)
                        {
                            b.Balance += p0.balance.Value;
                        }
                        if (p0.pcBalance.HasValue)
                        {
                            b.Balance += p0.pcBalance.Value;
                        }
                        if (p0.mobileBalance.HasValue)
                        {
                            b.Balance += p0.mobileBalance.Value;
                        }
                        b.VBalance = b.Balance.ToString(Resource1.账户信息_显示账户_金额);
                        // Unlike Balance, Budget is not reset: when the response has no budget,
                        // the previous value on b stays and decides the display text below.
                        if (p0.budget.HasValue)
                        {
                            b.Budget = p0.budget.Value;
                        }
                        if (b.Budget == 0)
                        {
                            b.VBudget = Resource1.账户信息_显示账户_金额_不限制;
                        }
                        else
                        {
                            b.VBudget = b.Budget.ToString(Resource1.账户信息_显示账户_金额);
                        }
                        // userStat.Value throws when userStat is null; the catch below logs it,
                        // and the balance and budget fields already written stay. Only 有效 clears
                        // StatusError.
                        var p1 = (EUserStatus_Baidu)p0.userStat.Value;
                        b.Status = p1.GetAttachBinderData();
                        if (p1 == EUserStatus_Baidu.有效)
                        {
                            b.StatusError = false;
                        }
                        else
                        {
                            b.StatusError = true;
                        }
                        break;
                    case EPlatform.Dianjing:
                        {
                            var p2 = c as accountGetInfoRsp;
                            if (p2 == null)
                            {
                                return;
                            }
                            // Balance and budget are assigned straight from the response, with no
                            // HasValue test as in the other cases.
                            b.Balance = p2.balance;
                            b.VBalance = b.Balance.ToString(Resource1.账户信息_显示账户_金额);
                            b.Budget = p2.budget;
                            if (b.Budget == 0)
                            {
                                b.VBudget = Resource1.账户信息_显示账户_金额_不限制;
                            }
                            else
                            {
                                b.VBudget = b.Budget.ToString(Resource1.账户信息_显示账户_金额);
                            }
                            // The numeric status is cast to the Dianjing enum, and only 有效 counts
                            // as a normal status.
                            var p3 = (EUserStatus_Dianjing)p2.status;
                            b.Status = p3.GetAttachBinderData();
                            if (p3 == EUserStatus_Dianjing.有效)
                            {
                                b.StatusError = false;
                            }
                            else
                            {
                                b.StatusError = true;
                            }
                            break;
                        }
                    case EPlatform.Sogou:
                        {
                            var p4 = c as Privonex.sogouapi.Model.AccountInfoType;
                            if (p4 == null)
                            {
                                return;
                            }
                            // A missing balance leaves b.Balance at its previous value, which is
                            // then formatted the same way as a fetched one.
                            if (p4.balance.HasValue)
                            {
                                b.Balance = p4.balance.Value;
                            }
                            b.VBalance = b.Balance.ToString(Resource1.账户信息_显示账户_金额);
                            if (p4.budget.HasValue)
                            {
                                b.Budget = p4.budget.Value;
                            }
                            if (b.Budget == 0)
                            {
                                b.VBudget = Resource1.账户信息_显示账户_金额_不限制;
                            }
                            else
                            {
                                b.VBudget = b.Budget.ToString(Resource1.账户信息_显示账户_金额);
                            }
                            // Sogou status is not read from the response, so any Sogou account
                            // that reaches this point is shown as valid with no error.
                            b.Status = Resource1.账户信息_有效;
                            b.StatusError = false;
                            break;
                        }
                    case EPlatform.Velsalix:
                        {
                            var p5 = c as accountInfo;
                            if (p5 == null)
                            {
                                return;
                            }
                            // All three values come through accountInfoType. A null
                            // accountInfoType, or a missing balance, budget or userStat, throws
                            // and is logged by the catch, possibly after earlier fields were
                            // already set.
                            b.Balance = p5.accountInfoType.balance.Value;
                            b.VBalance = b.Balance.ToString(Resource1.账户信息_显示账户_金额);
                            b.Budget = p5.accountInfoType.budget.Value;
                            if (b.Budget == 0)
                            {
                                b.VBudget = Resource1.账户信息_显示账户_金额_不限制;
                            }
                            else
                            {
                                b.VBudget = b.Budget.ToString(Resource1.账户信息_显示账户_金额);
                            }
                            var p6 = (EUserStatus_Velsalix)p5.accountInfoType.userStat.Value;
                            b.Status = p6.GetAttachBinderData();
                            // For Velsalix, only 标准选择许可 counts as a valid status. Any other status
                            // is flagged as an error.
                            if (p6 == EUserStatus_Velsalix.标准选择许可)
                            {
                                b.StatusError = false;
                            }
                            else
                            {
                                b.StatusError = true;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so callers get no signal that b may have
                // been only partly updated.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_设置账户信息到线程, ex);
            }
        }
        /// <summary>
        /// 获取账户信息
        /// </summary>
        internal static bool TryGetAccountInfo(ResAccList b, out object c)
        {
            // c is cleared first, so every false path, including the catch, leaves it null.
            c = null;
            try
            {
                var p = b.Plat;
                switch (p)
                {
                    // Each case stores its platform-specific result in c as object.
                    // ApplyAccountInfo casts it back by b.Platform, so the types used here and
                    // there must stay paired.
                    case EPlatform.Baidu:
                        AccountInfoType p0;
                        if (TryGetBaiduAccountInfo(b, out p0) == false)
                        {
                            return false;
                        }
                        c = p0;
                        return true;
                    case EPlatform.Dianjing:
                        accountGetInfoRsp p1;
                        if (TryGetQh360AccountInfo(b, out p1) == false)
                        {
                            return false;
                        }
                        c = p1;
                        return true;
                    case EPlatform.Sogou:
                        Privonex.sogouapi.Model.AccountInfoType p2;
                        if (TryGetSogouAccountInfo(b, out p2) == false)
                        {
                            return false;
                        }
                        c = p2;
                        return true;
                    case EPlatform.Velsalix:
                        accountInfo p3;
                        if (TryGetVelsalixAccountInfo(b, out p3) == false)
                        {
                            return false;
                        }
                        c = p3;
                        return true;
                    // Platforms without a fetcher report failure.
                    default:
                        return false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息, ex);
                return false;
            }
        }
        /// <summary>
        /// Dianjing fetcher. It rejects a null list or a list for another platform, logging only
        /// when Debug_Log is on. It stops when chceckAccount returns false, then calls getInfo with
        /// a 360 auth header and returns the body only on Success.
        /// </summary>
        internal static bool TryGetQh360AccountInfo(ResAccList b, out accountGetInfoRsp c)
        {
            c = null;
            try
            {
                if (b == null || b.Plat != EPlatform.Dianjing)
                {
                    if (RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_第三方账户错误);
                    }
                    return false;
                }
                if (AccountValidator.AccountAuthorizer.chceckAccount(b) == false)
                {
                    return false;
                }
                var v = new Privonex.zenriria.Api.AccountService(Authentication.AuthHeaderFactory.CreateQh360Header(b))
                .getInfo(false, true);
                if (v.status == Privonex.zenriria.Common.ResultStatus.Success)
                {
                    c = v.body;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_点睛, ex);
                return false;
            }
        }
        /// <summary>
        /// Same steps as TryGetQh360AccountInfo, using the Velsalix header and getAccountInfo; only
        /// a Success status yields the body.
        /// </summary>
        internal static bool TryGetVelsalixAccountInfo(ResAccList b, out accountInfo c)
        {
            c = null;
            try
            {
                if (b == null || b.Plat != EPlatform.Velsalix)
                {
                    if (RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_第三方账户错误);
                    }
                    return false;
                }
                if (AccountValidator.AccountAuthorizer.chceckAccount(b) == false)
                {
                    return false;
                }
                var v = new Privonex.shenmaapi.Api.AccountService(Authentication.AuthHeaderFactory.CreateVelsalixHeader(b))
                .getAccountInfo(true);
                if (v.status == Privonex.shenmaapi.ResultStatus.Success)
                {
                    c = v.body;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_神马, ex);
                return false;
            }
        }
        /// <summary>
        /// Same steps as the other fetchers, using the Baidu header; the response carries a list of
        /// account entries instead of a single body.
        /// </summary>
        internal static bool TryGetBaiduAccountInfo(ResAccList b, out AccountInfoType c)
        {
            c = null;
            try
            {
                if (b == null || b.Plat != EPlatform.Baidu)
                {
                    if (RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_第三方账户错误);
                    }
                    return false;
                }
                if (AccountValidator.AccountAuthorizer.chceckAccount(b) == false)
                {
                    return false;
                }
                var v = new Privonex.baiduapi.AccountService(Authentication.AuthHeaderFactory.CreateBaiduHeader(b))
                .getAccountInfo(true, new EAccountField[0]);
                if (v.status == Privonex.baiduapi.ResultStatus.Success)
                {
                    // A Success response with a missing or empty data list still returns true
                    // while c stays null, and ApplyAccountInfo then skips it. When there are
                    // several entries, only the first is used.
                    if (v.body != null && v.body.data != null && v.body.data.Count > 0)
                    {
                        c = v.body.data[0];
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_百度, ex);
                return false;
            }
        }
        /// <summary>
        /// Same steps as the other fetchers, for Sogou accounts.
        /// </summary>
        internal static bool TryGetSogouAccountInfo(ResAccList b, out Privonex.sogouapi.Model.AccountInfoType c)
        {
            c = null;
            try
            {
                if (b == null || b.Plat != EPlatform.Sogou)
                {
                    if (RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_第三方账户错误);
                    }
                    return false;
                }
                if (AccountValidator.AccountAuthorizer.chceckAccount(b) == false)
                {
                    return false;
                }
                // The Sogou header is built straight from the account's Aid, LName and LPwd
                // instead of through AuthHeaderFactory.
                var v = new Privonex.sogouapi.Api.AccountService(new Privonex.sogouapi.ApiHeader(b.Aid, b.LName, b.LPwd))
                .getAccountInfo(true);
                if (v.status == Privonex.sogouapi.MyEnum.ResultStatus.Success)
                {
                    // A Success response with no body returns true with c still null.
                    if (v.body != null)
                    {
                        c = v.body;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息_搜狗, ex);
                return false;
            }
        }
    }
}

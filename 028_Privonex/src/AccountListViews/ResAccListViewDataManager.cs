/*
 * Keeps a process-wide, thread-safe cache of account view items keyed by account id plus platform,
 * and keeps it in step with login-state pushes, pin, note and company edits, and account details
 * fetched from several ad platforms. Edit methods first update the matching cached items, then,
 * where relevant, forward the change to ResAccListCacheDataManager, then raise a private event
 * that UI code joins through the Add and Remove method pairs. Validation runs in two stages behind
 * loading windows. ValidateAllAccountsCallback tries each account's login and, for Dianjing and
 * Velsalix, checks that the parent account still lists it, then shows the failures. RunRefreshData
 * feeds chosen accounts to RefreshAccountsCallback, which deletes those no open page uses and
 * reports the rest as in use. All cache access goes through CreateKey, so keys built from raw ids
 * and from MAccBase objects match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Collections.Concurrent;
using Jw.Common;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows;
using Privonex.Platform.Domain.CacheModel;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Controls;
using Prilarix.Control;
using Prilarix.Login.V3;
using Prilarix.SDK.Ellanix;
using Prilarix.SDK.Ellanix.Account;
using Prilarix.SDK.Ellanix.AccService;
using Prilarix.SDK.Ellanix.Mobj;
using Prilarix.SDK.Ellanix.MobjService;
using Prilarix.SDK.Ellanix.User;
using Prilarix.SDK.Ellanix.UserService;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Models.Window;
using Prilarix.SDK.Toutiao.Account;
using Prilarix.SDK.Toutiao.Api;
using Prilarix.SDK.Toutiao.Organization;
using Privonex.Platform.Client.DC.Track;
using Prilarix.SDK.v3;
using Prilarix.SDK.Toutiao;
using Prilarix.SDKV3.WeiBo.Request.FinanceMng;
using Prilarix.SDKV3.WeiBo.Response.Base;
using Prilarix.SDK.Tencent;
using Prilarix.SDK.Tencent.Config;
using Prilarix.SDK.QH360;
using Prilarix.SDK.Baidu;
using Prilarix.SDK.Velsalix;
using Prilarix.SDK.SLanmenia;
using Prilarix.SDK.Sogou;
using Prilarix.SDK.Sogou.Request;
using Privonex.Platform.Client.Modules.Acc.Handle;
using Prilarix.Data;
using Privonex.Platform.Domain.Utils;
using LoginBootstrap;
using LogWriter = o190LIp1abCZvgpIIjc.uR0a7gp2ZK9FFhsNcrK.LogWriter;

namespace AccountListViews
{
    /// <summary>
    /// Static holder for the cached account view items. The static constructor subscribes to login
    /// changes on first use of the class, so the cache and the events below live for the whole
    /// process.
    /// </summary>
    internal class ResAccListViewDataManager
    {

        /// <summary>
        /// 账户数据缓存
        /// </summary>
        private static ConcurrentDictionary<decimal, MAccModItem> _CacheAccInfo = new ConcurrentDictionary<decimal, MAccModItem>();

        #region 根据权限信息 设置账户登录状态

        /// <summary>
        /// 注册账户登录状态变更通知
        /// </summary>
        static ResAccListViewDataManager()
        {
            // Registered once, in the static constructor, so AccountLoginDispatcher pushes reach
            // _UserLoginStateChanged as soon as the class is first touched.
            AccountLoginDispatcher.AddAccountChangedListener(_UserLoginStateChanged);
        }
        /// <summary>
        /// 账户登录状态变更
        /// </summary>
        private static void _UserLoginStateChanged(EPlatform platform, long accId, bool loginState)
        {
            try
            {
                // An account that is not in the cache is ignored: the lookup returns null and
                // nothing changes.
                var viewData = FindCacheItem(accId, platform);
                if (viewData != null)
                {
                    // The flag is the inverse of the login state: loginState false marks the
                    // cached item's token as expired, and true clears that mark.
                    viewData.TokenExpire = !loginState;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户登录状态变更错误:", ex);
            }
        }
        #endregion




        #region 方法

        #region 修改账户数据

        /// <summary>
        /// 保存账户数据到缓存
        /// </summary>
        internal static void AddToCache(MAccModItem data)
        {
            try
            {
                // CreateKey folds the account id and platform into one decimal, so an item added
                // here and a later FindCacheItem with the raw id and platform land on the same
                // entry.
                decimal key = CreateKey(data);
                // The indexer inserts or overwrites, so adding an account that is already cached
                // replaces the old item instead of throwing.
                _CacheAccInfo[key] = data;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"保存账户数据到缓存 异常", ex);
            }
        }

        /// <summary>
        /// 从缓存数据中移除账户
        /// </summary>
        internal static MAccModItem RemoveAccount(long acc_id, EPlatform platform)
        {
            try
            {
                // The account is dropped from ResAccManager first and from the local cache second.
                // If the first call throws, the catch logs it and the cache entry stays.
                ResAccManager.Remove(acc_id, platform);
                var key = CreateKey(acc_id, platform);
                // TryRemove leaves data null when the key is absent, so callers get null both for
                // an unknown account and after an exception.
                _CacheAccInfo.TryRemove(key, out var data);

                // The removed item is returned so the caller can also take that same object out of
                // a UI data source, as RefreshAccountsCallback does.
                return data;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"从缓存数据中移除账户 异常", ex);
            }

            return null;
        }


        #endregion

        #region 获取账户数据

        /// <summary>
        /// 获取账户数据
        /// </summary>
        internal static MAccModItem FindCacheItem(long acc_id, EPlatform platform)
        {
            try
            {
                var key = CreateKey(acc_id, platform);
                // TryGetValue sets mData to null on a miss, so a missing account returns null
                // rather than throwing.
                _CacheAccInfo.TryGetValue(key, out var mData);

                return mData;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账户数据 异常", ex);
            }

            return null;
        }

        /// <summary>
        /// 获取账户数据
        /// </summary>
        internal static MAccModItem FindItemFor(MAccBase data)
        {
            try
            {
                // Uses the MAccBase overload of CreateKey, which reads AccID and Platform, so any
                // MAccBase-derived object finds the same entry as FindCacheItem.
                var key = CreateKey(data);
                _CacheAccInfo.TryGetValue(key, out var mData);

                return mData;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账户数据 异常", ex);
            }

            return null;
        }

        /// <summary>
        /// 获取账户数据
        /// </summary>
        internal static MAccModItem FindItemForAccount(ResAccList accInfo)
        {
            // Passes the Aid and Plat of the list entry, the same id and platform pair used to
            // build keys. This wrapper has no try block, so a null accInfo throws to the caller.
            return FindCacheItem(accInfo.Aid, accInfo.Plat);
        }

        /// <summary>
        /// 清空账户数据缓存
        /// </summary>
        internal static void ClearCache()
        {
            try
            {
                // Clearing empties the map in place, so the static subscriptions and events stay
                // attached.
                _CacheAccInfo.Clear();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"清空账户数据缓存 异常", ex);
            }
        }

        /// <summary>
        /// 缓存是否为空
        /// </summary>
        /// <returns></returns>
        internal static bool IsCacheEmpty()
        {
            try
            {
                // Count == 0 means no account has been added since start or since the last
                // ClearCache.
                if (_CacheAccInfo == null || _CacheAccInfo.Count == 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账户数据 异常", ex);
            }

            // Reached only through the catch, so an error is reported as an empty cache.
            return true;
        }

        #endregion

        #region 账户置顶、备注

        /// <summary>
        /// 账户置顶状态变更通知
        /// </summary>
        private static event Action<List<MAccBase>> CallbackUpdateSetTopState;

        /// <summary>
        /// Subscribers receive the list passed to SetTopForAccounts, including accounts that were
        /// not found in the cache.
        /// </summary>
        internal static void AddSetTopChanged(Action<List<MAccBase>> callback)
        {
            CallbackUpdateSetTopState += callback;
        }

        internal static void RemoveSetTopChanged(Action<List<MAccBase>> callback)
        {
            CallbackUpdateSetTopState -= callback;
        }

        /// <summary>
        /// 账户置顶状态
        /// </summary>
        internal static void SetTopForAccounts(List<MAccBase> accList)
        {
            try
            {
                // A null or empty list returns early, so neither ResAccListCacheDataManager nor
                // subscribers hear about it.
                if (accList == null || accList.Count == 0)
                {
                    return;
                }
                // Each input item carries its own SetTop value, so one call can pin some accounts
                // and unpin others.
                foreach (var accData in accList)
                {
                    var viewData = FindItemFor(accData);
                    if (viewData != null)
                    {
                        viewData.SetTop = accData.SetTop;
                    }
                }
                // The full list, not just the cached matches, is forwarded, so the other cache is
                // updated even for accounts this one lacks.
                ResAccListCacheDataManager.SetTop(accList);
                // Raised last, after both caches hold the new state, so handlers that read the
                // cache again see the update.
                CallbackUpdateSetTopState?.Invoke(accList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"账户置顶", ex);
            }
        }
        internal static void SetTopForAccount(MAccBase accData)
        {
            try
            {
                // Wraps the single account in a one-item list, so the single and batch paths share
                // the same update and notification order.
                SetTopForAccounts(new List<MAccBase> { accData });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"账户置顶", ex);
            }
        }

        /// <summary>
        /// 指定账户是否设置过置顶
        /// </summary>
        internal static bool IsTopById(long acc_id, EPlatform platform)
        {
            try
            {
                // If the account is not cached, FindCacheItem returns null and reading SetTop
                // throws. The catch logs that, and the method returns false.
                return FindCacheItem(acc_id, platform).SetTop;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"异常", ex);
            }
            return false;
        }
        internal static bool IsTopAccount(ResAccList accInfo)
        {
            // Delegates with the Aid and Plat of the list entry, so an uncached account also gives
            // false here.
            return IsTopById(accInfo.Aid, accInfo.Plat);
        }


        /// <summary>
        /// 账户备注信息变更通知
        /// </summary>
        private static event Action<List<MAccBase>> CallbackUpdateNote;

        internal static void AddNoteChanged(Action<List<MAccBase>> callback)
        {
            CallbackUpdateNote += callback;
        }

        internal static void RemoveNoteChanged(Action<List<MAccBase>> callback)
        {
            CallbackUpdateNote -= callback;
        }

        /// <summary>
        /// 账户备注信息变更
        /// </summary>
        internal static void SetNoteForAccounts(List<MAccBase> accList, string note)
        {
            try
            {
                // Unlike the pin path, every account in the list gets the same note string, which
                // may be null or empty.
                if (accList == null || accList.Count == 0)
                {
                    return;
                }
                foreach (var accData in accList)
                {
                    var viewData = FindItemFor(accData);
                    if (viewData != null)
                    {
                        viewData.Note = note;
                    }
                }
                // Forwarded after the local items change and before subscribers run, in the same
                // order as SetTopForAccounts.
                ResAccListCacheDataManager.SetNote(accList, note);
                CallbackUpdateNote?.Invoke(accList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"账户备注信息变更", ex);
            }
        }
        internal static void SetNoteForAccount(MAccBase accData, string note)
        {
            try
            {
                // A null accData still reaches the batch method as a one-item list; there
                // FindItemFor's CreateKey call throws, and that catch logs it.
                SetNoteForAccounts(new List<MAccBase> { accData }, note);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"账户备注信息变更", ex);
            }
        }

        #endregion

        #region 账户分公司变更通知

        /// <summary>
        /// 账户分公司
        /// </summary>
        private static event Action<List<MAccBase>> CallbackUpdateComToutiao;

        internal static void AddComChanged(Action<List<MAccBase>> callback)
        {
            CallbackUpdateComToutiao += callback;
        }

        internal static void RemoveComChanged(Action<List<MAccBase>> callback)
        {
            CallbackUpdateComToutiao -= callback;
        }

        /// <summary>
        /// 账户分公司变更通知
        /// </summary>
        /// <param name="accList"></param>
        /// <param name="info"></param>
        internal static void SetComForAccounts(List<MAccBase> accList, MEditAccComItem info)
        {
            try
            {
                if (accList == null || accList.Count == 0)
                {
                    return;
                }
                foreach (var accData in accList)
                {
                    var viewData = FindItemFor(accData);
                    if (viewData != null)
                    {
                        // A null info means the accounts leave their company: cached items get
                        // ComId 0 and an empty name.
                        if (info == null)
                        {
                            viewData.ComId = 0;
                            viewData.ComName = string.Empty;
                        }
                        else
                        {
                            viewData.ComId = info.ComId;
                            viewData.ComName = info.ComName;
                        }
                    }
                }
                // ResAccListCacheDataManager is told only when a company is assigned. When the
                // company is cleared only this cache changes, and subscribers are still notified
                // below.
                if (info != null)
                {
                    ResAccListCacheDataManager.SetCom(accList, info.ComId);
                }
                // Raised for both assign and clear, with the original list, so handlers can look
                // up each account again.
                CallbackUpdateComToutiao?.Invoke(accList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"账户头条自建公司变更通知", ex);
            }
        }
        internal static void SetComForAccount(MAccBase accData, MEditAccComItem info)
        {
            try
            {
                SetComForAccounts(new List<MAccBase> { accData }, info);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"账户头条自建公司变更通知", ex);
            }
        }

        /// <summary>
        /// 分公司删除通知
        /// </summary>
        private static event Action<long> ClbEditAccForDeleteCom;

        internal static void AddComRemoved(Action<long> callback)
        {
            ClbEditAccForDeleteCom += callback;
        }

        internal static void RemoveComRemoved(Action<long> callback)
        {
            ClbEditAccForDeleteCom -= callback;
        }

        /// <summary>
        /// 分公司删除通知
        /// </summary>
        /// <param name="com_id"></param>
        internal static void EBMAccComDeleteToCallback(long com_id)
        {
            try
            {
                // The cache values are copied into a list first, so the loop walks a fixed
                // snapshot while other threads may add or remove entries.
                List<MAccModItem> list = new List<MAccModItem>();
                if (_CacheAccInfo != null && _CacheAccInfo.Count > 0)
                {
                    list.AddRange(_CacheAccInfo.Values.ToList());
                }
                if (list != null && list.Count > 0)
                {
                    foreach (var m in list)
                    {
                        // Only items that point at the deleted company are reset, to ComId 0 and
                        // an empty name, the same state SetComForAccounts gives for a null
                        // company.
                        if (m.ComId == com_id)
                        {
                            m.ComId = 0;
                            m.ComName = string.Empty;
                        }
                    }
                }
                // Raised even when no cached item matched, so subscribers can drop their own
                // references to the company.
                ClbEditAccForDeleteCom?.Invoke(com_id);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"分公司删除通知", ex);
            }
        }

        /// <summary>
        /// 分公司变更名称通知
        /// </summary>
        private static event Action<long, string> ClbEditAccForUpdateComName;

        internal static void AddComNameChanged(Action<long, string> callback)
        {
            ClbEditAccForUpdateComName += callback;
        }

        internal static void RemoveComNameChanged(Action<long, string> callback)
        {
            ClbEditAccForUpdateComName -= callback;
        }

        /// <summary>
        /// 分公司名称变更通知
        /// </summary>
        /// <param name="com_id"></param>
        /// <param name="com_name"></param>
        internal static void RenameComForAccounts(long com_id, string com_name)
        {
            try
            {
                // Uses the same snapshot pattern as the delete handler; matching items keep their
                // ComId and only their ComName changes.
                List<MAccModItem> list = new List<MAccModItem>();
                if (_CacheAccInfo != null && _CacheAccInfo.Count > 0)
                {
                    list.AddRange(_CacheAccInfo.Values.ToList());
                }
                if (list != null && list.Count > 0)
                {
                    foreach (var m in list)
                    {
                        if (m.ComId == com_id)
                        {
                            m.ComName = com_name;
                        }
                    }
                }
                // Raised with both the id and the new name, whether or not any cached item
                // matched.
                ClbEditAccForUpdateComName?.Invoke(com_id, com_name);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"分公司变更名称通知", ex);
            }
        }

        #endregion

        #endregion

        #region 同步账户信息 到缓存数据

        /// <summary>
        /// 获取到 百度账户信息
        /// </summary>
        public static void ApplyBaiduInfo(long acc_id, AccInfoBDResponse accInfo)
        {
            try
            {
                // Looks up the cached Baidu item first. If either the item or the response is
                // missing, the call does nothing; SetInfo_Baidu maps the response onto the item.
                var data = ResAccListViewDataManager.FindCacheItem(acc_id, EPlatform.Baidu);
                if (data == null)
                {
                    return;
                }
                if (accInfo == null)
                {
                    return;
                }
                data.SetInfo_Baidu(accInfo);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("错误", ex);
            }
        }


        /// <summary>
        /// 获取到 点睛账户信息
        /// </summary>
        public static void ApplyDianjingInfo(long acc_id, AccInfoDJResponse accInfo)
        {
            try
            {
                // Same shape as ApplyBaiduInfo, keyed on the Dianjing platform and mapped by
                // SetInfo_Dianjing.
                var data = ResAccListViewDataManager.FindCacheItem(acc_id, EPlatform.Dianjing);
                if (data == null)
                {
                    return;
                }
                if (accInfo == null)
                {
                    return;
                }
                data.SetInfo_Dianjing(accInfo);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("错误", ex);
            }
        }

        /// <summary>
        /// 获取到 神马账户信息
        /// </summary>
        public static void ApplyVelsalixInfo(long acc_id, AccInfoSMResponse accInfo)
        {
            try
            {
                // Same shape as ApplyBaiduInfo, keyed on the Velsalix platform.
                var data = ResAccListViewDataManager.FindCacheItem(acc_id, EPlatform.Velsalix);
                if (data == null)
                {
                    return;
                }
                if (accInfo == null)
                {
                    return;
                }
                data.SetInfo_Velsalix(accInfo);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("错误", ex);
            }
        }

        /// <summary>
        /// 获取到 搜狗账户信息
        /// </summary>
        public static void ApplySogouInfo(long acc_id, AccInfoSGResponse accInfo)
        {
            try
            {
                // Same shape as ApplyBaiduInfo, keyed on the Sogou platform.
                var data = ResAccListViewDataManager.FindCacheItem(acc_id, EPlatform.Sogou);
                if (data == null)
                {
                    return;
                }
                if (accInfo == null)
                {
                    return;
                }
                data.SetInfo_Sogou(accInfo);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("错误", ex);
            }
        }

        /// <summary>
        /// 获取到 腾讯账户信息
        /// </summary>
        public static void ApplyTencentInfo(long acc_id, AccInfoTxResponse accInfo)
        {
            try
            {
                // Same shape as ApplyBaiduInfo, keyed on the Tencent platform.
                var data = ResAccListViewDataManager.FindCacheItem(acc_id, EPlatform.Tencent);
                if (data == null)
                {
                    return;
                }
                if (accInfo == null)
                {
                    return;
                }
                data.SetInfo_Tencent(accInfo);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("错误", ex);
            }
        }

        #endregion

        #region 刷新账户信息

        /// <summary>
        /// 刷新账户
        /// </summary>
        private static void RunRefreshData(List<ResAccList> aAccList)
        {
            try
            {
                // Empty input returns before any window is created, so callers can pass filtered
                // lists without checking them first.
                if (aAccList == null || aAccList.Count == 0)
                {
                    return;
                }
                // The loading window is built and shown inside InvokeHelper.InvokeOnCheck, with
                // the label and 0 passed on to that helper.
                InvokeHelper.InvokeOnCheck(action: () =>
                {
                    // Param is the account list that RefreshAccountsCallback casts back from its
                    // object argument; Delay, Keep and Desc set up the loading window shown
                    // meanwhile.
                    LoadingWindow w3 = new LoadingWindow(new MLoadingWindowData
                    {
                        Callback = RefreshAccountsCallback,
                        Param = aAccList,
                        Delay = 200,
                        Keep = 1500,
                        Desc = "正在校验..."
                    })
                    {
                        // Owned by the main window and centred on it, so the dialog stays in front
                        // of the account view while the check runs.
                        Owner = ControlManager.MainWindow,
                        WindowStartupLocation = WindowStartupLocation.CenterOwner
                    };
                    w3.ToShowDialog(true);
                }, "校验时", 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"校验时", ex);
            }
        }

        /// <summary>
        /// 刷新账户
        /// </summary>
        private static void RefreshAccountsCallback(Window w, object param)
        {
            try
            {
                // The as cast yields null for anything other than a List<ResAccList>, and the next
                // check treats that like an empty list.
                var _AccList = param as List<ResAccList>;
                if (_AccList == null || _AccList.Count == 0)
                {
                    return;
                }

                var _AccUsingMessage = new StringBuilder(1024);
                // The header line, "the following accounts are in use and cannot be deleted for
                // now", is written up front; the message is shown only if at least one account
                // turns out to be in use.
                _AccUsingMessage.AppendLine("以下账户正在使用，暂不能删除：");

                // One delete request per platform, so accounts on the same platform are sent
                // together in a single AccDeleteRequest.
                Dictionary<EPlatform, AccDeleteRequest> _DelList = new Dictionary<EPlatform, AccDeleteRequest>();
                // The open pages are read once and reused both to test usage and, later, to purge
                // queued requests for the deleted accounts.
                List<MPageInfo> _PageList = PageRulesManager.GetList();
                List<ResAccList> _UsingAccList = new List<ResAccList>();

                foreach (var _AccItem in _AccList)
                {
                    // An account counts as in use as soon as one page uses it; the inner loop then
                    // breaks.
                    bool _IsUsing = false;
                    foreach (var _PageItem in _PageList)
                    {
                        // Pages without an app model are skipped, since usage is decided from that
                        // model.
                        var _AppModel = _PageItem.GetAppModel();
                        if (_AppModel == null)
                        {
                            continue;
                        }

                        var _ProductInfo = AppManager.GetProductInfo(_AppModel.Product);
                        if (_AppModel != null)
                        {
                            // For products in single-tab mode, the page's own account id and
                            // platform are compared with the account directly.
                            if (_ProductInfo.ProductInfo.MultiTabMode == EMultiTabMode.Single &&
                                _AppModel.AccID == _AccItem.Aid &&
                                _AppModel.AccPlatform == _AccItem.Plat)
                                _IsUsing = true;

                            // Otherwise QueueManager decides whether this page's queue uses the
                            // account, with 0 passed as the last argument.
                            if (!_IsUsing)
                                _IsUsing = QueueManager.IsTheProductInUse(_PageItem.Unique, _AccItem.Plat, _AccItem.Aid, 0);

                            if (_IsUsing)
                            {
                                // The message and _UsingAccList get one line per account. The
                                // first in-use account is added outright; later ones are added
                                // only when the same platform and id pair is not already listed.
                                if (_UsingAccList.Count == 0)
                                {
                                    _AccUsingMessage.AppendLine(string.Format("[{0}]「{1}」", _ProductInfo.NickName, _AccItem.AName));
                                    _UsingAccList.Add(_AccItem);
                                    break;
                                }
                                else if (_UsingAccList.Find(c => c.Plat == _AccItem.Plat && c.Aid == _AccItem.Aid) != null)
                                {
                                    break;
                                }
                                else
                                {
                                    _AccUsingMessage.AppendLine(string.Format("[{0}]「{1}」", _ProductInfo.NickName, _AccItem.AName));
                                    _UsingAccList.Add(_AccItem);
                                    break;
                                }
                            }
                        }
                    }

                    // Accounts that are not in use are queued for deletion and taken out of the
                    // cache and the list.
                    if (!_IsUsing)
                    {
                        // Creates the platform's request on first sight, with the product id from
                        // ProIDProvider and an empty id list.
                        if (!_DelList.ContainsKey(_AccItem.Plat))
                        {
                            AccDeleteRequest user = new AccDeleteRequest();
                            user.Plat = _AccItem.Plat;
                            user.Proid = ProIDProvider.GetProID();
                            user.Accids = new List<long>();
                            _DelList[_AccItem.Plat] = user;
                        }
                        // Example: two free Baidu accounts and one free Sogou account give two
                        // requests, holding two ids and one id.
                        _DelList[_AccItem.Plat].Accids.Add(_AccItem.Aid);

                        // Removal from the cache and from the account list's data source is posted
                        // through InvokeHelper.BeginInvoke rather than done inline in this
                        // callback.
                        InvokeHelper.BeginInvoke(action: () =>
                        {
                            var data = RemoveAccount(_AccItem.Aid, _AccItem.Plat);
                            // Leaves the data source alone when the account was not cached or its
                            // AccID is 0.
                            if (data != null && data.AccID != 0)
                            {
                                ControlManager._WindowMAccount.lstAcc.DataSource.Remove(data);
                            }
                        }, "窗口操作");
                    }
                }

                // Deletion and refresh run only when at least one account was free; when every
                // account was in use, only the warning follows.
                if (_DelList != null && _DelList.Count > 0)
                {
                    foreach (var plat in _DelList)
                    {
                        foreach (var mApp in _PageList)
                        {
                            // Queued operations for the deleted ids are dropped from every open
                            // page before the platform's delete request is sent.
                            QueueManager.Remove_OperedRequest(mApp.Unique, plat.Value.Plat, plat.Value.Accids);
                        }
                        // Sends one delete per platform using that platform's collected request.
                        ResAccListCacheDataManager._AccMultiAccountDeleteAccount(plat.Value);
                    }
                    // The account list and the fboard control are each refreshed once, after all
                    // platforms are processed.
                    ControlManager._WindowMAccount.lstAcc.ToRefresh(true, null, true);
                    ControlManager._WindowMAccount.fboard.ToRefresh(true, null, true);
                }

                if (_UsingAccList != null && _UsingAccList.Count > 0)
                {
                    InvokeHelper.BeginInvoke(action: () =>
                    {
                        // Shows every in-use account as a warning, one line each, with its product
                        // nickname and account name.
                        MessageBoxHelper.Show(_AccUsingMessage.ToString(), EMessageBoxImage.Warning, false);
                    }, "窗口操作");
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"窗口操作", e);
            }
        }



        /// <summary>
        /// 刷新账户
        /// </summary>
        internal static void CheckAccountItems(List<MAccModItem> accList)
        {
            try
            {
                if (accList == null || accList.Count == 0)
                {
                    return;
                }
                if (ResAccManager.BlnNull())
                {
                    return;
                }
                List<ResAccList> aAccList = new List<ResAccList>();
                foreach (var maccitem in accList)
                {
                    var accInfo = ResAccManager.FindAccount_ByCache(maccitem.AccID, maccitem.Platform);
                    if (accInfo != null)
                    {
                        aAccList.Add(accInfo);
                    }
                }
                RunRefreshData(aAccList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户删除失败:", ex);
            }
        }

        /// <summary>
        /// 刷新账户
        /// </summary>
        internal static void RunRefreshData(MAccModItem account)
        {
            try
            {
                if (account == null || ResAccManager.BlnNull())
                {
                    return;
                }
                var accInfo = ResAccManager.FindAccount_ByCache(account.AccID, account.Platform);
                if (accInfo == null)
                {
                    return;
                }
                RunRefreshData(new List<ResAccList> { accInfo });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户删除失败:", ex);
            }
        }

        /// <summary>
        /// 刷新所有账户
        /// </summary>
        internal static void ShowLoadingAndValidate()
        {
            try
            {
                InvokeHelper.InvokeOnCheck(action: () =>
               {
                   LoadingWindow w = new LoadingWindow(new MLoadingWindowData
                   {
                       Callback = ValidateAllAccountsCallback,
                       Delay = 200,
                       Keep = 0,
                       Desc = "正在验证..."
                   })
                   {
                       Owner = ControlManager.MainWindow,
                       WindowStartupLocation = WindowStartupLocation.CenterOwner
                   };
                   w.ToShowDialog(true);
               }, "账户校验时", 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"账户校验时", ex);
            }
        }

        /// <summary>
        /// 刷新所有账户
        /// </summary>
        private static void ValidateAllAccountsCallback(Window w, object param)
        {
            try
            {
                // Nothing is checked when ResAccManager reports no account data.
                if (ResAccManager.BlnNull())
                {
                    return;
                }

                // Maps a platform and parent id pair to the first non-role-1 account seen under
                // that parent; that account's token stands for the whole parent group in the calls
                // below.
                var _DicGenerateTokenaccount = new Dictionary<string, ResAccList>();
                var _AccList = new List<ResAccList>();
                _AccList.AddRange(ResAccManager.GetAccountList());

                foreach (var _AccItem in _AccList)
                {
                    if (_AccItem.ARole != 1)
                    {
                        // Example: a Dianjing account with ParId 500 gets a key of the platform's
                        // integer value, an underscore and 500, so its siblings under parent 500
                        // share the key and only the first one is kept.
                        string keyString = $"{(int)_AccItem.Plat}_{_AccItem.ParId}";
                        if (!_DicGenerateTokenaccount.ContainsKey(keyString))
                        {
                            _DicGenerateTokenaccount[keyString] = _AccItem;
                        }
                    }
                }
                // platAccountDic holds one representative account per platform and parent pair.
                var platAccountDic = _DicGenerateTokenaccount.Values.ToList();

                // Collects platform_accountId keys for accounts that a parent still lists as its
                // customers or children.
                Dictionary<string, bool> platWithManagerAccount = new Dictionary<string, bool>();
                foreach (var item in platAccountDic)
                {
                    switch (item.Plat)
                    {
                        case EPlatform.Dianjing:
                            // Dianjing needs the parent's agent name and password from
                            // AccAccountService. Without agent info the group adds no keys, so its
                            // accounts fail the later parent check.
                            var agentInfo = AccManager.AccAccountService.GetPlatAgentInfoById(item.ParId);
                            if (agentInfo != null)
                            {

                                var dianjing_auth = new Prilarix.SDK.QH360.AuthHeader();
                                dianjing_auth.accountId = item.Aid;
                                dianjing_auth.accessToken = item.AToken;

                                var s = new Prilarix.SDK.QH360.Api.AccountService();
                                var r = new Prilarix.SDK.QH360.Api.AccountService.LoginRequest();
                                r.username = agentInfo.AgName;
                                r.passwd = agentInfo.AgPwd;
                                // managerLogin sends the representative account's id and token in
                                // the header and the agent credentials in the request body.
                                var t = s.managerLogin(dianjing_auth, r);
                                // Only a successful status with a non-empty customer list adds
                                // keys; any other result leaves this parent's accounts unlisted.
                                if (t.status == Prilarix.SDK.QH360.ResultStatus.SUCCESS && t.body != null && t.body.customerList != null && t.body.customerList.Length > 0)
                                {
                                    foreach (var i in t.body.customerList)
                                    {
                                        // Each returned customer uid is recorded in the same
                                        // platform_id format that the per-account check builds
                                        // later.
                                        string keyString = $"{(int)EPlatform.Dianjing}_{i.uid}";
                                        platWithManagerAccount[keyString] = true;
                                    }
                                }
                            }
                            break;
                        case EPlatform.Velsalix:
                            {
                                // Velsalix needs only the representative's token and the default
                                // client tag to list the parent's child accounts.
                                Prilarix.SDK.Velsalix.AuthHeader dianjing_auth = new Prilarix.SDK.Velsalix.AuthHeader();
                                dianjing_auth.Token = item.AToken;
                                dianjing_auth.ClientTarget = Prilarix.SDK.Velsalix.Config.DefaultClient.ClientTag;

                                var s = new Prilarix.SDK.Velsalix.Api.AccountService();
                                var t = s.getChildrenAccountbyAccountId(dianjing_auth);
                                if (t.status == Prilarix.SDK.Velsalix.ResultStatus.SUCCESS && t.body != null && t.body.childrenAccounts != null && t.body.childrenAccounts.Length > 0)
                                {
                                    foreach (var i in t.body.childrenAccounts)
                                    {
                                        // Each child id is recorded under the Velsalix prefix,
                                        // matching the key built for each account below.
                                        string keyString = $"{(int)EPlatform.Velsalix}_{i.id}";
                                        platWithManagerAccount[keyString] = true;
                                    }
                                }
                                break;
                            }
                    }
                }
                var invalidList = new List<MInvalidAccItem>();
                foreach (var _AccItem in _AccList)
                {
                    // Every account is first tried for login. A failed login adds it with the
                    // "authorization has expired" reason and skips the parent check.
                    if (!AccountLoginDispatcher.TryLoginAccount(_AccItem))
                    {
                        invalidList.Add(_BuidInvalidAccItem(_AccItem, "授权已失效"));
                        continue;
                    }
                    // Role-1 accounts skip the parent check. For the rest only Dianjing and
                    // Velsalix are checked, and other platforms pass once login succeeds.
                    if (_AccItem.ARole != 1)
                    {
                        switch (_AccItem.Plat)
                        {
                            case EPlatform.Dianjing:
                            case EPlatform.Velsalix:
                                {
                                    // Keyed by the account's own id, matching the customer or
                                    // child ids gathered above. A missing key means the parent did
                                    // not list it or its lookup added nothing.
                                    string keyString = $"{(int)_AccItem.Plat}_{_AccItem.Aid}";
                                    if (!platWithManagerAccount.ContainsKey(keyString))
                                    {
                                        // The reason tells the user that some or all of this
                                        // account's plans come from the named parent account and
                                        // fail when that parent fails.
                                        invalidList.Add(_BuidInvalidAccItem(_AccItem, "该账户部分或全部计划来自「" + _AccItem.ParName + "」账户，当其失效时，该账户的全部或部分计划会失效"));
                                    }
                                    break;
                                }
                        }
                    }
                }

                // With no invalid accounts, a success message is posted, the click is tracked, and
                // the method stops.
                if (invalidList.Count == 0)
                {
                    InvokeHelper.BeginInvoke(action: () =>
                    {
                        MessageBoxHelper.Show("所有账户状态正常。", false);
                    }, "窗口操作");
                    Privonex.Platform.Client.DC.Track.BPointManager.Click(BPointManager.BPoint.Acc_Manage, 3012000, "刷新账户", "", isForce: true);
                    return;
                }
                // Otherwise the invalid list is shown in a modal InvalidAccWindow owned by the
                // main window.
                InvokeHelper.BeginInvoke(action: () =>
                {
                    InvalidAccWindow window = new InvalidAccWindow(invalidList);
                    window.Owner = ControlManager.MainWindow;
                    window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    window.ShowDialog();

                    // Only a positive result from the window passes its ReturnData to
                    // RunRefreshData, which starts the in-use check and deletion, and tracks the
                    // same click.
                    if (window.ReturnResult)
                    {
                        RunRefreshData(window.ReturnData);
                        Privonex.Platform.Client.DC.Track.BPointManager.Click(BPointManager.BPoint.Acc_Manage, 3012000, "刷新账户", "", isForce: true);
                    }
                }, "窗口操作");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"窗口操作", ex);
            }
        }

        /// <summary>
        /// 呈现无效账户
        /// </summary>
        private static MInvalidAccItem _BuidInvalidAccItem(ResAccList accItem, string reason)
        {
            // Copies the source entry, id, name and platform into the row for the invalid-accounts
            // window. The logo stays unset when PlatformManager has no info for the platform.
            MInvalidAccItem mInvalidAccItem = new MInvalidAccItem();
            mInvalidAccItem.AccData = accItem;
            mInvalidAccItem.AccID = accItem.Aid;
            mInvalidAccItem.AccName = accItem.AName;
            mInvalidAccItem.Platform = accItem.Plat;

            var platformInfo = PlatformManager.GetPlatformInfo(accItem.Plat);
            if (platformInfo != null)
            {
                mInvalidAccItem.PlatformLogo = platformInfo.Logo_16;
            }
            mInvalidAccItem.Reason = reason;

            return mInvalidAccItem;
        }

        /// <summary>
        /// 校验与指定账户同属一个上级账户的其他账户
        /// </summary>
        internal static void CheckLinkedAccounts(List<ResAccList> aAccList)
        {
            try
            {
                if (ResAccManager.BlnNull())
                {
                    return;
                }

                // dicHeadAccIds holds the parent ids of the given accounts; dicTouTiaoChildren
                // holds the given accounts' own platform_accountId keys so they are not picked
                // again.
                Dictionary<long, bool> dicHeadAccIds = new Dictionary<long, bool>();
                Dictionary<string, bool> dicTouTiaoChildren = new Dictionary<string, bool>();

                foreach (var accitem in aAccList)
                {
                    // Accounts with ParId 0 have no parent and add nothing.
                    if (accitem.ParId != 0)
                    {
                        dicHeadAccIds[accitem.ParId] = true;
                        string keyString = $"{(int)accitem.Plat}_{accitem.Aid}";
                        dicTouTiaoChildren[keyString] = true;
                    }
                }

                List<ResAccList> waitValidateAccList = new List<ResAccList>();

                List<ResAccList> accountList = new List<ResAccList>();
                accountList.AddRange(ResAccManager.GetAccountList());

                foreach (var accItem in accountList)
                {
                    // The parent match uses the id alone, not the platform, so accounts on another
                    // platform with the same ParId are also picked up.
                    if (accItem.ParId != 0 && dicHeadAccIds.ContainsKey(accItem.ParId))
                    {
                        string keyString = $"{(int)accItem.Plat}_{accItem.Aid}";
                        // Example: given account A under parent 9, a cached sibling B under 9 is
                        // queued, while A itself is skipped by its key.
                        if (!dicTouTiaoChildren.ContainsKey(keyString))
                        {
                            waitValidateAccList.Add(accItem);
                        }
                    }
                }

                // Returns without a window when no other sibling accounts exist.
                if (waitValidateAccList.Count == 0)
                {
                    return;
                }
                // Siblings go through the same loading window, in-use check and deletion as a
                // direct delete.
                RunRefreshData(waitValidateAccList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户校验失败:", ex);
            }
        }
        #endregion

        #region 缓存键

        /// <summary>
        /// Reads AccID and Platform, so a null data throws here; every caller in this class catches
        /// it.
        /// </summary>
        private static decimal CreateKey(MAccBase data)
        {
            return CreateKey(data.AccID, data.Platform);
        }

        private static decimal CreateKey(long acc_id, EPlatform platform)
        {
            // Appends the platform's integer value as exactly three digits after the account id
            // and parses the text as a decimal, with decimal.Zero as MyConvert.ToDecimal's second
            // argument. Example: acc_id 12345 with a platform value of 7 gives "12345007", key
            // 12345007. For a non-negative id and a platform value from 0 to 999 the key equals
            // acc_id × 1000 + platform, so distinct pairs never share a key, and decimal holds a
            // full long id plus three digits.
            return MyConvert.ToDecimal(string.Format("{0}{1:D3}", acc_id, (int)platform), decimal.Zero);
        }

        #endregion
    }
}

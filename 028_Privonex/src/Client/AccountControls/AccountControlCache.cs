/*
 * Keeps a process-wide cache of account items, keyed by a decimal built from account id and
 * platform, and runs the UI flows that act on those accounts. The pin, note and group setters
 * change cached items in place, persist the change through ResPageManager, then raise static
 * events for listeners. A token-expire handler, registered by the static constructor, updates the
 * cached TokenExpire flag. The validity check, the child-account check and the single and batch
 * checks all pass lists of ResAccList to TokenUpdate. TokenUpdate opens a loading window whose
 * callback deletes accounts not open in any page, refreshes the pages and warns about accounts
 * still in use.
 */
using ApiClient;
using Jw.Common;
using Jw.Control;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Jw.SDK.Ellanix.Account;
using Jw.SDK.Ellanix.AccService;
using Jw.SDK.Ellanix.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Domain.Models.Window;
using StringTable;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using UserContext;

namespace Client.AccountControls
{
    /// <summary>
    /// 账户管理
    /// </summary>
    internal class AccountControlCache
    {


        //平台账户缓存
        private static ConcurrentDictionary<decimal, MAccModItem> mPlatAccDic = new ConcurrentDictionary<decimal, MAccModItem>();

        /// <summary>
        /// Runs once, on the first use of any member of this class, so the token-expire handler is
        /// subscribed only from that moment. Expiry notices raised before then do not reach the
        /// cache.
        /// </summary>
        static AccountControlCache()
        {
            InitSyncEvent();
        }


        #region 侦听事件

        /// <summary>
        /// 同步token失效信息
        /// </summary>
        private static void InitSyncEvent()
        {
            {
                // Subscribed once and never unsubscribed in this class, so expiry notices keep
                // arriving for as long as the class is loaded.
                EventSharedLauncher.AddTokenExpireHandler(new Action<EPlatform, long, bool>(TokenExpireEvent));
            }
        }
        /// <summary>
        ///  设置token信息侦听
        /// </summary>
        /// <param name="platform"></param>
        /// <param name="accId"></param>
        /// <param name="valid"></param>
        private static void TokenExpireEvent(EPlatform platform, long accId, bool valid)
        {
            try
            {
                //更新用户Token是否失效标志
                var model = FindModItem(accId, platform);
                // Only cached accounts are updated. A notice for an account not in mPlatAccDic is
                // dropped, and an item added later keeps whatever TokenExpire value it arrives
                // with.
                if (model != null)
                {
                    // The flag is the inverse of valid: a notice with valid false marks the token
                    // expired, and valid true clears the mark. The item is changed in place, so
                    // every holder of the same object sees the new value.
                    model.TokenExpire = !valid;
                }
            }
            catch (Exception _Exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(48292), _Exception);
            }

        }
        #endregion


        #region 缓存相关
        /// <summary>
        /// 缓存信息
        /// </summary>
        /// <param name="item"></param>
        internal static void AddModItem(MAccModItem item)
        {
            try
            {
                // A null item makes the key lookup throw. The catch logs it and nothing is stored.
                var key = GetDecimalKey(item);
                // The indexer adds or overwrites. Adding a second item with the same account id
                // and platform replaces the first one instead of failing.
                mPlatAccDic[key] = item;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(95158), ex);
            }

        }
        /// <summary>
        /// 移除本地缓存
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="platform"></param>
        internal static MAccModItem RemoveModItem(long accId, EPlatform platform)
        {
            try
            {
                // The account record is removed from ResAccManager before the cache entry. If that
                // call throws, the cache entry stays in place and null is returned.
                ResAccManager.RemoveAccount(accId, platform);
                var key = GetDecimalKey(accId, platform);
                // TryRemove leaves output null when the key is absent, so callers get null both
                // for an uncached account and for a failure. UpdateWindwShow checks for null
                // before it touches the page data source.
                mPlatAccDic.TryRemove(key, out MAccModItem output);
                return output;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106410), ex);
                return null;
            }

        }
        /// <summary>
        /// 获取本地缓存信息
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="platform"></param>
        /// <returns></returns>
        internal static MAccModItem FindModItem(long accId, EPlatform platform)
        {
            try
            {
                var key = GetDecimalKey(accId, platform);
                // Lookup only; a miss returns null and adds nothing. TokenExpireEvent, the setters
                // and the info methods rely on that null to skip uncached accounts.
                mPlatAccDic.TryGetValue(key, out MAccModItem output);
                return output;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106436), ex);
                return null;
            }

        }
        /// <summary>
        /// 获取本地缓存信息
        /// </summary>
        /// <param name="acc"></param>
        /// <returns></returns>
        internal static MAccModItem FindModItemByAcc(MAccBase acc)
        {
            try
            {
                // Uses the same id-and-platform key as FindModItem. An MAccBase therefore finds a
                // cached item whenever their AccID and Platform agree, even though they are
                // different objects.
                var key = GetDecimalKey(acc);
                mPlatAccDic.TryGetValue(key, out MAccModItem output);
                return output;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106436), ex);
                return null;
            }
        }
        /// <summary>
        /// 获取本地缓存信息
        /// </summary>
        /// <param name="acc"></param>
        /// <returns></returns>
        internal static MAccModItem FindModItemForAcc(ResAccList acc)
        {
            // Not wrapped in a try, so a null acc throws to the caller instead of returning null.
            return FindModItem(acc.Aid, acc.Plat);
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        internal static void ClearModItems()
        {
            try
            {
                // Empties the cache only. ResAccManager records stay untouched, unlike in
                // RemoveModItem.
                mPlatAccDic.Clear();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(72030), ex);
            }
        }
        /// <summary>
        /// 数据是否未初始化
        /// </summary>
        /// <returns></returns>
        internal static bool IsModItemsEmpty()
        {
            try
            {
                // Reports empty both before anything has been added and after ClearModItems.
                if (mPlatAccDic == null || mPlatAccDic.Count == 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106464), ex);
                // A failure also answers true, so callers treat an unreadable cache as
                // uninitialised.
                return true;
            }
        }

        #endregion


        #region 账户置顶
        /// <summary>
        /// 账户置顶回调
        /// </summary>
        private static event Action<List<MAccBase>> AccTopEvent;
        internal static void AddTopChangedHandler(Action<List<MAccBase>> handler)
        {
            // The event is static, so a subscriber stays referenced until it calls
            // RemoveTopChangedHandler. Pair every add with a removal when the subscriber goes
            // away.
            AccTopEvent += handler;
        }
        internal static void RemoveTopChangedHandler(Action<List<MAccBase>> handler)
        {
            AccTopEvent -= handler;
        }
        /// <summary>
        /// 设置账户置顶
        /// </summary>
        /// <param name="accs"></param>
        internal static void SetTopForAccounts(List<MAccBase> accs)
        {
            try
            {
                // A null or empty list returns before persistence, so no event is raised for it.
                if (accs == null || accs.Count == 0)
                {
                    return;
                }

                //当前账号缓存更改
                foreach (var item in accs)
                {
                    // Accounts not in the cache are skipped here, but they are still passed on to
                    // persistence and to the listeners.
                    var AccData = FindModItemByAcc(item);
                    if (AccData != null)
                    {
                        // Each account's own SetTop value is copied, so one call can pin some
                        // accounts and unpin others.
                        AccData.SetTop = item.SetTop;
                    }
                }

                //持久化数据
                ResPageManager.SetAccTop(accs);
                // Raised after the cache update and the persistence step, so handlers that read
                // the cache see the new values. If persistence throws, the catch logs it and the
                // event is skipped, although the cache has already changed.
                AccTopEvent?.Invoke(accs);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(61862), ex);
            }
        }
        /// <summary>
        /// 设置账户置顶
        /// </summary>
        /// <param name="acc"></param>
        internal static void SetTopForAccount(MAccBase acc)
        {
            try
            {
                // Wraps the single account so that both entry points share one sequence: update
                // the cache, persist, then notify.
                SetTopForAccounts(new List<MAccBase>() { acc });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(61862), ex);
            }
        }
        /// <summary>
        /// 判断账户是否置顶
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="platform"></param>
        internal static bool IsTopAccount(long accId, EPlatform platform)
        {
            try
            {
                // For an uncached account FindModItem gives null and this dereference throws. The
                // catch logs it and returns false, so unknown accounts read as not pinned.
                return FindModItem(accId, platform).SetTop;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106482), ex);
                return false;
            }
        }
        /// <summary>
        /// 判断账户是否置顶
        /// </summary>
        /// <param name="acc"></param>
        internal static bool IsTopAccount(ResAccList acc)
        {
            // acc is dereferenced before the overload's try, so a null ResAccList throws to the
            // caller.
            return IsTopAccount(acc.Aid, acc.Plat);
        }
        #endregion

        #region 账户备注信息

        /// <summary>
        /// 账户备注回调
        /// </summary>
        private static event Action<List<MAccBase>> AccNoteEvent;
        internal static void AddNoteChangedHandler(Action<List<MAccBase>> handler)
        {
            // Static like the pin event: the handler stays referenced until
            // RemoveNoteChangedHandler is called.
            AccNoteEvent += handler;
        }
        internal static void RemoveNoteChangedHandler(Action<List<MAccBase>> handler)
        {
            AccNoteEvent -= handler;
        }
        /// <summary>
        /// 设置账户备注
        /// </summary>
        /// <param name="accs"></param>
        /// <param name="note"></param>
        internal static void SetNoteForAccounts(List<MAccBase> accs, string note)
        {
            try
            {
                if (accs == null || accs.Count == 0)
                {
                    return;
                }

                //当前账号缓存更改
                foreach (var item in accs)
                {
                    var AccData = FindModItemByAcc(item);
                    if (AccData != null)
                    {
                        // One note string is written to every listed account. For example, three
                        // accounts passed with "x" all end with Note "x", whatever notes they had
                        // before.
                        AccData.Note = note;
                    }
                }

                //持久化数据
                ResPageManager.SetAccNote(accs, note);
                // As with pinning, listeners run only after the cache update and
                // ResPageManager.SetAccNote both succeed.
                AccNoteEvent?.Invoke(accs);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(48242), ex);
            }
        }

        /// <summary>
        /// 设置账户备注
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="note"></param>
        internal static void SetNoteForAccount(MAccBase acc, string note)
        {
            try
            {
                SetNoteForAccounts(new List<MAccBase>() { acc }, note);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(48242), ex);
            }
        }
        #endregion


        #region 账户分组变更
        /// <summary>
        /// 账户分组变更
        /// </summary>
        private static event Action<List<MAccBase>> AccComChangeEvent;
        internal static void AddComChangedHandler(Action<List<MAccBase>> handler)
        {
            // Static event; unsubscribe through RemoveComChangedHandler to release the handler.
            AccComChangeEvent += handler;
        }
        internal static void RemoveComChangedHandler(Action<List<MAccBase>> handler)
        {
            AccComChangeEvent -= handler;
        }
        /// <summary>
        /// 设置账户分组
        /// </summary>
        /// <param name="accs"></param>
        /// <param name="com"></param>
        internal static void SetComForAccounts(List<MAccBase> accs, MEditAccComItem com)
        {
            try
            {
                if (accs == null || accs.Count == 0)
                {
                    return;
                }

                //当前账号缓存更改
                foreach (var item in accs)
                {
                    var AccData = FindModItemByAcc(item);
                    if (AccData != null)
                    {
                        // A null group clears the binding to ComId 0 and an empty ComName. These
                        // are the same values ClearComBinding writes when a group is deleted.
                        if (com == null)
                        {
                            AccData.ComId = 0;
                            AccData.ComName = string.Empty;
                        }
                        else
                        {
                            // Both the id and the display name are taken from com, so cached items
                            // show the new group name without a further lookup.
                            AccData.ComId = com.ComId;
                            AccData.ComName = com.ComName;
                        }

                    }
                }

                //持久化数据
                if (com != null)
                {
                    ResPageManager.SetAccCom(accs, com.ComId);
                }
                // Listeners are told in both cases, including when the binding was cleared.
                AccComChangeEvent?.Invoke(accs);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106502), ex);
            }
        }
        /// <summary>
        /// 设置账户分组
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="com"></param>
        internal static void SetComForAccount(MAccBase acc, MEditAccComItem com)
        {
            try
            {
                SetComForAccounts(new List<MAccBase>() { acc }, com);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106502), ex);
            }
        }
        /// <summary>
        /// 账户分组刪除
        /// </summary>
        private static event Action<long> AccComDeleteEvent;
        internal static void AddComRemovedHandler(Action<long> handler)
        {
            // Static event carrying only the deleted group id; release the handler with
            // RemoveComRemovedHandler.
            AccComDeleteEvent += handler;
        }
        internal static void RemoveComRemovedHandler(Action<long> handler)
        {
            AccComDeleteEvent -= handler;
        }
        /// <summary>
        /// 账户分组删除
        /// </summary>
        /// <param name="comId"></param>
        internal static void ClearComBinding(long comId)
        {
            try
            {
                //账户变更
                List<MAccModItem> mAccs = new List<MAccModItem>();
                // The values are copied into a list, so the loop walks a snapshot while other
                // threads may change the dictionary. The items are the same objects, so the field
                // writes below land in the cached entries.
                if (mPlatAccDic != null && mPlatAccDic.Count > 0)
                {
                    mAccs.AddRange(mPlatAccDic.Values.ToList());
                }
                if (mAccs != null && mAccs.Count > 0)
                {
                    foreach (var item in mAccs)
                    {
                        // For example, with comId 5 an item whose ComId is 5 is reset to 0 with an
                        // empty name, and items in other groups are left alone. Nothing is
                        // persisted here; only the cache and the AccComDeleteEvent listeners see
                        // the change.
                        if (item.ComId == comId)
                        {
                            item.ComId = 0;
                            item.ComName = string.Empty;
                        }
                    }
                }
                // Raised with the id even when no cached item was bound to that group.
                AccComDeleteEvent?.Invoke(comId);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106530), ex);
            }
        }
        /// <summary>
        /// 账户分组修改
        /// </summary>
        private static event Action<long, string> AccComUpdateEvent;
        internal static void AddComNameChangedHandler(Action<long, string> handler)
        {
            // Static event carrying the group id and its new name; release the handler with
            // RemoveComNameChangedHandler.
            AccComUpdateEvent += handler;
        }
        internal static void RemoveComNameChangedHandler(Action<long, string> handler)
        {
            AccComUpdateEvent -= handler;
        }
        /// <summary>
        /// 账户分组修改
        /// </summary>
        /// <param name="comId"></param>
        /// <param name="comName"></param>
        internal static void RenameCom(long comId, string comName)
        {
            try
            {
                //账户变更
                List<MAccModItem> mAccs = new List<MAccModItem>();
                if (mPlatAccDic != null && mPlatAccDic.Count > 0)
                {
                    // Same snapshot approach as ClearComBinding.
                    mAccs.AddRange(mPlatAccDic.Values.ToList());
                }
                if (mAccs != null && mAccs.Count > 0)
                {
                    foreach (var item in mAccs)
                    {
                        if (item.ComId == comId)
                        {
                            // Only the name changes; ComId stays the same, so group membership is
                            // kept.
                            item.ComName = comName;
                        }
                    }
                }
                // Raised whether or not any cached item belonged to the group.
                AccComUpdateEvent?.Invoke(comId, comName);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106556), ex);
            }
        }
        #endregion

        #region 账户信息缓存

        /// <summary>
        /// 设置百度用户信息
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="info"></param>
        public static void SetBaiduInfo(long accId, AccInfoBDResponse info)
        {
            try
            {
                // Each info setter looks the account up under its own fixed platform, so an id
                // cached only under another platform is not found. A missing item or a null
                // response leaves the cache unchanged.
                var td = FindModItem(accId, EPlatform.Baidu);
                if (td == null)
                {
                    return;
                }

                if (info == null)
                {
                    return;
                }
                // The response is applied to the cached item in place by that item's
                // platform-specific setter.
                td.SetInfo_Baidu(info);


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106582), ex);
            }
        }

        /// <summary>
        /// 设置电竞用户信息
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="info"></param>
        public static void SetDianjingInfo(long accId, AccInfoDJResponse info)
        {
            try
            {
                // Same lookup-then-apply pattern as the method above, fixed to its own platform
                // value.
                var td = FindModItem(accId, EPlatform.Dianjing);
                if (td == null)
                {
                    return;
                }

                if (info == null)
                {
                    return;
                }
                td.SetInfo_Dianjing(info);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106628), ex);
            }
        }


        /// <summary>
        /// 设置神马用户信息
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="info"></param>
        public static void SetVelsalixInfo(long accId, AccInfoSMResponse info)
        {
            try
            {
                // Same pattern; only the platform and the item setter differ.
                var td = FindModItem(accId, EPlatform.Velsalix);
                if (td == null)
                {
                    return;
                }

                if (info == null)
                {
                    return;
                }
                td.SetInfo_Velsalix(info);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106680), ex);
            }
        }

        /// <summary>
        /// 设置搜狗用户信息
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="info"></param>
        public static void SetSogouInfo(long accId, AccInfoSGResponse info)
        {
            try
            {
                // Same pattern; an uncached id returns quietly, so a response that arrives before
                // AddModItem is lost.
                var td = FindModItem(accId, EPlatform.Sogou);
                if (td == null)
                {
                    return;
                }

                if (info == null)
                {
                    return;
                }
                td.SetInfo_Sogou(info);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106728), ex);
            }
        }
        /// <summary>
        /// 设置腾讯用户信息
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="info"></param>
        public static void SetTencentInfo(long accId, AccInfoTxResponse info)
        {
            try
            {
                // Same pattern for its platform.
                var td = FindModItem(accId, EPlatform.Tencent);
                if (td == null)
                {
                    return;
                }

                if (info == null)
                {
                    return;
                }
                td.SetInfo_Tencent(info);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106728), ex);
            }
        }
        /// <summary>
        /// 设置汇川用户信息
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="info"></param>
        public static void SetLanmeNiaInfo(long accId, AccInfoHcResponse info)
        {
            try
            {
                // Same pattern for its platform.
                var td = FindModItem(accId, EPlatform.Lanmenia);
                if (td == null)
                {
                    return;
                }

                if (info == null)
                {
                    return;
                }
                td.SetInfo_LanmeNia(info);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106774), ex);
            }
        }
        #endregion



        #region 账户解锁

        /// <summary>
        /// token权限修正
        /// </summary>
        private static void TokenUpdate(List<ResAccList> accModItems)
        {

            // The work is built as a delegate and invoked at once inside the try below, so any
            // failure while building or opening the dialog is logged under one message.
            Action action = () =>
            {
                // An empty list opens no window. This happens, for example, when
                // ShowCheckForAccounts matched no ResAccManager record.
                if (accModItems == null || accModItems.Count == 0)
                {
                    return;
                }
                InvokeHelper.InvokeOnCheck(null, delegate
                {
                    // The window passes itself and Param to UpdateWindwShow. That is why Param
                    // carries the same list the callback casts back to List<ResAccList>.
                    var win = new LoadingWindow(new MLoadingWindowData()
                    {
                        Callback = UpdateWindwShow,
                        Param = accModItems,
                        Delay = 200,
                        Keep = 1500,
                        Desc = StringResources.GetString(148590)
                    })
                    {
                        Owner = ControlManager.MainWindow,
                        WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    };
                    // The dialog is owned by the main window and centred on it.
                    win.ToShowDialog(true);
                }, StringResources.GetString(106826), 0);
            };
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106826), ex);
            }


        }

        private static void UpdateWindwShow(Window window, object param)
        {
            try
            {
                // The cast gives null for any other type, and a null or empty list returns without
                // deleting anything or showing a warning.
                var accList = param as List<ResAccList>;
                if (accList == null || accList.Count == 0)
                {
                    return;
                }
                // The header line is appended first, so the warning always begins with it,
                // followed by one formatted line per in-use account.
                var _AccUsingMessage = new StringBuilder(1024);
                _AccUsingMessage.AppendLine(StringResources.GetString(106848));
                // Holds one delete request per platform, gathering the ids of all accounts to
                // remove on that platform.
                Dictionary<EPlatform, AccDeleteRequest> mDicDel = new Dictionary<EPlatform, AccDeleteRequest>();
                // The page list is read once and reused both for the in-use scan and for the
                // SetValue calls after deletion.
                var pages = PageRulesManager.GetMPages();
                var OpenAccs = new List<ResAccList>();
                foreach (var item in accList)
                {
                    // Reset for each account. It becomes true at the first page that shows the
                    // account in use, and the page loop stops there.
                    bool bIsMulti = false;
                    foreach (var _MainPage in pages)
                    {
                        var _OpenApp = _MainPage.GetAppModel();
                        if (_OpenApp == null)
                        {
                            // Pages without an app model cannot hold an account and are skipped.
                            continue;
                        }
                        var _ProductInfo = MobjRulesManager.GetMobjsItem(_OpenApp.Product);
                        if (_OpenApp != null)
                        {
                            #region 账户使用中
                            //是否在标签页打开
                            if (_ProductInfo.ProductInfo.MultiTabMode == Jw.SDK.Ellanix.MobjService.EMultiTabMode.Yes)
                            {
                                // In multi-tab mode a page counts as using the account when its
                                // app's AccID and AccPlatform both match the account.
                                if (_OpenApp.AccID == item.Aid && _OpenApp.AccPlatform == item.Plat)
                                {
                                    bIsMulti = true;
                                }
                            }

                            //是否已经打开
                            if (!bIsMulti)
                            {
                                // Otherwise ProductManager.CheckAppIsOpen decides for this page,
                                // from the page's Unique id, the platform and the account id.
                                bIsMulti = ProductManager.CheckAppIsOpen(_MainPage.Unique, item.Plat, item.Aid);
                            }

                            if (bIsMulti)
                            {
                                // The two branches append the same line. The Find check between
                                // them stops an account listed twice in accList, with the same
                                // Plat and Aid, from being reported twice in the warning.
                                if (OpenAccs.Count == 0)
                                {
                                    _AccUsingMessage.AppendLine(string.Format(StringResources.GetString(106890), _ProductInfo.NickName, item.AName));
                                    OpenAccs.Add(item);
                                    break;
                                }
                                else if (OpenAccs.Find(a => a.Plat == item.Plat && a.Aid == item.Aid) != null)
                                {
                                    break;
                                }
                                _AccUsingMessage.AppendLine(string.Format(StringResources.GetString(106890), _ProductInfo.NickName, item.AName));
                                OpenAccs.Add(item);
                                break;
                            }
                            #endregion
                        }
                    }

                    //需要删除
                    if (!bIsMulti)
                    {
                        //未处于使用中
                        if (!mDicDel.ContainsKey(item.Plat))
                        {
                            // The first account of a platform creates the request, with the
                            // product id from ConstRulesManager and an empty id list; later
                            // accounts of that platform reuse it. For example, ids 11 and 12 on
                            // one platform and 30 on another give two requests, holding [11, 12]
                            // and [30].
                            var _AccReq = new AccDeleteRequest();
                            _AccReq.Plat = item.Plat;
                            _AccReq.Proid = ConstRulesManager.GetProid();
                            _AccReq.Accids = new List<long>();
                            mDicDel[item.Plat] = _AccReq;
                        }
                        mDicDel[item.Plat].Accids.Add(item.Aid);
                        //账户首页删除账户
                        InvokeHelper.BeginInvoke(null, delegate
                        {
                            // The delegate captures the foreach variable. Since C# 5 each
                            // iteration gets its own copy, so each queued removal targets its own
                            // account. RemoveModItem also removes the ResAccManager record.
                            var t = AccountControlCache.RemoveModItem(item.Aid, item.Plat);
                            // Only an item that was actually removed from the cache and has a
                            // non-zero AccID is taken out of the account page's data source.
                            if (t != null && t.AccID != 0)
                            {
                                PageProductManager.mPageAccount.DataSource.Remove(t);
                            }
                        }, StringResources.GetString(68064));
                    }

                }


                //删除列表
                if (mDicDel != null && mDicDel.Count > 0)
                {
                    // Each platform's request goes through ResPageManager.DeleteAccount, and every
                    // page receives that platform and id list through ProductManager.SetValue.
                    foreach (var kv in mDicDel)
                    {
                        //账户删除
                        ResPageManager.DeleteAccount(kv.Value);
                        foreach (var item in pages)
                        {
                            ProductManager.SetValue(item.Unique, kv.Value.Plat, kv.Value.Accids);
                        }
                    }
                    //账户刷新
                    PageProductManager.mPageAccount.ToRefresh(true, null, true);
                    // Both pages are refreshed once, after all platforms are processed, and only
                    // when at least one account was deleted.
                    PageProductManager.mPageProduct.ToRefresh(true, null, true);
                }

                // In-use accounts are neither removed nor deleted; they only appear in a single
                // warning box.
                if (OpenAccs != null && OpenAccs.Count > 0)
                {
                    InvokeHelper.BeginInvoke(null, delegate
                    {
                        MessageBoxHelper.Show(_AccUsingMessage.ToString(), Privonex.Platform.Domain.Enums.EMessageBoxImage.Warning, false);
                    }, StringResources.GetString(106912));
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(68064), ex);
            }

        }

        /// <summary>
        /// token权限修正
        /// </summary>
        internal static void ShowCheckForAccounts(List<MAccModItem> accModItems)
        {
            try
            {
                // A null or empty input returns before anything else happens.
                if (accModItems == null || accModItems.Count == 0)
                {
                    return;
                }

                // With no ResAccManager records nothing can match, so no window opens.
                if (ResAccManager.IsEmpty())
                {
                    return;
                }
                List<ResAccList> list = new List<ResAccList>();
                foreach (var item in accModItems)
                {
                    // Cached items are mapped to their ResAccList records by id and platform.
                    // Items without a record are dropped without notice.
                    var t = ResAccManager.GetByAccId(item.AccID, item.Platform);
                    if (t != null)
                    {
                        list.Add(t);
                    }
                }
                TokenUpdate(list);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(69376), ex);
            }
        }

        /// <summary>
        /// token权限修正
        /// </summary>
        internal static void ShowCheckForAccount(MAccModItem accModItems)
        {
            try
            {
                // A null item, or an empty ResAccManager, returns without opening a window.
                if (accModItems == null || ResAccManager.IsEmpty())
                {
                    return;
                }
                var t = ResAccManager.GetByAccId(accModItems.AccID, accModItems.Platform);
                // An item with no matching ResAccList record is ignored in the same way.
                if(t == null)
                {
                    return;   
                }
                TokenUpdate(new List<ResAccList>() { t });
                return;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(69376), ex);
            }
        }



        #endregion




        #region 账户无效显示

        /// <summary>
        /// 账户无效显示
        /// </summary>
        internal static void ShowLoadingCheck()
        {
            try
            {
                InvokeHelper.InvokeOnCheck(null, delegate
                {
                    // WindwShow is the callback and no Param is set, so the check ignores its
                    // param and reads ResAccManager directly.
                    var win = new LoadingWindow(new MLoadingWindowData()
                    {
                        Callback = WindwShow,
                        Delay = 200,
                        Keep = 0,
                        Desc = StringResources.GetString(148538)
                    })
                    {
                        Owner = ControlManager.MainWindow,
                        WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    };
                    win.ToShowDialog(true);
                }, StringResources.GetString(106950), 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(106950), ex);
            }

        }
        /// <summary>
        /// 弹出显示信息
        /// </summary>
        /// <param name="window"></param>
        /// <param name="param"></param>
        private static void WindwShow(Window window, object param)
        {
            try
            {
                // With no account records there is nothing to check, so neither the summary box
                // nor the invalid list is shown.
                if (ResAccManager.IsEmpty())
                {
                    return;
                }

                //收集结算账户信息
                List<ResAccList> mReListAll = new List<ResAccList>();
                // All records are copied into a local list before the loop starts.
                mReListAll.AddRange(ResAccManager.GetAll());

                // Lookup table for the binding check below, keyed with the same resource format
                // used in CheckChildAccounts.
                Dictionary<string, bool> mCheck = new Dictionary<string, bool>();

                var _InvalidList = new List<MInvalidAccItem>();
                foreach (var item in mReListAll)
                {
                    //token校验
                    if (!EventSharedLauncher.TokenCheck(item))
                    {
                        // An account that fails TokenCheck is listed once, with the token reason,
                        // and continue skips the binding check for it.
                        _InvalidList.Add(GetMInvaildAccItem(item, StringResources.GetString(106988)));
                        continue;
                    }
                    
                    
                    //百度体系需要绑定才可以使用
                    if (item.ARole != 1)
                    {
                        // Only accounts whose ARole is not 1 and whose platform is one of the two
                        // listed cases reach the binding check. Every other platform falls through
                        // the switch and is not listed.
                        switch (item.Plat)
                        {
                            case EPlatform.Dianjing:
                            case EPlatform.Velsalix:
                                // mCheck is never filled here, so every DianJing or VelsaLix account
                                // that reaches this point is listed as unbound.
                                var key = string.Format(StringResources.GetString(79404), (int)item.Plat, item.Aid);
                                if (!mCheck.ContainsKey(key))
                                {
                                    // The reason text wraps the account's ParName between two
                                    // resource strings.
                                    _InvalidList.Add(GetMInvaildAccItem(item, StringResources.GetString(107000) + item.ParName + StringResources.GetString(107008)));
                                }
                                break;
                        }
                    }
                }

                // When nothing is invalid, a message box is queued, the account-list refresh click
                // is sent and the method returns.
                if (_InvalidList.Count == 0)
                {
                    InvokeHelper.BeginInvoke(null, delegate
                    {
                        MessageBoxHelper.Show(StringResources.GetString(148562), false);
                    }, StringResources.GetString(107016));
                    ClickHelper.Click(ClickHelper.E_ClickType.Type_25_产品首页刷新账户列表, 3012000L, StringResources.GetString(107062), "", true);
                    return;
                }
                else
                {
                    InvokeHelper.BeginInvoke(null, delegate
                    {
                        var win = new InvalidAccWindow(_InvalidList)
                        {
                            Owner = ControlManager.MainWindow,
                            WindowStartupLocation = WindowStartupLocation.CenterOwner,
                        };
                        // The result is read after the modal dialog closes. When ReturnResult is
                        // true, the chosen ReturnData goes through TokenUpdate, which opens the
                        // loading window again for those accounts, and then the account-list
                        // refresh is sent.
                        win.ShowDialog();
                        //强制更新账户
                        if (win.ReturnResult)
                        {
                            TokenUpdate(win.ReturnData);
                            ClickHelper.Click(ClickHelper.E_ClickType.Type_25_产品首页刷新账户列表, 3012000L, StringResources.GetString(107062), "", true);
                        }
                    }, StringResources.GetString(107016));
                }
                return;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(107016), ex);
            }
        }



        /// <summary>
        /// 获取账户无效Item
        /// </summary>
        /// <param name="acc"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        private static MInvalidAccItem GetMInvaildAccItem(ResAccList acc, string reason)
        {
            // The record itself is kept in AccData next to the copied id, name and platform.
            // ReturnData can then be handed back to TokenUpdate as ResAccList records.
            MInvalidAccItem Item = new MInvalidAccItem();
            Item.AccData = acc;
            Item.AccID = acc.Aid;
            Item.AccName = acc.AName;
            Item.Platform = acc.Plat;
            var p = PlatformBLL.GetPlatformInfoNoClone(acc.Plat);
            // If no platform info is found, PlatformLogo keeps its default value and the other
            // fields are still filled.
            if (p != null)
            {
                Item.PlatformLogo = p.Logo_16;
            }
            Item.Reason = reason;
            return Item;
        }
        #endregion


        #region 主账号更新为子账号
        /// <summary>
        /// 主账号更新为子账号
        /// </summary>
        internal static void CheckChildAccounts(List<Jw.Login.V3.ResAccList> accs)
        {

            try
            {
                // With no local records there is nothing to compare, so the incoming list is not
                // scanned.
                if (ResAccManager.IsEmpty())
                {
                    return;
                }
                Dictionary<long, bool> mPlatParidDic = new Dictionary<long, bool>();
                Dictionary<string, bool> mAccDic = new Dictionary<string, bool>();
                // accs must not be null; a null list throws here and the catch logs it. Incoming
                // accounts with ParId 0 are ignored. Each of the others records its parent id and
                // its own platform-and-id key.
                foreach (var item in accs)
                {
                    if (item.ParId != 0)
                    {
                        mPlatParidDic[item.ParId] = true;
                        var key = string.Format(StringResources.GetString(79404), (int)item.Plat, item.Aid);
                        mAccDic[key] = true;
                    }
                }

                List<ResAccList> childAccUpdateList = new List<ResAccList>();

                List<ResAccList> ListAll = new List<ResAccList>();
                ListAll.AddRange(ResAccManager.GetAll());
                foreach (var item in ListAll)
                {
                    // Selects local accounts that share a parent with some incoming account but
                    // are missing from the incoming list. For example, if incoming A has ParId 7
                    // and ResAccManager holds A and B, both with ParId 7, then only B is selected.
                    if (item.ParId != 0 && mPlatParidDic.ContainsKey(item.ParId))
                    {
                        var key = string.Format(StringResources.GetString(79404), (int)item.Plat, item.Aid);
                        if (!mAccDic.ContainsKey(key))
                        {
                            childAccUpdateList.Add(item);
                        }
                    }
                }
                // If no local account is affected, no window opens.
                if (childAccUpdateList.Count == 0)
                {
                    return;
                }
                TokenUpdate(childAccUpdateList);
                return;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringResources.GetString(107090), ex);
            }

        }
        #endregion

        /// <summary>
        /// 获取账户缓存key
        /// </summary>
        /// <param name="acc"></param>
        /// <returns></returns>
        private static decimal GetDecimalKey(MAccBase acc)
        {
            // A null acc throws here; FindModItemByAcc and AddModItem catch and log it.
            return GetDecimalKey(acc.AccID, acc.Platform);
        }
        /// <summary>
        /// 获取账户缓存key
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="platform"></param>
        /// <returns></returns>
        private static decimal GetDecimalKey(long accId, EPlatform platform)
        {
            // Every cache operation builds its key here, from the account id and the platform
            // number put through a StringResources format and then MyConvert.ToDecimal with
            // decimal.Zero as the second argument. Two accounts that produce the same decimal
            // share one cache slot, so changing this format changes which items match.
            return MyConvert.ToDecimal(string.Format(StringResources.GetString(3856), accId, (int)platform), decimal.Zero);
        }
    }
}

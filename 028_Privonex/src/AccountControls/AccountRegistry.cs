/*
 * Keeps a process-wide in-memory map of account edit items and the flows that change or remove
 * them. Items are stored under a decimal key built from account id and platform, and a static
 * constructor subscribes to token updates so cached items get their expiry flag. Batch edits for
 * top, note and company first update any cached copies, then persist through DAccService, then
 * raise the matching static event with the same list. Removal flows gather resource records and
 * open a modal loading window whose callback skips accounts still used by pages or running plans.
 * For the rest it groups ids per platform, unlocks and deletes them, drops them from memory and
 * the home list, and refreshes the views. The invalid-account check also asks two platform APIs
 * for each parent's child list and reports children those APIs no longer return.
 */
using AccountGuards;
using AppInfoSource;
using Diagnostics2;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.DomainServices;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Domain.Models.Window;
using Privonex.zenriria.Api;
using Privonex.zenriria.Common;
using Privonex.zenriria.Model;
using Privonex.shenmaapi.Api;
using Pro.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace AccountControls
{
    /// <summary>
    /// 帐户列表-帮助
    /// </summary>
    internal class AccountRegistry
    {
        #region 属性-内存

        /// <summary>
        /// 帐户列表dic(ConcurrentDictionary 内置了锁，多线程读写安全)
        /// </summary>
        static ConcurrentDictionary<decimal, MAccModItem> _AccDict = new ConcurrentDictionary<decimal, MAccModItem>();

        #endregion

        /// <summary>
        /// Runs once before the first use of any static member; the _AccDict initializer has
        /// already run by then, so the callback can look up items at once.
        /// </summary>
        static AccountRegistry()
        {
            // Only items registered at the time a token update arrives are touched; an item
            // registered later keeps whatever TokenExpire value it was created with.
            AccountStateSync.AddTokenUpdatedCallback(Event_CompanyCallBack_RedisTokenUpdated);
        }

        #region 事件

        /// <summary>
        /// 事件-帐户置顶
        /// </summary>
        internal static event Action<List<MAccBase>> TopChanged;
        /// <summary>
        /// 事件-帐户备注
        /// </summary>
        internal static event Action<List<MAccBase>> NoteChanged;
        /// <summary>
        /// 事件-帐户关联公司
        /// </summary>
        internal static event Action<List<MAccBase>> ComChanged;
        /// <summary>
        /// 事件-帐户关联公司_公司删除
        /// </summary>
        internal static event Action<long> ComRemoved;
        /// <summary>
        /// 事件-帐户关联公司_公司编辑(参数：公司id、公司名称)
        /// </summary>
        internal static event Action<long, string> ComNameChanged;

        #endregion

        #region Token回调

        /// <summary>
        /// 登录后的token有更新时 回调
        /// </summary>
        /// <param name="plat">平台</param>
        /// <param name="accid">平台accid</param>
        /// <param name="b_Success">false：token过期了 true：登录成功</param>
        private static void Event_CompanyCallBack_RedisTokenUpdated(Jw.Common.EPlatform plat, long accid, bool b_Success)
        {
            try
            {
                // Lookup by the platform account id and platform; an update for an account not in
                // memory is dropped with no error.
                MAccModItem _AccModCache = FindAccount(accid, plat);
                if (_AccModCache != null)
                {
                    // A successful login clears the expiry flag (true gives false); an expired
                    // token sets it (false gives true).
                    _AccModCache.TokenExpire = !b_Success;
                }
            }
            catch (Exception _ex)
            {
                // Exceptions are logged and swallowed, so the token notifier never sees an error
                // from this callback.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex);
            }
        }

        #endregion

        #region 方法-内存

        /// <summary>
        /// 内存-当前列表_添加
        /// </summary>
        internal static void RegisterAccount(MAccModItem _item)
        {
            try
            {
                // The key comes from the item's AccID and Platform, so two items for the same
                // account on the same platform share one slot.
                decimal _key = GetAccCacheKey(_item);
                // Indexer assignment overwrites an existing entry with the same key instead of
                // throwing like Add, so registering an account again replaces its old item.
                _AccDict[_key] = _item;
            }
            catch (Exception _ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex);
            }
        }

        /// <summary>
        /// 内存-当前列表_移除
        /// </summary>
        internal static MAccModItem RemoveAccount(long accid, Jw.Common.EPlatform plat)
        {
            try
            {
                // Local resource data is removed before the memory entry and regardless of whether
                // the account was cached at all.
                ResAccManager.RemoveLocalhAccData(accid, plat);
                decimal _key = GetAccCacheKey(accid, plat);
                MAccModItem _item;
                // TryRemove leaves _item null when the key is absent, so callers get null for
                // unknown accounts and must check for it.
                _AccDict.TryRemove(_key, out _item);
                return _item;
            }
            catch (Exception _ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex);
                return null;
            }
        }

        /// <summary>
        /// 内存-当前列表_获取
        /// </summary>
        internal static MAccModItem FindAccount(long accid, Jw.Common.EPlatform plat)
        {
            try
            {
                decimal _key = GetAccCacheKey(accid, plat);
                MAccModItem _item;
                // Returns null on a miss; callers such as IsTopAccount and the detail setters rely
                // on that to tell cached from uncached accounts.
                _AccDict.TryGetValue(_key, out _item);
                return _item;
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); return null; }
        }
        /// <summary>
        /// Same lookup as FindAccount, but the key is taken from an MAccBase's AccID and Platform;
        /// the batch editors use it to find the cached copy of each passed model.
        /// </summary>
        internal static MAccModItem FindCachedAccount(MAccBase _model)
        {
            try
            {
                decimal _key = GetAccCacheKey(_model);
                MAccModItem _item;
                _AccDict.TryGetValue(_key, out _item);
                return _item;
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); return null; }
        }
        /// <summary>
        /// 通过ResAccList获取账户修改对象
        /// </summary>
        internal static MAccModItem GetAccCache(ResAccList acc)
        {
            // Maps the resource record's Aid and Plat fields onto the id and platform lookup.
            return FindAccount(acc.Aid, acc.Plat);
        }


        /// <summary>
        /// 清空当前列表
        /// </summary>
        internal static void ClearAccounts()
        {
            try
            {
                // Clears only the in-memory map; unlike RemoveAccount it leaves local resource
                // data untouched.
                _AccDict.Clear();
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        /// <summary>
        /// 判断内存中是否存在数据
        /// </summary>
        internal static bool IsAccountCacheEmpty()
        {
            try
            {
                // An empty map reports true, and so does any exception, so a failure reads as "no
                // data".
                if (_AccDict == null || _AccDict.Count == 0) return true;
                else return false;
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); return true; }
        }
        #endregion

        #region 置顶-(与公司编辑同理)
        /// <summary>
        /// 帐户置顶_批量
        /// </summary>
        internal static void SetTop(List<MAccBase> _items)
        {
            try
            {
                // A null or empty list returns before anything is persisted or any event fires.
                if (_items == null || _items.Count == 0) return;
                foreach (var _item in _items)
                {
                    // Only accounts already in memory get their cached SetTop changed; accounts
                    // missing from memory are still persisted and passed to the event below.
                    var _itemcache = FindCachedAccount(_item);
                    if (_itemcache != null)
                    {
                        _itemcache.SetTop = _item.SetTop;
                    }
                }

                // Persistence runs after the memory update; if it throws, the cached values are
                // already changed and TopChanged is not raised, because the catch only logs.
                DAccService._SetTop(_items);

                // Subscribers receive the caller's own list, including any models that had no
                // cached copy.
                if (TopChanged != null) TopChanged(_items);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 帐户置顶Helper_单条
        /// </summary>
        internal static void SetTopForAccount(MAccBase _item)
        {
            try
            {
                // Wraps the single model in a one-element list so the batch path handles memory,
                // persistence and the event.
                SetTop(new List<MAccBase> { _item });
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        /// <summary>
        /// 是否置顶
        /// </summary>
        internal static bool IsTopAccount(long accid, Jw.Common.EPlatform plat)
        {
            try
            {
                // For an account not in memory FindAccount returns null, the property access
                // throws, and the catch returns false, so unknown accounts report as not on top.
                return FindAccount(accid, plat).SetTop;
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); return false; }
        }
        /// <summary>
        /// 判读是否置顶
        /// </summary>
        internal static bool IsTopAccountFor(ResAccList _modAccList)
        {
            // Uses the resource record's Aid and Plat as the lookup pair.
            return IsTopAccount(_modAccList.Aid, _modAccList.Plat);
        }

        #endregion

        #region 备注-(与置顶同理)

        /// <summary>
        /// 帐户备注_批量
        /// </summary>
        internal static void SetNoteForAccounts(List<MAccBase> _items, string notes)
        {
            try
            {
                if (_items == null || _items.Count == 0) return;
                foreach (var _item in _items)
                {
                    // Every cached copy gets the same note text; uncached models are skipped here
                    // but still persisted and raised.
                    var _itemCache = FindCachedAccount(_item);
                    if (_itemCache != null)
                    {
                        _itemCache.Note = notes;
                    }
                }

                // One persistence call carries the whole list and the shared note, after memory
                // has been updated.
                DAccService._SetNote(_items, notes);
                if (NoteChanged != null) NoteChanged(_items);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 帐户备注Helper_单条
        /// </summary>
        internal static void SetNoteForAccount(MAccBase _item, string notes)
        {
            try
            {
                // Single-model form; the note flows unchanged into the batch method.
                SetNoteForAccounts(new List<MAccBase> { _item }, notes);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        #endregion

        #region 与公司绑定-(与置顶同理)
        /// <summary>
        /// 帐户关联公司_批量
        /// </summary>
        internal static void AssignComForAccounts(List<MAccBase> _items, MEditAccComItem _dbComCompany)
        {
            try
            {
                if (_items == null || _items.Count == 0) return;
                foreach (var _item in _items)
                {
                    var _accInfoCache = FindCachedAccount(_item);
                    if (_accInfoCache != null)
                    {
                        // A null company means unbinding: cached items get ComId 0 and an empty
                        // name.
                        if (_dbComCompany == null)
                        {
                            _accInfoCache.ComId = 0;
                            _accInfoCache.ComName = string.Empty;
                        }
                        else
                        {
                            // Both id and name are copied so the list can show the company name
                            // without another lookup.
                            _accInfoCache.ComId = _dbComCompany.ComId;
                            _accInfoCache.ComName = _dbComCompany.ComName;
                        }
                    }
                }

                // Persistence only runs when a company is given, so an unbinding changes memory
                // and raises ComChanged but makes no DAccService call here.
                if (_dbComCompany != null)
                {
                    DAccService._SetCom(_items, _dbComCompany.ComId);
                }
                // Raised for both binding and unbinding, after memory (and, for a binding,
                // persistence) has been updated.
                if (ComChanged != null) ComChanged(_items);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 帐户关联公司Helper_单条
        /// </summary>
        internal static void AssignComForAccount(MAccBase _item, MEditAccComItem _dbComCompany)
        {
            try
            {
                // Single-model form; a null company is passed through and takes the unbinding
                // branch.
                AssignComForAccounts(new List<MAccBase> { _item }, _dbComCompany);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        /// <summary>
        /// 公司删除_Event_RefreshDel
        /// </summary>
        internal static void ClearComForAccounts(long comid)
        {
            try
            {
                List<MAccModItem> _list = new List<MAccModItem>();
                if (_AccDict != null && _AccDict.Count > 0)
                {
                    // Iterates a copy of the values, so accounts added or removed during the loop
                    // do not change what is walked.
                    _list.AddRange(_AccDict.Values.ToList());
                }
                if (_list != null && _list.Count > 0)
                {
                    foreach (var _item in _list)
                    {
                        // Only items bound to the deleted company are reset to ComId 0 and an
                        // empty name; this touches memory only and calls no persistence.
                        if (_item.ComId == comid)
                        {
                            _item.ComId = 0;
                            _item.ComName = string.Empty;
                        }
                    }
                }
                // Raised even when no cached item was bound to the company.
                if (ComRemoved != null) ComRemoved(comid);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        /// <summary>
        /// 公司编辑_Event_Refresh
        /// </summary>
        internal static void RenameComForAccounts(long comid, string comname)
        {
            try
            {
                List<MAccModItem> _list = new List<MAccModItem>();
                if (_AccDict != null && _AccDict.Count > 0)
                {
                    // Works on a copy of the values, as ClearComForAccounts does.
                    _list.AddRange(_AccDict.Values.ToList());
                }
                if (_list != null && _list.Count > 0)
                {
                    foreach (var _item in _list)
                    {
                        if (_item.ComId == comid)
                        {
                            // Only the name changes; ComId stays, so the binding itself is kept.
                            _item.ComName = comname;
                        }
                    }
                }

                // Subscribers get the company id and new name, whether or not any cached item
                // matched.
                if (ComNameChanged != null) ComNameChanged(comid, comname);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        #endregion

        #region 结构详细信息

        /// <summary>
        /// 设置百度详细信息到内存
        /// </summary>
        public static void ApplyBaiduInfo(long accid, AccInfoBD obj)
        {
            try
            {
                // The platform is fixed per setter, so the same accid on another platform is never
                // touched; the account lookup is done before the null check on obj.
                var _item = FindAccount(accid, Jw.Common.EPlatform.Baidu);
                if (_item == null) return;
                if (obj == null) return;
                // The platform-specific setter on the item stores the details; nothing happens
                // when either the account or obj is missing.
                _item.SetInfo_Baidu(obj);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 设置点睛详细信息到内存
        /// </summary>
        public static void ApplyDianjingInfo(long accid, AccInfoDJ obj)
        {
            try
            {
                // Same pattern as the Baidu setter, fixed to the Dianjing platform.
                var _item = FindAccount(accid, Jw.Common.EPlatform.Dianjing);
                if (_item == null) return;
                if (obj == null) return;
                _item.SetInfo_Dianjing(obj);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 设置神马详细信息到内存
        /// </summary>
        public static void ApplyVelsalixInfo(long accid, AccInfoSM obj)
        {
            try
            {
                // Same pattern, fixed to the 神马 platform.
                var _item = FindAccount(accid, Jw.Common.EPlatform.神马);
                if (_item == null) return;
                if (obj == null) return;
                _item.SetInfo_Velsalix(obj);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 设置搜狗详细信息到内存
        /// </summary>
        public static void ApplySogouInfo(long accid, AccInfoSG obj)
        {
            try
            {
                // Same pattern, fixed to the Sogou platform.
                var _item = FindAccount(accid, Jw.Common.EPlatform.Sogou);
                if (_item == null) return;
                if (obj == null) return;
                _item.SetInfo_Sogou(obj);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 设置腾讯详细信息到内存
        /// </summary>
        public static void ApplyTencentInfo(long accid, Privonex.MainSDK.V2.MyModels.Acc.Tencent_Info obj)
        {
            try
            {
                // Same pattern, fixed to the Tencent platform.
                var _item = FindAccount(accid, Jw.Common.EPlatform.Tencent);
                if (_item == null) return;
                if (obj == null) return;
                _item.SetInfo_Tencent(obj);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        #endregion

        #region 刷新账户-登录失败直接删除账户(内存数据,本地数据,刷新界面,并调用删除账户接口)

        /// <summary>
        /// 刷新账户-登录失败直接删除账户
        /// </summary>
        private static void RefreshAccLoginFail_Delete(List<ResAccList> _list)
        {
            try
            {
                // An empty list returns before any window is built, so callers that found no
                // resource records show nothing.
                if (_list == null || _list.Count == 0) return;

                // The window is created and shown inside the delegate passed to
                // InvokeHelper.InvokeOnCheck, with a label used in the catch's log text.
                InvokeHelper.InvokeOnCheck(null, () =>
                    {
                        // The list travels as Param and comes back as the object argument of the
                        // callback, which casts it back before doing the deletion work.
                        LoadingWindow _window = new LoadingWindow(new MLoadingWindowData
                        {
                            Callback = ResAccManager_Helper_RefreshAccLoginFail_Delete_Win,
                            Param = _list,
                            Delay = 200,
                            Keep = 1500,
                            Desc = "正在检查账户,请稍候...",
                        });

                        _window.Owner = ControlManager.MainWindow;
                        _window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        // Shown modally over the main window; the actual checks and deletions run
                        // in the callback the window invokes.
                        _window.ToShowDialog(true);
                    }, "检查账户", 0);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("检查账户", _ex); }
        }
        /// <summary>
        /// 刷新账户-登录失败直接删除账户-win
        /// </summary>
        /// <param name="_param">要删除的账户列表</param>
        private static void ResAccManager_Helper_RefreshAccLoginFail_Delete_Win(Window _win, object _param)
        {
            try
            {
                // The as-cast gives null for any other parameter type, and that case returns like
                // an empty list.
                List<ResAccList> _list = _param as List<ResAccList>;
                if (_list == null || _list.Count == 0) return;

                // The header line is always appended, but the text is only shown when at least one
                // account is found in use.
                StringBuilder _AccUsingMessage = new StringBuilder(1024);
                _AccUsingMessage.AppendLine("指定帐户被以下方案引用不能删除,请先取消引用!");

                // Groups deletable account ids by platform so each platform gets a single
                // AccDelete request.
                Dictionary<Jw.Common.EPlatform, AccDelete> _dbAA = new Dictionary<Jw.Common.EPlatform, AccDelete>();

                // The page list is fetched once and reused both for the in-use check and for
                // unlocking before deletion.
                var _listPageinfo = PageRulesManager.GetListPageInfo();
                List<ResAccList> _listAccLoginUsing = new List<ResAccList>();//已经占用的账户

                foreach (ResAccList _AccItem in _list)//账户
                {
                    //判断是否排期中
                    bool b_IsSchedMessage = false;//排期中
                    // Each page is scanned until one of them marks the account as used; the break
                    // statements below stop the scan at the first match.
                    foreach (MPageInfo _item in _listPageinfo)//界面设置
                    {
                        var _appModel = _item.GetAppModel();
                        if (_appModel != null)
                        {
                            var _productInfo = AppInfoSource.CacheHelperMobj.GetProductInfo(_appModel.Product);
                            if (_productInfo != null)
                            {
                                //多开
                                if (_productInfo.ProductInfo.MultiTabMode == EMultiTabMode.独立账户登录)
                                {
                                    if (_appModel.AccID == _AccItem.Aid && _appModel.AccPlatform == _AccItem.Plat)
                                        b_IsSchedMessage = true;
                                }

                                //默认
                                if (b_IsSchedMessage == false)
                                    b_IsSchedMessage = PlanTaskServers.DaccCurrPlanTaskServers.PlanIsRunning(_item.Unique, _AccItem.Plat, _AccItem.Aid);

                                if (b_IsSchedMessage)
                                {
                                    // The first account found in use always gets a message line
                                    // and joins the in-use list.
                                    if (_listAccLoginUsing.Count == 0)
                                    {
                                        _AccUsingMessage.AppendLine(string.Format("↑【{0}】帐户「{1}」", _productInfo.NickName, _AccItem.AName));
                                        _listAccLoginUsing.Add(_AccItem);
                                        break;
                                    }
                                    else
                                    {
                                        // Later matches are checked by platform and id, so an
                                        // account passed twice in the input gets only one message
                                        // line; for example a Baidu account 42 listed twice is
                                        // reported once.
                                        if (_listAccLoginUsing.Find(_m => (_m.Plat == _AccItem.Plat && _m.Aid == _AccItem.Aid)) != null)
                                            break;
                                        else
                                        {
                                            _AccUsingMessage.AppendLine(string.Format("↑【{0}】帐户「{1}」", _productInfo.NickName, _AccItem.AName));
                                            _listAccLoginUsing.Add(_AccItem);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Accounts with no page or running plan claiming them are queued for deletion.
                    if (b_IsSchedMessage == false)
                    {
                        // Creates the per-platform request on first sight; for example two Baidu
                        // accounts and one Sogou account give two entries, the Baidu one holding
                        // both ids.
                        if (!_dbAA.ContainsKey(_AccItem.Plat))
                        {
                            AccDelete _data = new AccDelete();
                            _data.Plat = _AccItem.Plat;
                            // Every request carries the project id from the main manager.
                            _data.Proid = ControlManager._MainManager.GetProId();
                            _data.Accids = new List<long>();
                            _dbAA[_AccItem.Plat] = _data;
                        }
                        _dbAA[_AccItem.Plat].Accids.Add(_AccItem.Aid);

                        // Memory and home-list removal is posted through BeginInvoke; the lambda
                        // captures this iteration's _AccItem.
                        InvokeHelper.BeginInvoke(null, () =>
                        {
                            // RemoveAccount also clears local resource data; the item is taken out
                            // of the home list only if memory returned one with a nonzero AccID.
                            var _accModel = RemoveAccount(_AccItem.Aid, _AccItem.Plat);
                            if (_accModel != null && _accModel.AccID != 0)
                            {
                                WindowManager.ViewsPage_Home._ModelUsertag.DataSource.Remove(_accModel);
                            }
                        });
                    }
                }
                //调用删除账户接口
                if (_dbAA != null && _dbAA.Count > 0)
                {
                    // Each platform request is handled in turn: unlock on every page first, then
                    // the delete call.
                    foreach (var _item in _dbAA)
                    {
                        foreach (var _info in _listPageinfo)
                        {
                            // Releases lock and schedule state for these ids on each page before
                            // the accounts are deleted.
                            PlanTaskServers.DaccCurrPlanTaskServers.AccLock_UnLock_UnLock_Sched(_info.Unique, _item.Value.Plat, _item.Value.Accids);
                        }
                        DAccService._Delete(_item.Value);
                    }

                    // Both views are refreshed once after all platforms are processed, and only
                    // when something was queued for deletion.
                    WindowManager.ViewsPage_Home._ModelUsertag.ToRefresh(true);
                    WindowManager.ViewsPage_Home._ModelUserMGT.ToRefresh(true);
                }
                //提示
                if (_listAccLoginUsing != null && _listAccLoginUsing.Count > 0)
                {
                    // The in-use message is posted through BeginInvoke so it shows after the
                    // callback returns, listing every account that was kept.
                    InvokeHelper.BeginInvoke(null, () =>
                    {
                        MessageBoxHelper.Show(_AccUsingMessage.ToString(), EMessageBoxImage.失败, false);
                    });
                }
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 刷新账户-登录失败直接删除账户-Helper
        /// </summary>
        internal static void RefreshAccountsFromItems(List<MAccModItem> _list)
        {
            try
            {
                // Skips everything when the list is empty or the resource manager holds no
                // accounts.
                if (_list == null || _list.Count == 0 || ResAccManager.IsTotalEmpty())
                    return;

                List<ResAccList> _listResAcc = new List<ResAccList>();
                foreach (var _item in _list)
                {
                    // Models without a resource record are dropped; if none remain, the deletion
                    // flow returns on the empty list and shows no window.
                    var _accinfo = ResAccManager.GetResAccList(_item.AccID, _item.Platform);
                    if (_accinfo != null)
                    {
                        _listResAcc.Add(_accinfo);
                    }
                }
                RefreshAccLoginFail_Delete(_listResAcc);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 刷新账户-登录失败直接删除账户-Helper
        /// </summary>
        internal static void RefreshAccountFromItem(MAccModItem _item)
        {
            try
            {
                // Single-item form with the same guards as the list version.
                if (_item == null || ResAccManager.IsTotalEmpty())
                    return;

                // A missing resource record ends the call quietly instead of opening the window.
                var _accinfo = ResAccManager.GetResAccList(_item.AccID, _item.Platform);
                if (_accinfo == null)
                    return;

                RefreshAccLoginFail_Delete(new List<ResAccList> { _accinfo });
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        #endregion

        #region 刷新账户-检查失效账户,父账户删除对应父账户的子账户(内存数据,本地数据,刷新界面,并调用删除账户接口)

        /// <summary>
        /// 检查失效账户
        /// </summary>
        internal static void ShowValidationLoading()
        {
            try
            {
                // Same modal loading-window pattern as the deletion flow, but without Param, so
                // the callback receives no list and reads everything itself.
                InvokeHelper.InvokeOnCheck(null, () =>
                    {
                        LoadingWindow _window = new LoadingWindow(new MLoadingWindowData
                        {
                            Callback = CheckInvalidAcc_Win,
                            Delay = 200,
                            Keep = 0,
                            Desc = "正在检查账户,请稍候...",
                        });

                        _window.Owner = ControlManager.MainWindow;
                        _window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        _window.ToShowDialog(true);
                    }, "检查账户", 0);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("检查账户", _ex); }
        }
        /// <summary>
        /// 检查失效账户-Win
        /// </summary>
        static void CheckInvalidAcc_Win(Window _win, object _param)
        {
            try
            {
                // Nothing is checked when the resource manager holds no accounts.
                if (ResAccManager.IsTotalEmpty()) return;

                Dictionary<string, ResAccList> dbParAcc = new Dictionary<string, ResAccList>();
                List<ResAccList> _listAll = new List<ResAccList>();
                // Works on a copy of the cached resource list, so the later loops see one fixed
                // snapshot.
                _listAll.AddRange(ResAccManager.GetAccListFromCache());
                foreach (var _item in _listAll)
                {
                    if (_item.ARole != AccRole.普通账户)
                    {
                        // Keys parents as platform value and ParId joined by an underscore; for a
                        // platform whose value is 3 and ParId 77 the key is "3_77".
                        string _key = string.Format("{0}_{1}", (int)_item.Plat, _item.ParId);
                        // Only the first non-ordinary account per parent is kept; its Aid and
                        // token are used for that parent's API call below.
                        if (!dbParAcc.ContainsKey(_key))
                        {
                            dbParAcc[_key] = _item;
                        }
                    }
                }

                //父账户下的子账户
                Dictionary<string, bool> dbChildAcc = new Dictionary<string, bool>();
                foreach (var _item in dbParAcc.Values.ToList())
                {
                    switch (_item.Plat)
                    {
                        case Jw.Common.EPlatform.Dianjing:
                            // Dianjing children are found by logging in with the stored agent
                            // credentials for the parent; no agent info means no child keys for
                            // that parent.
                            ResPlatAgentInfo _agent = TokenEncoder.GetAgentInfo(_item.ParId);
                            if (_agent != null)
                            {
                                UCService _service = new UCService(new APIAuthHeader(_item.Aid, _item.AToken, ""));
                                accountLoginReq _req = new accountLoginReq();
                                _req.username = _agent.AgName;
                                _req.passwd = _agent.AgPwd;
                                var _result = _service.managerLogin(_req);
                                // Only a successful result with a non-empty customer list records
                                // child keys; any other outcome leaves that parent's children
                                // absent from the set.
                                if (_result.status == Privonex.zenriria.Common.ResultStatus.Success && _result.body != null && _result.body.customerList != null && _result.body.customerList.Count != 0)
                                {
                                    foreach (var _customer in _result.body.customerList)
                                    {
                                        // Child keys use the same platform_id format as the
                                        // accounts checked later, so a customer uid matches an
                                        // account's Aid.
                                        string _key = string.Format("{0}_{1}", (int)Jw.Common.EPlatform.Dianjing, _customer.uid);
                                        dbChildAcc[_key] = true;
                                    }
                                }
                            }
                            break;
                        case Jw.Common.EPlatform.神马:
                            {
                                // 神马 children are read from the account service using the
                                // representative's token.
                                var _result = new Privonex.shenmaapi.Api.AccountService(new Privonex.shenmaapi.ApiHeader(null, _item.AToken, Privonex.shenmaapi.ApiConfig.DefaultClientTag, null)).getChildrenAccountbyAccountId();
                                // Same rule as Dianjing: children are recorded only on success
                                // with a non-empty list.
                                if (_result.status == Privonex.shenmaapi.ResultStatus.Success && _result.body != null && _result.body.childrenAccounts != null && _result.body.childrenAccounts.Count != 0)
                                {
                                    foreach (var _child in _result.body.childrenAccounts)
                                    {
                                        string _key = string.Format("{0}_{1}", (int)Jw.Common.EPlatform.神马, _child.id);
                                        dbChildAcc[_key] = true;
                                    }
                                }
                                break;
                            }
                    }
                }

                List<MInvalidAccItem> _InvalidList = new List<MInvalidAccItem>();
                foreach (var _item in _listAll)
                {
                    // An account that fails AccountStateSync validation is reported with an empty
                    // reason, and the child check is skipped for it.
                    if (!AccountStateSync.IsAccountValid(_item))
                    {
                        _InvalidList.Add(CreateInvalidAccItem(_item, ""));
                    }
                    else if (_item.ARole != AccRole.普通账户)
                    {
                        // The child check covers only the two platforms queried above;
                        // non-ordinary accounts on other platforms are never flagged by it.
                        if (_item.Plat == Jw.Common.EPlatform.Dianjing || _item.Plat == Jw.Common.EPlatform.神马)
                        {
                            string _key = string.Format("{0}_{1}", (int)_item.Plat, _item.Aid);
                            // A non-ordinary account whose platform_id key was not returned for
                            // its parent is reported, with a reason built from the parent name.
                            if (!dbChildAcc.ContainsKey(_key))
                            {
                                _InvalidList.Add(CreateInvalidAccItem(_item, "" + _item.ParName + ""));
                            }
                        }
                    }
                }

                // With nothing invalid, a message box is posted, the click is tracked, and no
                // window opens.
                if (_InvalidList.Count == 0)
                {
                    InvokeHelper.BeginInvoke(null, () =>
                    {
                        MessageBoxHelper.Show("", false);
                    });
                    ClickTracker.Click(EModuleCodeV2.账户管理, 3012000L, "", "", true);
                    return;
                }

                InvokeHelper.BeginInvoke(null, () =>
                {
                    // The invalid-account window lists the collected rows and is shown modally
                    // over the main window.
                    InvalidAccWindow _window = new InvalidAccWindow(_InvalidList);
                    _window.Owner = ControlManager.MainWindow;
                    _window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    _window.ShowDialog();
                    // Only on a confirmed result are the returned accounts sent into the deletion
                    // flow, which still keeps any that are in use; the click is tracked only in
                    // that case.
                    if (_window.ReturnResult)
                    {
                        RefreshAccLoginFail_Delete(_window.ReturnData);
                        ClickTracker.Click(EModuleCodeV2.账户管理, 3012000L, "", "", true);
                    }
                });
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }
        /// <summary>
        /// 失效账户项
        /// </summary>
        private static MInvalidAccItem CreateInvalidAccItem(ResAccList _acc, string reason)
        {
            // Copies the resource record and its id, name and platform into the row the
            // invalid-account window shows.
            MInvalidAccItem _item = new MInvalidAccItem();
            _item.AccData = _acc;
            _item.AccID = _acc.Aid;
            _item.AccName = _acc.AName;
            _item.Platform = _acc.Plat;
            MPlatformInfo _platInfo = PlatformInfoManager.GetPlatformInfo(_acc.Plat);
            // The 16-pixel platform logo is set only when platform info is found; otherwise the
            // row has no logo.
            if (_platInfo != null)
            {
                _item.PlatformLogo = _platInfo.Logo_16;
            }
            _item.Reason = reason;
            return _item;
        }
        /// <summary>
        /// 刷新账户-父账户删除对应父账户的子账户
        /// </summary>
        internal static void RefreshChildAccounts(List<ResAccList> _list)
        {
            try
            {
                // Nothing is checked when the resource manager holds no accounts.
                if (Privonex.Platform.Client.Manager.Acc.ResAccManager.IsTotalEmpty()) return;

                Dictionary<long, bool> dbParid = new Dictionary<long, bool>();
                Dictionary<string, bool> dbAcc = new Dictionary<string, bool>();
                foreach (var _item in _list)
                {
                    // Only input accounts with a parent are used: their parent ids mark the
                    // families to check, and their own keys mark the children to keep.
                    if (_item.ParId != 0)
                    {
                        dbParid[_item.ParId] = true;
                        string _key = string.Format("{0}_{1}", (int)_item.Plat, _item.Aid);
                        dbAcc[_key] = true;
                    }
                }

                List<ResAccList> _listParid = new List<ResAccList>();

                List<ResAccList> _list2 = new List<ResAccList>();
                _list2.AddRange(ResAccManager.GetAccListFromCache());
                foreach (var _item in _list2)
                {
                    // Parent matching uses ParId alone, while the keep check uses platform and
                    // Aid; for example, with input child A of parent 5 and cached A and B of
                    // parent 5, only B is selected.
                    if (_item.ParId != 0 && dbParid.ContainsKey(_item.ParId))
                    {
                        string _key = string.Format("{0}_{1}", (int)_item.Plat, _item.Aid);
                        if (!dbAcc.ContainsKey(_key))
                        {
                            _listParid.Add(_item);
                        }
                    }
                }

                // When no sibling falls outside the input list, the flow returns without opening
                // the deletion window.
                if (_listParid.Count == 0) return;

                RefreshAccLoginFail_Delete(_listParid);
            }
            catch (Exception _ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", _ex); }
        }

        #endregion

        #region 内部函数

        /// <summary>
        /// 内部函数-帐户内存缓存的Key
        /// </summary>
        static decimal GetAccCacheKey(MAccBase _model)
        {
            // Throws on a null model; every caller runs inside a try and turns that into a logged
            // error and a null or no-op result.
            return GetAccCacheKey(_model.AccID, _model.Platform);
        }
        static decimal GetAccCacheKey(long accid, Jw.Common.EPlatform platform)
        {
            // The key is the decimal digits of accid followed by the platform's integer value as
            // three digits. For example, accid 12345 on a platform with value 6 gives 12345006.
            return MyConvert.ToDecimal(string.Format("{0}{1:D3}", accid, (int)platform));
        }

        #endregion
    }
}

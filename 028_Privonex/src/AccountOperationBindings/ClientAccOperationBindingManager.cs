/*
 * Handles account-related IPC requests in the client process: some change local account state and
 * then broadcast it, others query or forward to the processes behind server pages. Handlers pick
 * pages through PageRulesManager, map each page's Unique to a registered IPC client and address
 * that client by Pid. The add handlers save accounts to memory, then to the database, refresh the
 * account list and only then broadcast. Failures are logged, and handlers that return a result
 * turn them into an Error status.
 */
using Client.AccountControls;
using Jw.Common;
using Prilarix.Control.IPC;
using Prilarix.Data.V3.DBBase.V3_Acc;
using Prilarix.Login.V3;
using Privonex.Platform.Client.CustomControls.Controls.DataControls;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Services.Api;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Page;
using System;
using System.Collections.Generic;

namespace AccountOperationBindings
{
    class ClientAccOperationBindingManager
    {
        #region 添加账户

        /// <summary>
        /// Sends one account to every active server page on a pool thread, so the caller returns
        /// before any IPC call is made; the account is serialized to JSON again for each client.
        /// </summary>
        static void PostIpcAddAcc(ResAccList b)
        {
            ThreadWorkHelper.Pool(() =>
            {
                List<MPageInfo> mlist = PageRulesManager.GetActivateServerPage();

                foreach (var item in mlist)
                {
                    MIpcClientInfo client = IpcClientRegistry.GetMIpcClientInfoByUnique(item.Unique);
                    // A page with no registered IPC client is passed over instead of failing the
                    // whole broadcast.
                    if (client == null)
                    {
                        continue;
                    }

                    ReqAddAcc data = new ReqAddAcc()
                    {
                        Acc = MyJson.SerializeObject(b),
                    };

                    IpcServer.Request.Acc.AddAcc(client.Pid, data);
                }
            });
        }

        /// <summary>
        /// Same broadcast as the single-account overload, but the whole array goes out as one JSON
        /// payload in Acc, so receivers get a JSON array rather than an object.
        /// </summary>
        static void PostIpcAddAcc(ResAccList[] b)
        {
            ThreadWorkHelper.Pool(() =>
            {
                List<MPageInfo> mlist = PageRulesManager.GetActivateServerPage();

                foreach (var item in mlist)
                {
                    MIpcClientInfo client = IpcClientRegistry.GetMIpcClientInfoByUnique(item.Unique);
                    if (client == null)
                    {
                        continue;
                    }

                    ReqAddAcc data = new ReqAddAcc()
                    {
                        Acc = MyJson.SerializeObject(b),
                    };

                    IpcServer.Request.Acc.AddAcc(client.Pid, data);
                }
            });
        }
        #endregion

        #region 账户是否繁忙

        /// <summary>   
        /// 新增账户
        /// </summary>
        internal static void AddAccount(IpcReqHead head, ReqAddAcc data)
        {
            try
            {

                // A null body or empty Acc string is ignored silently; nothing is saved or sent.
                if (data == null
                    || string.IsNullOrEmpty(data.Acc))
                {
                    return;
                }

                var acc = MyJson.Deserialize<ResAccList>(data.Acc);
                if (acc == null)
                {
                    return;
                }

                // Unknown is stored as Aggregate; this must happen before saving, because the
                // later lookup by Aid and Plat uses the adjusted value.
                if (acc.Plat == Jw.Common.EPlatform.Unknown)
                {
                    acc.Plat = Jw.Common.EPlatform.Aggregate;
                }
                // The account is in memory before the database save and the list refresh run.
                AccManagerService.ReqSaveAcc_InMemory(acc, true);
                AccManagerService.ReqSaveAcc_ToDb(true, true, null);

                //刷新账户列表
                ReflushControlManager.AccList.ToRefresh(true, null, true);

                // The stored record from ResAccManager is broadcast, not the request object; head
                // is not consulted, so no page is skipped as the sender.
                PostIpcAddAcc(ResAccManager.GetResAccByAidPlat(acc.Aid, acc.Plat));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("推送账户新增|| 推送账户给所有客户端都失败了", ex);
            }

        }

        /// <summary>   
        /// 新增账户
        /// </summary>
        internal static void AddAccounts(IpcReqHead head, ReqAddAcc data)
        {
            try
            {
                if (data == null
                    || string.IsNullOrEmpty(data.Acc))
                {
                    return;
                }

                // Here Acc must hold a JSON array; a null or empty array returns without saving
                // anything.
                var acc = MyJson.Deserialize<ResAccList[]>(data.Acc);
                if (acc == null || acc.Length == 0)
                {
                    return;
                }

                // A null element throws, and the catch logs it after earlier items were already
                // saved in memory.
                foreach (var item in acc)
                {
                    if (item.Plat == Jw.Common.EPlatform.Unknown)
                    {
                        item.Plat = Jw.Common.EPlatform.Aggregate;
                    }
                    AccManagerService.ReqSaveAcc_InMemory(item, true);
                }
                // One database save and one list refresh cover the whole batch.
                AccManagerService.ReqSaveAcc_ToDb(true, true, null);

                //刷新账户列表
                ReflushControlManager.AccList.ToRefresh(true, null, true);
                // Each account gets its own pool-thread broadcast, so with three accounts every
                // active page receives three separate AddAcc calls, in no fixed order across
                // tasks.
                foreach (var item in acc)
                {
                    PostIpcAddAcc(ResAccManager.GetResAccByAidPlat(item.Aid, item.Plat));
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("推送账户新增|| 推送账户给所有客户端都失败了", ex);
            }
        }

        /// <summary>
        /// Sets an account's token flag on its UI item and resaves the stored account; any lookup
        /// that misses ends the call without effect.
        /// </summary>
        internal static void UpdateTokenStatus(IpcReqHead head, ReqUpdateTokenStatus data)
        {
            try
            {
                if (data == null)
                {
                    return;
                }

                //账户列表未加载
                if (AccountControlCache.IsModItemsEmpty())
                {
                    return;
                }

                // Platform arrives as an integer and is cast to EPlatform; both the UI item and
                // the stored account must exist for this Aid and platform.
                MAccModItem _AccItem = AccountControlCache.FindModItem(data.AccID, (Jw.Common.EPlatform)data.Platform);
                if (_AccItem == null)
                {
                    return;
                }

                var _ResItem = ResAccManager.FindResAccByAidPlat(data.AccID, (Jw.Common.EPlatform)data.Platform);
                if (_ResItem == null)
                {
                    return;
                }

                //切换到UI线程
                Prilarix.Control.InvokeHelper.BeginInvoke(ControlManager.MainWindow, new Action(() =>
                {
                    // Only true sets TokenExpire; any other value clears it.
                    if (data.Status == true)
                    {
                        _AccItem.TokenExpire = true;

                    }
                    else
                    {
                        _AccItem.TokenExpire = false;
                    }
                    // The resave sits in the same delegate as the flag change, so both are applied
                    // together.
                    AccManagerService.ReqSaveAcc_InMemory(_ResItem, true);
                }), "");

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("通知所有客户端更新token状态失败|| ClientAccOperationBindingManager.UpdateTokenStatus()", ex);
            }
        }

        /// <summary>
        /// Returns as JSON every known account whose platform's integer value equals data.Platform;
        /// with no match the body holds a serialized empty list, not an error.
        /// </summary>
        internal static IpcResult<ResGetAccList> GetAccountList(IpcReqHead head, ReqGetAccList data)
        {
            try
            {
                if (data == null)
                {
                    return new IpcResult<ResGetAccList> { Status = EIpcStatus.Error };
                }
                List<ResAccList> list = new List<ResAccList>();

                list.AddRange(ResAccManager.GetAllAccList().FindAll(c => (int)c.Plat == data.Platform));
                var content = new ResGetAccList()
                {
                    AccountList = MyJson.SerializeObject(list),
                };

                return new IpcResult<ResGetAccList> { Status = EIpcStatus.Success, Body = content };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取账户列表||RequestGetAccList", ex);
                return new IpcResult<ResGetAccList> { Status = EIpcStatus.Error };
            }
        }

        /// <summary>   
        /// 账户是否正忙
        /// </summary>
        internal static IpcResult<ResAccIsBusy> CheckAccountBusy(IpcReqHead head, ReqAccIsBusy data)
        {
            try
            {
                if (data == null)
                {
                    return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Error };
                }

                // Only server pages for the requested product are asked; with none, the account is
                // reported as not busy.
                List<MPageInfo> mlist = PageRulesManager.GetServerPagesByProduct((Jw.Common.EProduct)data.Product);
                if (mlist == null || mlist.Count == 0)
                {
                    return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Success, Body = new ResAccIsBusy { Busy = false } };
                }

                foreach (var item in mlist)
                {
                    MIpcClientInfo client = IpcClientRegistry.GetMIpcClientInfoByUnique(item.Unique);
                    // The requesting process is skipped by Pid, so it is never asked about itself.
                    if (client == null || client.Pid == head.Pid)
                    {
                        continue;
                    }

                    IpcResult<ResAccIsBusy> result = IpcServer.Request.Acc.AccIsBusy(client.Pid, data);
                    // The first Success answer with Busy set ends the search; failed answers count
                    // as not busy. With A failing, B idle and C busy, the result is Busy true
                    // after asking C.
                    if (result.Status == EIpcStatus.Success && result.Body.Busy)
                    {
                        return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Success, Body = new ResAccIsBusy { Busy = true } };
                    }
                }

                return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Success, Body = new ResAccIsBusy { Busy = false } };
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户是否正在使用", e);
                return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Error };
            }
        }

        /// <summary>
        /// Same fan-out as CheckAccountBusy, but every active server page is asked regardless of
        /// product.
        /// </summary>
        internal static IpcResult<ResAccIsUsing> CheckAccountUsing(IpcReqHead head, ReqAccIsUsing data)
        {
            try
            {
                if (data == null)
                {
                    return new IpcResult<ResAccIsUsing> { Status = EIpcStatus.Error };
                }

                List<MPageInfo> mlist = PageRulesManager.GetActivateServerPage();
                if (mlist == null || mlist.Count == 0)
                {
                    return new IpcResult<ResAccIsUsing> { Status = EIpcStatus.Success, Body = new ResAccIsUsing { IsUsing = false } };
                }

                foreach (var item in mlist)
                {
                    MIpcClientInfo client = IpcClientRegistry.GetMIpcClientInfoByUnique(item.Unique);
                    if (client == null || client.Pid == head.Pid)
                    {
                        continue;
                    }

                    IpcResult<ResAccIsUsing> result = IpcServer.Request.Acc.AccIsUsing(client.Pid, data);
                    if (result.Status == EIpcStatus.Success && result.Body.IsUsing)
                    {
                        return new IpcResult<ResAccIsUsing> { Status = EIpcStatus.Success, Body = new ResAccIsUsing { IsUsing = true } };
                    }
                }

                return new IpcResult<ResAccIsUsing> { Status = EIpcStatus.Success, Body = new ResAccIsUsing { IsUsing = false } };
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户在使用中||ClientAccOperationBindingManager.AccIsUsing()", e);
                return new IpcResult<ResAccIsUsing> { Status = EIpcStatus.Error };
            }
        }

        /// <summary>
        /// Forwards the write request unchanged and synchronously to each registered page of the
        /// product, the sender's page included; nothing is returned.
        /// </summary>
        internal static void WriteAccount(IpcReqHead head, ReqAccWrite data)
        {
            try
            {
                if (data == null)
                {
                    return;
                }

                List<MPageInfo> mlist = PageRulesManager.GetServerPagesByProduct((Jw.Common.EProduct)data.Product);
                if (mlist == null || mlist.Count == 0)
                {
                    return;
                }

                foreach (var item in mlist)
                {
                    MIpcClientInfo client = IpcClientRegistry.GetMIpcClientInfoByUnique(item.Unique);
                    if (client == null)
                    {
                        continue;
                    }
                    // An exception from one AccWrite leaves the loop, so later pages are not
                    // reached; the catch logs it.
                    IpcServer.Request.Acc.AccWrite(client.Pid, data);
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户写操作的推送失败||AccClientOperationManager.StatusRead()", e);
            }
        }


        #endregion
    }
}

/*
 * Wires the IPC server: StartServer assigns a handler delegate to each request slot on the
 * server's receive table, then opens the channel. Handlers fall into three groups, Edit, Acc and
 * Soft. Each one-way notification takes an Action, and each request expecting a reply takes a Func
 * returning an IpcResult. When a client connects, its pid is recorded in ClientRegistry with
 * version 2. The channel name is read once from the string table in the static constructor.
 */
#pragma warning disable CS0108,CS1591
using System;
using IpcBridge;

namespace IpcHandlerSetup
{
    internal class IpcServerBootstrap
    {
        
        /// <summary>
        /// Assigned only in the static constructor, so its value is set before StartServer can pass
        /// it to Init.
        /// </summary>
        internal static readonly string ServerChannelName;
        
        /// <summary>
        /// Returns Init's result, or false if any assignment or Init throws; the exception is
        /// logged rather than rethrown. The slots are plain assignments, so calling this again
        /// replaces the handlers instead of adding more.
        /// </summary>
        internal static bool StartServer()
        {
            try
            {
                // The connection callback is assigned first, along with every receive handler, all
                // before Init runs.
                Privonex.IPC.SDK.IpcServer.ConnectedEvent = new Action<Privonex.IPC.Core.Model.IpcClientInfo>(IpcServerBootstrap.OnClientConnected);
                // Edit group: GetCopy answers with a result, while SetCopy is one-way.
                Privonex.IPC.SDK.IpcServer.RecvEvent.Edit.GetCopy = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Edit.ResGetCopy>>(Privonex.Platform.Client.IPC.V2.Actions.EditAcction.GetCopy);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Edit.SetCopy = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Edit.ReqSetCopy>(Privonex.Platform.Client.IPC.V2.Actions.EditAcction.SetCopy);
                // Acc group, routed to AccountIpcService. The list, busy and using queries return
                // results; add, write and token-status updates return nothing.
                Privonex.IPC.SDK.IpcServer.RecvEvent.Acc.AddAcc = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqAddAcc>(AccountIpcHandlers.AccountIpcService.AddAccount);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Acc.UpdateTokenStatus = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqUpdateTokenStatus>(AccountIpcHandlers.AccountIpcService.UpdateTokenStatus);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Acc.GetAccList = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqGetAccList, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResGetAccList>>(AccountIpcHandlers.AccountIpcService.GetAccountList);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Acc.AccIsBusy = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqAccIsBusy, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy>>(AccountIpcHandlers.AccountIpcService.IsAccountBusy);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Acc.AccIsUsing = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqAccIsUsing, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing>>(AccountIpcHandlers.AccountIpcService.IsAccountUsing);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Acc.AccWrite = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqAccWrite>(AccountIpcHandlers.AccountIpcService.WriteAccount);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Acc.UpdateTokenStatus = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqUpdateTokenStatus>(AccountIpcHandlers.AccountIpcService.UpdateTokenStatus);
                // Soft group, routed to SoftAcction. It covers account switching, auto-run and
                // startup entries, navigation, payment, load-complete, start parameters and exit.
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.ChangeAppAcc = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqChangeAppAcc>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.ChangeAppAcc);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.UpdateAppAcc = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqUpdateAppAcc>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.UpdateAppAcc);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.Activated = new Action<Privonex.IPC.SDK.Model.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.Activated);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.AddAutoRun = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAddAutoRun>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.AddAutoRun);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.AddStartup = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAddStartup>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.AddStartup);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.BindingGuest = new Action<Privonex.IPC.SDK.Model.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.BindingGuest);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.CheckIsAutoRun = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqCheckIsAutoRun, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResCheckIsAutoRun>>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.CheckIsAutoRun);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.CheckIsStartup = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqCheckIsStartup, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResCheckIsStartup>>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.CheckIsStartup);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.DeleteAutoRun = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqDeleteAutoRun>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.DeleteAutoRun);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.DeleteStartup = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqDeleteStartup>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.DeleteStartup);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.ExistOpenApp = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqExistOpenApp, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResExistOpenApp>>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.ExistOpenApp);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.GetLoginInfo = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetLoginInfo>>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.GetLoginInfo);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.GotoApp = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqGotoApp>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.GotoApp);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.GotoWindow = new Action<Privonex.IPC.SDK.Model.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.GotoWindow);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.PayComplete = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqPayComplete>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.PayComplete);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.ShowPaymentWindow = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqShowPaymentWindow>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.ShowPaymentWindow);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.ShowAccPage = new Action<Privonex.IPC.SDK.Model.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.ShowAccPage);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.ShowHomePage = new Action<Privonex.IPC.SDK.Model.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.ShowHomePage);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.AppLoadComplete = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.AppLoadComplete);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.GetStartParam = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.GetStartParam);
                Privonex.IPC.SDK.IpcServer.RecvEvent.Soft.Exit = new Action<Privonex.IPC.SDK.Model.IpcReqHead>(Privonex.Platform.Client.IPC.V2.Actions.SoftAcction.Exit);
                // The server is started only after all handlers are in place. The boolean it
                // returns becomes StartServer's result.
                return Privonex.IPC.SDK.IpcServer.Init(IpcServerBootstrap.ServerChannelName);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(100192), ex);
                return false;
            }
        }
        
        /// <summary>
        /// Connection callback. It registers the connecting pid in ClientRegistry, creating the
        /// entry if needed, with version 2.
        /// </summary>
        private static void OnClientConnected(Privonex.IPC.Core.Model.IpcClientInfo client)
        {
            try
            {
                // SetClientVersion already catches its own errors, so the catch below mainly
                // covers a null client when Pid is read.
                IpcBridge.ClientRegistry.SetClientVersion(client.Pid, 2);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109478), ex);
            }
        }
        /// <summary>
        /// Runs once before first use of the class and fixes the channel name that StartServer
        /// passes to Init.
        /// </summary>
        static IpcServerBootstrap()
        {
            IpcServerBootstrap.ServerChannelName = StringTable.StringTable.Get(342);
        }
    }
}

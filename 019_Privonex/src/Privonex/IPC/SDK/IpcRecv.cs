/*
 * Turns one incoming IPC message into a call on a registered callback, then returns the response
 * to send back. RecvEvent checks the message and builds a request head once. It then switches on
 * the route string in the message head. When the route carries a body, the case deserializes it
 * into that route's request model and invokes the matching delegate on the Acc, Soft or Edit
 * holder. If the delegate returns a value, IpcMessageConverter.BuildResponse wraps it; otherwise
 * the default success response stays in place. Any exception along the way is logged and turned
 * into a system error response.
 */
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK.RecvEvent;
using IpcCodec;
using Logging;
using log4net;
using System;
using System.Runtime.CompilerServices;

namespace Privonex.IPC.SDK
{
    /// <summary>
    /// Holds no state beyond the three event holders; callers set delegate members on Acc, Edit and
    /// Soft, and any member left null makes its route answer with the default success response
    /// without doing anything.
    /// </summary>
    public class IpcRecv
    {
        /// <summary>
        /// Holds the callbacks for the account routes, accisbusy through accwrite. Because it is a
        /// public field it can be replaced; if it is set to null, the next Acc route throws inside
        /// the try and the sender gets the system error response.
        /// </summary>
        public AccEvent Acc = new AccEvent();
        /// <summary>
        /// Holds the callbacks for the getcopy and setcopy routes; it can be replaced or nulled
        /// like Acc, with the same result.
        /// </summary>
        public EditEvent Edit = new EditEvent();
        /// <summary>
        /// Holds the callbacks for every Soft route, the largest group in the switch; each member
        /// is checked separately, so leaving some of them unset is allowed.
        /// </summary>
        public SoftEvent Soft = new SoftEvent();


        /// <summary>
        /// NoInlining stops RecvEvent from being inlined into its caller, so it stays a separate
        /// frame in stack traces such as the one logged in the catch block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IpcResponse RecvEvent(IpcMsgPackage aMsg)
        {
            // The whole dispatch runs inside one try, so a throwing handler, a failing converter
            // call or a null event holder does not propagate to the caller; each becomes
            // IpcResponseLib.System.Error instead.
            try
            {
                // Checked before anything reads Head, since BuildRequestHead and the switch both
                // depend on it; a missing message or head returns RecvDataIsNull without touching
                // any handler.
                if (aMsg == null || aMsg.Head == null)
                    return IpcResponseLib.Client.RecvDataIsNull;

                // Default reply, returned unchanged for unknown routes, for routes whose handler
                // returns nothing, and for returning routes whose delegate is unset. Only a case
                // that calls a returning delegate replaces it.
                IpcResponse res = new IpcResponse() { Status = EIpcStatus.Success };

                // Built once before the switch and handed to every handler, so it is created even
                // when no case matches the route; an exception thrown here is caught below like
                // any other.
                var head = IpcMessageConverter.BuildRequestHead(aMsg);

                // Routes are matched exactly against the IpcRoute table the senders use, with
                // ordinal and case-sensitive comparison. An unknown route falls through every case
                // and returns the default success response.
                switch (aMsg.Head.RT)
                {
                    // Request/response pattern: the body is deserialized first, so a malformed
                    // body yields RecvDataIllegal even when no AccIsBusy handler is registered;
                    // with a handler, its ResAccIsBusy result is wrapped by BuildResponse and
                    // replaces the default reply.
                    case IpcRoute.Acc.accisbusy:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqAccIsBusy model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            if (Acc.AccIsBusy != null)
                                res = IpcMessageConverter.BuildResponse<Model.Acc.ResAccIsBusy>(Acc.AccIsBusy(head, model));

                            break;
                        }
                    case IpcRoute.Acc.accisusing:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqAccIsUsing model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            if (Acc.AccIsUsing != null)
                                res = IpcMessageConverter.BuildResponse<Model.Acc.ResAccIsUsing>(Acc.AccIsUsing(head, model));

                            break;
                        }
                    // Fire-and-forget pattern: once the body parses, the delegate runs if it is
                    // set and its outcome is not reported, so the sender gets the default success
                    // response unless the handler throws.
                    case IpcRoute.Acc.addacc:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqAddAcc model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Acc.AddAcc?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Acc.addagent:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqAddAgent model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Acc.AddAgent?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Acc.deleteacc:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqDeleteAcc model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Acc.DeleteAcc?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Acc.getacclist:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqGetAccList model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            if (Acc.GetAccList != null)
                                res = IpcMessageConverter.BuildResponse<Model.Acc.ResGetAccList>(Acc.GetAccList(head, model));

                            break;
                        }
                    case IpcRoute.Acc.updatetokenstatus:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqUpdateTokenStatus model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Acc.UpdateTokenStatus?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Acc.accwrite:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Acc.ReqAccWrite model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Acc.AccWrite?.Invoke(head, model);

                            break;
                        }

                    // Soft routes start here and use the same two patterns as the Acc routes, plus
                    // routes that take no body and pass only the head.
                    case IpcRoute.Soft.paycomplete:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqPayComplete model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.PayComplete?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.showpaymentwindow:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqShowPaymentWindow model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.ShowPaymentWindow?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.updatesession:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqUpdateSession model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.UpdateSession?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.addautorun:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqAddAutoRun model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.AddAutoRun?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.addstartup:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqAddStartup model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.AddStartup?.Invoke(head, model);

                            break;
                        }
                    // Route without a body: nothing in the message body is deserialized or
                    // validated, so whatever the sender put there is ignored and the handler
                    // receives only the request head.
                    case IpcRoute.Soft.bindingguest:
                        {
                            Soft.BindingGuest?.Invoke(head);

                            break;
                        }
                    case IpcRoute.Soft.changeappacc:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqChangeAppAcc model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.ChangeAppAcc?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.checkisautorun:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqCheckIsAutoRun model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            if (Soft.CheckIsAutoRun != null)
                                res = IpcMessageConverter.BuildResponse<Model.Soft.ResCheckIsAutoRun>(Soft.CheckIsAutoRun(head, model));

                            break;
                        }
                    case IpcRoute.Soft.checkisstartup:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqCheckIsStartup model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            if (Soft.CheckIsStartup != null)
                                res = IpcMessageConverter.BuildResponse<Model.Soft.ResCheckIsStartup>(Soft.CheckIsStartup(head, model));

                            break;
                        }
                    case IpcRoute.Soft.deleteautorun:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqDeleteAutoRun model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.DeleteAutoRun?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.deletestartup:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqDeleteStartup model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.DeleteStartup?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.existopenapp:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqExistOpenApp model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            if (Soft.ExistOpenApp != null)
                                res = IpcMessageConverter.BuildResponse<Model.Soft.ResExistOpenApp>(Soft.ExistOpenApp(head, model));

                            break;
                        }
                    // Returning route without a request model: the handler gets only the head, so
                    // a bad body cannot produce RecvDataIllegal here; if GetLoginInfo is unset,
                    // the reply is the default success response built above.
                    case IpcRoute.Soft.getlogininfo:
                        {
                            if (Soft.GetLoginInfo != null)
                                res = IpcMessageConverter.BuildResponse<Model.Soft.ResGetLoginInfo>(Soft.GetLoginInfo(head));

                            break;
                        }
                    case IpcRoute.Soft.gotoapp:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqGotoApp model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.GotoApp?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.gotowindow:
                        {
                            Soft.GotoWindow?.Invoke(head);

                            break;
                        }
                    case IpcRoute.Soft.showaccpage:
                        {
                            Soft.ShowAccPage?.Invoke(head);

                            break;
                        }
                    case IpcRoute.Soft.showhomepage:
                        {
                            Soft.ShowHomePage?.Invoke(head);

                            break;
                        }
                    case IpcRoute.Soft.updateappacc:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqUpdateAppAcc model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.UpdateAppAcc?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.apploadcomplete:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqAppLoadComplete model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.AppLoadComplete?.Invoke(head, model);

                            break;
                        }
                    // Same shape as getlogininfo: a missing or malformed body is never checked,
                    // and the result is wrapped only when GetStartParam is set.
                    case IpcRoute.Soft.getstartparam:
                        {
                            if (Soft.GetStartParam != null)
                                res = IpcMessageConverter.BuildResponse<Model.Soft.ResGetStartParam>(Soft.GetStartParam(head));

                            break;
                        }
                    case IpcRoute.Soft.deactivated:
                        {
                            Soft.Deactivated?.Invoke(head);

                            break;
                        }
                    case IpcRoute.Soft.gethandle:
                        {
                            if (Soft.GetHandle != null)
                                res = IpcMessageConverter.BuildResponse<Model.Soft.ResGetHandle>(Soft.GetHandle(head));

                            break;
                        }
                    case IpcRoute.Soft.showapp:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqShowApp model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.ShowApp?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.hideapp:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqHideApp model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.HideApp?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.statechanged:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqStateChanged model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.StateChanged?.Invoke(head, model);

                            break;
                        }
                    case IpcRoute.Soft.setwindowpos:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Soft.ReqSetWindowPos model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Soft.SetWindowPos?.Invoke(head, model);

                            break;
                        }
                    // The handler is invoked synchronously, so the success response for exit is
                    // returned only after Exit's handler has returned.
                    case IpcRoute.Soft.exit:
                        {
                            Soft.Exit?.Invoke(head);

                            break;
                        }
                    // Edit routes follow the same patterns: getcopy returns the handler's
                    // ResGetCopy without reading a body, and setcopy parses ReqSetCopy and reports
                    // nothing back.
                    case IpcRoute.Edit.getcopy:
                        {
                            if (Edit.GetCopy != null)
                                res = IpcMessageConverter.BuildResponse<Model.Edit.ResGetCopy>(Edit.GetCopy(head));

                            break;
                        }
                    case IpcRoute.Edit.setcopy:
                        {
                            if (!IpcMessageConverter.TryDeserializeBody(aMsg, out Model.Edit.ReqSetCopy model))
                                return IpcResponseLib.Client.RecvDataIllegal;

                            Edit.SetCopy?.Invoke(head, model);

                            break;
                        }
                }

                // Reached by every case that breaks and by any route that no case matched; the
                // early returns above skip it when a body fails to deserialize.
                return res;
            }
            catch (Exception ex)
            {
                // The exception is logged under the method name through the key logger, so its
                // details are recorded here; the sender receives only IpcResponseLib.System.Error.
                LogHost.GetLogger().GetKeyLogger().Error(nameof(RecvEvent), ex);
                return IpcResponseLib.System.Error;
            }
        }
    }
}

/*
 * Routes each incoming IPC message package to a handler delegate by the route string in its head,
 * and builds the IpcResponse that goes back to the sender. RecvEvent rejects a missing message or
 * head, converts the head once, and then picks a branch by route. In most branches it deserializes
 * a typed request body before calling the handler. Handlers live on three public event groups,
 * Acc, Edit and Soft, which callers fill in after construction. Branches whose handler returns a
 * value have that value wrapped as the response; every other path keeps a default success
 * response. Any exception is logged and reported as a system error.
 */
using System;
using System.Runtime.CompilerServices;
using AppLogging;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.RecvEvent;
using Privonex.IPC.Enums;
using Privonex.IPC.Model;
using Privonex.IPCSDK.V2.Model.Acc;
using Privonex.IPC.SDK.Model.Edit;
using Privonex.IPCSDK.V2.Model.Soft;
using ResponseMapping;
using Privonex.IPC.SDK;

namespace Privonex.IPCSDK.V2
{
	/// <summary>
	/// Holds no state besides the three handler groups, so every call to RecvEvent depends only on
	/// the message and on whichever delegates are assigned at that moment.
	/// </summary>
	public class IpcRecv
	{
		/// <summary>
		/// All three groups are created here so that RecvEvent can read their delegates without
		/// null checks. If a caller later sets one of the fields to null, the next matching route
		/// throws, and the catch block turns that into IpcResponseLib.System.Error.
		/// </summary>
		public IpcRecv()
		{
			Acc = new AccEvent();
			Edit = new EditEvent();
			Soft = new SoftEvent();
		}

		/// <summary>
		/// NoInlining keeps this method out of its callers' bodies, so it appears as its own frame
		/// in stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpcResponse RecvEvent(IpcMsgPackage aMsg)
		{
			IpcResponse result;
			try
			{
				// Checked before anything reads aMsg.Head.RT, so a null message or head gets the
				// client error RecvDataIsNull instead of an exception and a system error.
				if (aMsg == null || aMsg.Head == null)
				{
					return IpcResponseLib.Client.RecvDataIsNull;
				}
				// This is the response for routes whose handler returns nothing, for routes whose
				// handler is unassigned, and for unknown routes. In all three cases the sender
				// sees success with no payload.
				IpcResponse ipcResponse = new IpcResponse
				{
					Status = EIpcStatus.Success
				};
				// Converted once, before route matching, and passed unchanged to every handler. A
				// failure inside the converter is caught below and answered with System.Error.
				IpcReqHead aHead = ResponseConverter.ToReqHead(aMsg);
				// Routes of the IpcRoute table (the one the senders use) are compared with ordinal,
				// case-sensitive string equality, and the first match wins. A route that matches no
				// branch falls through and gets the default Ok response with no payload, the same as a
				// handled request.
				if (aMsg.Head.RT == IpcRoute.Acc.accisbusy)
				{
					ReqAccIsBusy reqAccIsBusy;
					// The body is deserialized before the handler check. A malformed body
					// therefore returns RecvDataIllegal even when no AccIsBusy handler is
					// assigned. The same order applies in every branch that reads a body.
					if (!ResponseConverter.TryDeserialize<ReqAccIsBusy>(aMsg, out reqAccIsBusy))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.AccIsBusy != null)
					{
						// A branch of this form, where a handler returns a typed result, replaces
						// the default response with that result converted by ToIpcResponse. If the
						// handler is null, the default success response remains.
						ipcResponse = ResponseConverter.ToIpcResponse<ResAccIsBusy>(Acc.AccIsBusy(aHead, reqAccIsBusy));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Acc.accisusing)
				{
					ReqAccIsUsing reqAccIsUsing;
					if (!ResponseConverter.TryDeserialize<ReqAccIsUsing>(aMsg, out reqAccIsUsing))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.AccIsUsing != null)
					{
						ipcResponse = ResponseConverter.ToIpcResponse<ResAccIsUsing>(Acc.AccIsUsing(aHead, reqAccIsUsing));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Acc.addacc)
				{
					ReqAddAcc reqAddAcc;
					if (!ResponseConverter.TryDeserialize<ReqAddAcc>(aMsg, out reqAddAcc))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.AddAcc != null)
					{
						// The result of AddAcc, if any, is not used, so the sender always gets the
						// default success response on this route, whatever the handler did. The
						// other branches that call a handler without assigning ipcResponse behave
						// the same way.
						Acc.AddAcc(aHead, reqAddAcc);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Acc.addagent)
				{
					ReqAddAgent reqAddAgent;
					if (!ResponseConverter.TryDeserialize<ReqAddAgent>(aMsg, out reqAddAgent))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.AddAgent != null)
					{
						Acc.AddAgent(aHead, reqAddAgent);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Acc.deleteacc)
				{
					ReqDeleteAcc reqDeleteAcc;
					if (!ResponseConverter.TryDeserialize<ReqDeleteAcc>(aMsg, out reqDeleteAcc))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.DeleteAcc != null)
					{
						Acc.DeleteAcc(aHead, reqDeleteAcc);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Acc.getacclist)
				{
					ReqGetAccList reqGetAccList;
					if (!ResponseConverter.TryDeserialize<ReqGetAccList>(aMsg, out reqGetAccList))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.GetAccList != null)
					{
						ipcResponse = ResponseConverter.ToIpcResponse<ResGetAccList>(Acc.GetAccList(aHead, reqGetAccList));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Acc.updatetokenstatus)
				{
					ReqUpdateTokenStatus reqUpdateTokenStatus;
					if (!ResponseConverter.TryDeserialize<ReqUpdateTokenStatus>(aMsg, out reqUpdateTokenStatus))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.UpdateTokenStatus != null)
					{
						Acc.UpdateTokenStatus(aHead, reqUpdateTokenStatus);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Acc.accwrite)
				{
					ReqAccWrite reqAccWrite;
					if (!ResponseConverter.TryDeserialize<ReqAccWrite>(aMsg, out reqAccWrite))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Acc.AccWrite != null)
					{
						Acc.AccWrite(aHead, reqAccWrite);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.paycomplete)
				{
					ReqPayComplete reqPayComplete;
					if (!ResponseConverter.TryDeserialize<ReqPayComplete>(aMsg, out reqPayComplete))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.PayComplete != null)
					{
						Soft.PayComplete(aHead, reqPayComplete);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.updatesession)
				{
					ReqUpdateSession reqUpdateSession;
					if (!ResponseConverter.TryDeserialize<ReqUpdateSession>(aMsg, out reqUpdateSession))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.UpdateSession != null)
					{
						Soft.UpdateSession(aHead, reqUpdateSession);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.addautorun)
				{
					ReqAddAutoRun reqAddAutoRun;
					if (!ResponseConverter.TryDeserialize<ReqAddAutoRun>(aMsg, out reqAddAutoRun))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.AddAutoRun != null)
					{
						Soft.AddAutoRun(aHead, reqAddAutoRun);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.addstartup)
				{
					ReqAddStartup reqAddStartup;
					if (!ResponseConverter.TryDeserialize<ReqAddStartup>(aMsg, out reqAddStartup))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.AddStartup != null)
					{
						Soft.AddStartup(aHead, reqAddStartup);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.bindingguest)
				{
					// This route reads no body, so a payload sent with it is ignored and never
					// rejected as illegal. The handler receives only the converted head.
					// GotoWindow, ShowAccPage, ShowHomePage, Deactivated and Exit follow the same
					// pattern.
					if (Soft.BindingGuest != null)
					{
						Soft.BindingGuest(aHead);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.changeappacc)
				{
					ReqChangeAppAcc reqChangeAppAcc;
					if (!ResponseConverter.TryDeserialize<ReqChangeAppAcc>(aMsg, out reqChangeAppAcc))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.ChangeAppAcc != null)
					{
						Soft.ChangeAppAcc(aHead, reqChangeAppAcc);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.checkisautorun)
				{
					ReqCheckIsAutoRun reqCheckIsAutoRun;
					if (!ResponseConverter.TryDeserialize<ReqCheckIsAutoRun>(aMsg, out reqCheckIsAutoRun))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.CheckIsAutoRun != null)
					{
						ipcResponse = ResponseConverter.ToIpcResponse<ResCheckIsAutoRun>(Soft.CheckIsAutoRun(aHead, reqCheckIsAutoRun));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.checkisstartup)
				{
					ReqCheckIsStartup reqCheckIsStartup;
					if (!ResponseConverter.TryDeserialize<ReqCheckIsStartup>(aMsg, out reqCheckIsStartup))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.CheckIsStartup != null)
					{
						ipcResponse = ResponseConverter.ToIpcResponse<ResCheckIsStartup>(Soft.CheckIsStartup(aHead, reqCheckIsStartup));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.deleteautorun)
				{
					ReqDeleteAutoRun reqDeleteAutoRun;
					if (!ResponseConverter.TryDeserialize<ReqDeleteAutoRun>(aMsg, out reqDeleteAutoRun))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.DeleteAutoRun != null)
					{
						Soft.DeleteAutoRun(aHead, reqDeleteAutoRun);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.deletestartup)
				{
					ReqDeleteStartup reqDeleteStartup;
					if (!ResponseConverter.TryDeserialize<ReqDeleteStartup>(aMsg, out reqDeleteStartup))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.DeleteStartup != null)
					{
						Soft.DeleteStartup(aHead, reqDeleteStartup);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.existopenapp)
				{
					ReqExistOpenApp reqExistOpenApp;
					if (!ResponseConverter.TryDeserialize<ReqExistOpenApp>(aMsg, out reqExistOpenApp))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.ExistOpenApp != null)
					{
						ipcResponse = ResponseConverter.ToIpcResponse<ResExistOpenApp>(Soft.ExistOpenApp(aHead, reqExistOpenApp));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.getlogininfo)
				{
					if (Soft.GetLoginInfo != null)
					{
						// The request carries no body, but the handler's return value still
						// becomes the response payload. GetStartParam, GetHandle and GetCopy work
						// the same way.
						ipcResponse = ResponseConverter.ToIpcResponse<ResGetLoginInfo>(Soft.GetLoginInfo(aHead));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.gotoapp)
				{
					ReqGotoApp reqGotoApp;
					if (!ResponseConverter.TryDeserialize<ReqGotoApp>(aMsg, out reqGotoApp))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.GotoApp != null)
					{
						Soft.GotoApp(aHead, reqGotoApp);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.gotowindow)
				{
					if (Soft.GotoWindow != null)
					{
						Soft.GotoWindow(aHead);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.showaccpage)
				{
					if (Soft.ShowAccPage != null)
					{
						Soft.ShowAccPage(aHead);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.showhomepage)
				{
					if (Soft.ShowHomePage != null)
					{
						Soft.ShowHomePage(aHead);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.updateappacc)
				{
					ReqUpdateAppAcc reqUpdateAppAcc;
					if (!ResponseConverter.TryDeserialize<ReqUpdateAppAcc>(aMsg, out reqUpdateAppAcc))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.UpdateAppAcc != null)
					{
						Soft.UpdateAppAcc(aHead, reqUpdateAppAcc);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.apploadcomplete)
				{
					ReqAppLoadComplete reqAppLoadComplete;
					if (!ResponseConverter.TryDeserialize<ReqAppLoadComplete>(aMsg, out reqAppLoadComplete))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.AppLoadComplete != null)
					{
						Soft.AppLoadComplete(aHead, reqAppLoadComplete);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.getstartparam)
				{
					if (Soft.GetStartParam != null)
					{
						ipcResponse = ResponseConverter.ToIpcResponse<ResGetStartParam>(Soft.GetStartParam(aHead));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.deactivated)
				{
					if (Soft.Deactivated != null)
					{
						// Like every other handler here, Deactivated runs synchronously on the
						// caller's thread. The response is not produced until the handler returns,
						// and an exception it throws becomes System.Error.
						Soft.Deactivated(aHead);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.gethandle)
				{
					if (Soft.GetHandle != null)
					{
						ipcResponse = ResponseConverter.ToIpcResponse<ResGetHandle>(Soft.GetHandle(aHead));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.showapp)
				{
					ReqShowApp reqShowApp;
					if (!ResponseConverter.TryDeserialize<ReqShowApp>(aMsg, out reqShowApp))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.ShowApp != null)
					{
						Soft.ShowApp(aHead, reqShowApp);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.hideapp)
				{
					ReqHideApp reqHideApp;
					if (!ResponseConverter.TryDeserialize<ReqHideApp>(aMsg, out reqHideApp))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.HideApp != null)
					{
						Soft.HideApp(aHead, reqHideApp);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.statechanged)
				{
					ReqStateChanged reqStateChanged;
					if (!ResponseConverter.TryDeserialize<ReqStateChanged>(aMsg, out reqStateChanged))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Soft.StateChanged != null)
					{
						Soft.StateChanged(aHead, reqStateChanged);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Soft.exit)
				{
					if (Soft.Exit != null)
					{
						// Exit is invoked like any other head-only handler. Nothing here stops
						// later messages from being dispatched after it runs.
						Soft.Exit(aHead);
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Edit.getcopy)
				{
					if (Edit.GetCopy != null)
					{
						// The only result-returning branch in the Edit group. Its payload type is
						// ResGetCopy, converted the same way as the Acc and Soft results.
						ipcResponse = ResponseConverter.ToIpcResponse<ResGetCopy>(Edit.GetCopy(aHead));
					}
				}
				else if (aMsg.Head.RT == IpcRoute.Edit.setcopy)
				{
					ReqSetCopy reqSetCopy;
					if (!ResponseConverter.TryDeserialize<ReqSetCopy>(aMsg, out reqSetCopy))
					{
						return IpcResponseLib.Client.RecvDataIllegal;
					}
					if (Edit.SetCopy != null)
					{
						Edit.SetCopy(aHead, reqSetCopy);
					}
				}
				// Reached on every path that did not return early inside the try: a handled route,
				// a missing handler, or an unmatched route.
				result = ipcResponse;
			}
			catch (Exception ex)
			{
				// Logs the exception through the shared logger before the sender is told about the
				// failure. The exception itself is not passed back over IPC.
				LogProvider.GetLogger().GetLog().Error("IPC信息处理出现异常！", ex);
				// System.Error marks a failure on the receiving side. Problems with the incoming
				// data itself use the IpcResponseLib.Client responses.
				result = IpcResponseLib.System.Error;
			}
			return result;
		}

		/// <summary>
		/// A public mutable field, so its delegates can be reassigned while messages are being
		/// handled. RecvEvent reads each delegate at least twice, once for the null check and once
		/// for the call.
		/// </summary>
		public AccEvent Acc;

		/// <summary>
		/// Holds the GetCopy and SetCopy handlers. It is set in the constructor and read on every
		/// Edit route.
		/// </summary>
		public EditEvent Edit;

		/// <summary>
		/// Holds every Soft handler. It is used by most routes, including all the head-only ones
		/// apart from GetCopy.
		/// </summary>
		public SoftEvent Soft;
	}
}

/*
 * Handles account requests that arrive over IPC from page processes, and relays account data
 * between those processes. AddAccount deserializes an account, updates its token and login state,
 * refreshes both account data sources and then pushes the account to every registered page client.
 * UpdateTokenStatus looks the account up in the view data source and in ResAccManager, and only
 * when both lookups succeed does it queue the flag and token change on the main window. The busy
 * and using queries ask each other registered client in turn and report true on the first client
 * that says so, while WriteAccount forwards the request to every client of the product. The small
 * nested classes carry a request or account for a delegate that runs later or filters a list.
 */
using System;
using System.Collections.Generic;

namespace AccountIpcHandlers
{
	internal class AccountIpcService
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void BroadcastAccount(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
		{
			// The account is held in a state object so that the delegate handed to the pool can
			// still read it when SendAccountToPages runs.
			AccountIpcService.AccountPushState pushState = new AccountIpcService.AccountPushState();
			pushState.aAccData = account;
			// The push to the pages goes through ThreadWorkHelper.Pool under a logged name instead
			// of running inline in AddAccount.
			Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(new System.Action(pushState.SendAccountToPages), StringTable.StringTable.HycmofqsWSa(109588));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddAccount(Privonex.IPC.SDK.Model.IpcReqHead head, Privonex.IPC.SDK.Model.Acc.ReqAddAcc request)
		{
			try
			{
				// A null request or an empty Acc string is dropped silently, because this handler
				// returns nothing to the caller.
				if (request == null || string.IsNullOrEmpty(request.Acc))
				{
					return;
				}
				// request.Acc holds the account as JSON. A payload that deserializes to null
				// returns before any local state changes.
				Privonex.MainSDK.V2.MyModels.User.ResAccList resAccList = Pro.Common.MyJson.Deserialize<Privonex.MainSDK.V2.MyModels.User.ResAccList>(request.Acc);
				if (resAccList == null)
				{
					return;
				}
				// The token comes from the deserialized account's own AToken. Token and login
				// state are written before the two refresh calls run.
				AccountGuards.AccountStateSync.SetToken(resAccList, resAccList.AToken);
				AccountGuards.AccountStateSync.SetLoginStatus(resAccList, true);
				Privonex.Platform.Client.Manager.Acc.MainViewHub.AccDataSourceHolder.AccDataSource.ToRefresh(true, null, true);
				Privonex.Platform.Client.Manager.Acc.MainViewHub.AccDataSourceHolder.AutoLoginSource.ToRefresh(true, null, true);
				// The broadcast runs last, after local state is updated, and goes to all pages,
				// including the sender's.
				AccountIpcService.BroadcastAccount(resAccList);
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(109632), ex);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void UpdateTokenStatus(Privonex.IPC.SDK.Model.IpcReqHead head, Privonex.IPC.SDK.Model.Acc.ReqUpdateTokenStatus request)
		{
			// The holder keeps the request and both lookup results so that ApplyTokenStatus can
			// read them when the main window runs it.
			AccountIpcService.TokenStatusUpdate update = new AccountIpcService.TokenStatusUpdate();
			update.aPostData = request;
			try
			{
				if (update.aPostData == null)
				{
					return;
				}
				// When the view data source has no accounts, the request ends here without any
				// lookup.
				if (Privonex.Platform.Client.Manager.Acc.MainViewHub.AccDataSourceHolder.AccDataSource.DataSource.Count == 0)
				{
					return;
				}
				// The request's Platform is an int and is cast through int to EPlatform. AccID and
				// platform must match an entry in the view source here and in ResAccManager below,
				// or nothing changes.
				update._AccItem = Privonex.Platform.Client.Manager.Acc.MainViewHub.AccDataSourceHolder.AccDataSource.FindAccount(update.aPostData.AccID, (Jw.Common.EPlatform)((int)update.aPostData.Platform));
				if (update._AccItem == null)
				{
					return;
				}
				update._ResItem = Privonex.Platform.Client.Manager.Acc.ResAccManager.FindAccount(update.aPostData.AccID, (Jw.Common.EPlatform)((int)update.aPostData.Platform));
				if (update._ResItem == null)
				{
					return;
				}
				// The change is only queued with an empty string argument, so the method can
				// return before TokenExpire or the token is updated.
				Privonex.Platform.Domain.Common.InvokeHelper.BeginInvoke(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow, new System.Action(update.ApplyTokenStatus), "");
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(109648), ex);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResGetAccList> GetAccountList(Privonex.IPC.SDK.Model.IpcReqHead head, Privonex.IPC.SDK.Model.Acc.ReqGetAccList request)
		{
			// The query object holds the request so that MatchesPlatform can compare each account
			// against its Platform.
			AccountIpcService.AccountListQuery query = new AccountIpcService.AccountListQuery();
			query.aPostData = request;
			try
			{
				// A null request gets an explicit Failure reply, unlike the void handlers, which
				// simply return.
				if (query.aPostData == null)
				{
					return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResGetAccList>
					{
						Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
					};
				}
				List<Privonex.MainSDK.V2.MyModels.User.ResAccList> list = new List<Privonex.MainSDK.V2.MyModels.User.ResAccList>();
				// Only accounts whose platform number equals the request's are kept. For example,
				// Platform 2 keeps accounts with (int)Plat == 2. If nothing matches, an empty list
				// is serialized and Success is still returned.
				list.AddRange(Privonex.Platform.Client.Manager.Acc.ResAccManager.GetAccounts().FindAll(new Predicate<Privonex.MainSDK.V2.MyModels.User.ResAccList>(query.MatchesPlatform)));
				Privonex.IPC.SDK.Model.Acc.ResGetAccList body = new Privonex.IPC.SDK.Model.Acc.ResGetAccList
				{
					AccountList = Pro.Common.MyJson.SerializeObject(list)
				};
				return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResGetAccList>
				{
					Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
					Body = body
				};
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(94544), ex);
			}
			// Reached only after an exception has been caught and logged.
			return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResGetAccList>
			{
				Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
			};
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy> IsAccountBusy(Privonex.IPC.SDK.Model.IpcReqHead head, Privonex.IPC.SDK.Model.Acc.ReqAccIsBusy request)
		{
			try
			{
				if (request == null)
				{
					return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy>
					{
						Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
					};
				}
				// Only pages registered for the request's Product are asked. With no such pages,
				// the answer is Success with Busy false.
				List<Privonex.Platform.Domain.Models.Page.MPageInfo> list = Privonex.Platform.Client.Manager.PageRulesManager.FindPagesByProduct((Jw.Common.EProduct)request.Product);
				if (list == null || list.Count == 0)
				{
					return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy>
					{
						Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
						Body = new Privonex.IPC.SDK.Model.Acc.ResAccIsBusy
						{
							Busy = false
						}
					};
				}
				foreach (Privonex.Platform.Domain.Models.Page.MPageInfo mpageInfo in list)
				{
					Privonex.Platform.Domain.Models.MIpcClientInfo mipcClientInfo = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(mpageInfo.Unique);
					// Pages with no registered IPC client are skipped, and so is the requesting
					// process itself, matched by head.Pid.
					if (mipcClientInfo != null && mipcClientInfo.Pid != head.Pid)
					{
						// Each client is asked in turn. A Failure reply counts as not busy and the
						// loop goes on. Body is read only when Status is Success, and the first
						// Busy true returns at once.
						Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy> ipcResult = Privonex.IPC.SDK.IpcServer.Request.Acc.AccIsBusy(mipcClientInfo.Pid, request, 0);
						if (ipcResult.Status == Privonex.IPC.Core.Enums.EIpcStatus.Success && ipcResult.Body.Busy)
						{
							return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy>
							{
								Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
								Body = new Privonex.IPC.SDK.Model.Acc.ResAccIsBusy
								{
									Busy = true
								}
							};
						}
					}
				}
				// Reached when no client reported busy, including the case where every request
				// failed.
				return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy>
				{
					Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
					Body = new Privonex.IPC.SDK.Model.Acc.ResAccIsBusy
					{
						Busy = false
					}
				};
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(109686), ex);
			}
			return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy>
			{
				Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
			};
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing> IsAccountUsing(Privonex.IPC.SDK.Model.IpcReqHead head, Privonex.IPC.SDK.Model.Acc.ReqAccIsUsing request)
		{
			try
			{
				if (request == null)
				{
					return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing>
					{
						Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
					};
				}
				// Unlike IsAccountBusy, this query covers pages of every product, not just one.
				List<Privonex.Platform.Domain.Models.Page.MPageInfo> list = Privonex.Platform.Client.Manager.PageRulesManager.GetAllPages();
				if (list == null || list.Count == 0)
				{
					return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing>
					{
						Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
						Body = new Privonex.IPC.SDK.Model.Acc.ResAccIsUsing
						{
							IsUsing = false
						}
					};
				}
				foreach (Privonex.Platform.Domain.Models.Page.MPageInfo mpageInfo in list)
				{
					Privonex.Platform.Domain.Models.MIpcClientInfo mipcClientInfo = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(mpageInfo.Unique);
					if (mipcClientInfo != null && mipcClientInfo.Pid != head.Pid)
					{
						// Same rules as the busy check: the caller's own Pid is skipped, Failure
						// replies are ignored, and the first IsUsing true ends the loop.
						Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing> ipcResult = Privonex.IPC.SDK.IpcServer.Request.Acc.AccIsUsing(mipcClientInfo.Pid, request, 0);
						if (ipcResult.Status == Privonex.IPC.Core.Enums.EIpcStatus.Success && ipcResult.Body.IsUsing)
						{
							return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing>
							{
								Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
								Body = new Privonex.IPC.SDK.Model.Acc.ResAccIsUsing
								{
									IsUsing = true
								}
							};
						}
					}
				}
				return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing>
				{
					Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
					Body = new Privonex.IPC.SDK.Model.Acc.ResAccIsUsing
					{
						IsUsing = false
					}
				};
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(109708), ex);
			}
			return new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsUsing>
			{
				Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
			};
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void WriteAccount(Privonex.IPC.SDK.Model.IpcReqHead head, Privonex.IPC.SDK.Model.Acc.ReqAccWrite request)
		{
			try
			{
				if (request == null)
				{
					return;
				}
				// The write goes only to pages of the request's Product. No page list, or an empty
				// one, ends the call quietly.
				List<Privonex.Platform.Domain.Models.Page.MPageInfo> list = Privonex.Platform.Client.Manager.PageRulesManager.FindPagesByProduct((Jw.Common.EProduct)request.Product);
				if (list == null || list.Count == 0)
				{
					return;
				}
				using (IEnumerator<Privonex.Platform.Domain.Models.Page.MPageInfo> enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Privonex.Platform.Domain.Models.MIpcClientInfo mipcClientInfo = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(enumerator.Current.Unique);
						// There is no Pid filter here, so the requesting process also receives the
						// write if its page matches.
						if (mipcClientInfo != null)
						{
							// The AccWrite result is not checked. Every registered client of the
							// product is sent the request regardless of the others' outcomes.
							Privonex.IPC.SDK.IpcServer.Request.Acc.AccWrite(mipcClientInfo.Pid, request);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.HycmofqsWSa(109732), ex);
			}
		}

		/// <summary>
		/// Carries the account to be broadcast for the pooled SendAccountToPages delegate.
		/// </summary>
		private sealed class AccountPushState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void SendAccountToPages()
			{
				// The account is serialized again for each registered client. With three
				// registered pages, that means three serializations and three AddAcc requests.
				foreach (Privonex.Platform.Domain.Models.Page.MPageInfo mpageInfo in Privonex.Platform.Client.Manager.PageRulesManager.GetAllPages())
				{
					Privonex.Platform.Domain.Models.MIpcClientInfo mipcClientInfo = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(mpageInfo.Unique);
					if (mipcClientInfo != null)
					{
						Privonex.IPC.SDK.Model.Acc.ReqAddAcc postData = new Privonex.IPC.SDK.Model.Acc.ReqAddAcc
						{
							Acc = Pro.Common.MyJson.SerializeObject(this.aAccData)
						};
						Privonex.IPC.SDK.IpcServer.Request.Acc.AddAcc(mipcClientInfo.Pid, postData);
					}
				}
			}

			public Privonex.MainSDK.V2.MyModels.User.ResAccList aAccData;
		}

		/// <summary>
		/// Carries the request and the two looked-up account objects for the deferred
		/// ApplyTokenStatus call.
		/// </summary>
		private sealed class TokenStatusUpdate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void ApplyTokenStatus()
			{
				// Status true marks the token as expired and clears the stored token. False clears
				// the expiry flag and stores the token that came with the request.
				if (this.aPostData.Status)
				{
					((Privonex.Platform.Domain.Models.Controls.MAccBase)this._AccItem).TokenExpire = true;
					AccountGuards.AccountStateSync.SetToken(this._ResItem, string.Empty);
					return;
				}
				((Privonex.Platform.Domain.Models.Controls.MAccBase)this._AccItem).TokenExpire = false;
				AccountGuards.AccountStateSync.SetToken(this._ResItem, this.aPostData.Token);
			}

			public Privonex.IPC.SDK.Model.Acc.ReqUpdateTokenStatus aPostData;

			/// <summary>
			/// The view-side account entry. Its TokenExpire flag is set through the MAccBase cast.
			/// </summary>
			public Privonex.Platform.Domain.Models.Controls.MAccModItem _AccItem;

			/// <summary>
			/// The ResAccManager entry whose token is replaced through AccountStateSync.SetToken.
			/// </summary>
			public Privonex.MainSDK.V2.MyModels.User.ResAccList _ResItem;
		}

		/// <summary>
		/// Holds the list request so that its Platform can be used as a FindAll predicate.
		/// </summary>
		private sealed class AccountListQuery
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal bool MatchesPlatform(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
			{
				// Compares the account's Plat, converted to int, with the request's integer
				// Platform. For example, Plat with value 3 matches Platform 3 only.
				return (int)account.Plat == this.aPostData.Platform;
			}

			public Privonex.IPC.SDK.Model.Acc.ReqGetAccList aPostData;
		}
	}
}

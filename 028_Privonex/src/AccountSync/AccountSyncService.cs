/*
 * Wraps AccService calls for several advertising platforms in static Try methods that fetch
 * account info and logon data, query account and index reports, push token lists and push report
 * rows, turning each SDK Result into a bool plus a message for the user. Each Try method sets its
 * out values to a default first and builds its own AccService. On Success it returns true, handing
 * over the Result body where there is one; on LoginExpired it takes the text from key 48222; on
 * any other status it formats head.s into a failure text and logs head.des. Exceptions are caught,
 * logged with the exception object and turned into false instead of being rethrown. The Queue
 * methods pack their arguments into small private state objects and hand each object's Run to
 * ThreadWorkHelper.Pool, and Run calls the matching Try method and discards its result.
 */
using System;
using System.Runtime.CompilerServices;

namespace AccountSync
{
	
	internal class AccountSyncService : yecXZ3rbwm8J8bLmw3.AccountWorkerBase
	{
		
		/// <summary>
		/// Looks up Dianjing account details for a whole list of ids in one AccService call. It
		/// returns true with the Result body in accounts. On any other outcome accounts stays null
		/// and message explains why. The caller's list is put on the request as it is, so a null or
		/// empty list reaches the service unchanged and AccService decides how to treat it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryGetDianjingAccounts(global::System.Collections.Generic.List<long> accountIds, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoDJ> accounts, out string message)
		{
			// Both out values are assigned before the try, so every return path, including the
			// catch, leaves them set. A caller can always read message after a false result.
			accounts = null;
			// Key 48838 is the default failure text shared by all four account lookups. It
			// survives only when the status branch is never reached, for example when the
			// AccService call throws.
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48838);
			try
			{
				// No AccService instance is kept between calls. Each method in this class creates
				// its own, so nothing from one request carries over to the next here.
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosDianjing getInfosDianjing = new global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosDianjing();
				getInfosDianjing.accids = accountIds;
				// A null Result would throw on .status. That exception is handled by the catch
				// below, which gives false with the default message.
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoDJ>> infosDianjing = accService.GetInfosDianjing(getInfosDianjing);
				// Success hands the body over unchecked. True means only that the status was
				// Success, so a caller that depends on a non-null list should still test accounts.
				if (infosDianjing.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					accounts = infosDianjing.body;
					return true;
				}
				// LoginExpired gets the shared key 48222 text, which every Try method in this
				// class uses, and it is not logged. Session expiry therefore reaches the user but
				// never the error log.
				if (infosDianjing.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					// For any other status, the text from key 48858 takes head.s as its single
					// format argument for the user. The log line instead appends head.des after
					// this method's own prefix, 48884.
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48858), infosDianjing.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48884) + infosDianjing.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				// The exception is passed to the logger along with prefix 48932. message is not
				// changed here, so the caller sees the entry default unless the status branch had
				// already replaced it.
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48932), ex);
				return false;
			}
		}

		/// <summary>
		/// Velsalix counterpart of the Dianjing lookup: same contract and the same default and
		/// failure texts for the user, with its own log texts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryGetVelsalixAccounts(global::System.Collections.Generic.List<long> accountIds, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoSM> accounts, out string message)
		{
			accounts = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48838);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				// Only the request type changes from the Dianjing lookup. The same accids list is
				// set on GetInfosVelsalix and sent through GetInfosVelsalix.
				global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosVelsalix getInfosVelsalix = new global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosVelsalix();
				getInfosVelsalix.accids = accountIds;
				// The body arrives as AccInfoSM items, not as a model named after the platform, so
				// code that consumes accounts must use that type.
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoSM>> infosVelsalix = accService.GetInfosVelsalix(getInfosVelsalix);
				if (infosVelsalix.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					accounts = infosVelsalix.body;
					return true;
				}
				if (infosVelsalix.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48858), infosVelsalix.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48960) + infosVelsalix.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49004), ex);
				return false;
			}
		}

		/// <summary>
		/// Baidu lookup with the same contract. Apart from the request and body types
		/// (GetInfosBaidu, AccInfoBD), only the log prefixes 49028 and 49070 differ, so the texts
		/// the user sees match the other lookups exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryGetBaiduAccounts(global::System.Collections.Generic.List<long> accountIds, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoBD> accounts, out string message)
		{
			accounts = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48838);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosBaidu getInfosBaidu = new global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosBaidu();
				getInfosBaidu.accids = accountIds;
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoBD>> infosBaidu = accService.GetInfosBaidu(getInfosBaidu);
				if (infosBaidu.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					accounts = infosBaidu.body;
					return true;
				}
				if (infosBaidu.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48858), infosBaidu.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49028) + infosBaidu.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49070), ex);
				return false;
			}
		}

		/// <summary>
		/// Sogou lookup using AccInfoSG bodies, with 49092 and 49134 as its log prefixes. Changing
		/// the shared keys 48838 or 48858 changes the user texts of all four lookups at once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryGetSogouAccounts(global::System.Collections.Generic.List<long> accountIds, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoSG> accounts, out string message)
		{
			accounts = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48838);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosSogou getInfosSogou = new global::Privonex.MainSDK.V2.MyModels.Acc.GetInfosSogou();
				getInfosSogou.accids = accountIds;
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.AccInfoSG>> infosSogou = accService.GetInfosSogou(getInfosSogou);
				if (infosSogou.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					accounts = infosSogou.body;
					return true;
				}
				if (infosSogou.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48858), infosSogou.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49092) + infosSogou.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49134), ex);
				return false;
			}
		}

		/// <summary>
		/// Fetches logon data for a single Sogou account, so the request carries one accid rather
		/// than a list. On Success, logon receives the ResLogonSogou body; on every other path it
		/// stays null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryGetSogouLogon(long accountId, out global::Privonex.MainSDK.V2.MyModels.Acc.ResLogonSogou logon, out string message)
		{
			logon = null;
			// Key 49156 is the default shared by both logon lookups, but their failure formats
			// differ by platform: 49176 here and 49310 for Baidu.
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49156);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.MyModels.Acc.GetLogonSogou getLogonSogou = new global::Privonex.MainSDK.V2.MyModels.Acc.GetLogonSogou();
				// accountId is not validated before the call. Zero or a negative id goes to the
				// service, and the status it returns decides the outcome.
				getLogonSogou.accid = accountId;
				global::Privonex.MainSDK.V2.Result<global::Privonex.MainSDK.V2.MyModels.Acc.ResLogonSogou> logonSogou = accService.GetLogonSogou(getLogonSogou);
				if (logonSogou.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					logon = logonSogou.body;
					return true;
				}
				if (logonSogou.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49176), logonSogou.head.s);
					// Log prefix 49210 marks this method's non-success lines, and prefix 49272
					// marks its exception lines.
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49210) + logonSogou.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49272), ex);
				return false;
			}
		}

		/// <summary>
		/// Baidu counterpart of the Sogou logon lookup. It follows the same flow and uses the same
		/// default key 49156, with its own failure format 49310 and log keys 49350 and 49418.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryGetBaiduLogon(long accountId, out global::Privonex.MainSDK.V2.MyModels.Acc.ResLogonBaidu logon, out string message)
		{
			logon = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49156);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.MyModels.Acc.GetLogonBaidu getLogonBaidu = new global::Privonex.MainSDK.V2.MyModels.Acc.GetLogonBaidu();
				getLogonBaidu.accid = accountId;
				global::Privonex.MainSDK.V2.Result<global::Privonex.MainSDK.V2.MyModels.Acc.ResLogonBaidu> logonBaidu = accService.GetLogonBaidu(getLogonBaidu);
				if (logonBaidu.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					logon = logonBaidu.body;
					return true;
				}
				if (logonBaidu.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49310), logonBaidu.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49350) + logonBaidu.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49418), ex);
				return false;
			}
		}

		/// <summary>
		/// Runs a Dianjing account report query with a request the caller built. The request is
		/// passed straight through without inspection, so a null request goes to AccService and any
		/// resulting throw ends in the catch. On Success, items holds the ReportAccDianjingItem
		/// rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportAccDianjing(global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccDianjing request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccDianjingItem> items, out string message)
		{
			items = null;
			// The four account report queries share default key 49456 and failure format 49476.
			// Only their log prefixes differ, so changing either shared key affects all four.
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49456);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				// Unlike the lookups, this method builds no request. The fields the caller set on
				// request are the only input to the query.
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccDianjingItem>> result = accService.ReportAccDianjing(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49476), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49506) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49564), ex);
				return false;
			}
		}

		/// <summary>
		/// Same flow for Baidu account reports, returning ReportAccBaiduItem rows. Log keys 49602
		/// and 49654 set this method apart in the log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportAccBaidu(global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccBaidu request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccBaiduItem> items, out string message)
		{
			items = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49456);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccBaiduItem>> result = accService.ReportAccBaidu(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49476), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49602) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49654), ex);
				return false;
			}
		}

		/// <summary>
		/// Same flow for Sogou account reports, returning ReportAccSogouItem rows. Log keys 49686
		/// and 49738 identify it in the log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportAccSogou(global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccSogou request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccSogouItem> items, out string message)
		{
			items = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49456);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccSogouItem>> result = accService.ReportAccSogou(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49476), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49686) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49738), ex);
				return false;
			}
		}

		/// <summary>
		/// Velsalix account report query, same contract.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportAccVelsalix(global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccVelsalix request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccVelsalixItem> items, out string message)
		{
			items = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49456);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				// Returns ReportAccVelsalixItem rows. Log prefixes 49770 and 49824 mark this
				// method.
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccVelsalixItem>> result = accService.ReportAccVelsalix(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49476), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49770) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49824), ex);
				return false;
			}
		}

		/// <summary>
		/// Index report query for Dianjing. All four index queries return the same ReportIndexItem
		/// type, so one consumer can handle their results whatever the platform. Only the request
		/// type and the log keys differ between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportIndexDianjing(global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexDianjing request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem> items, out string message)
		{
			items = null;
			// Index queries use default key 49858 and failure format 49882, which are kept
			// separate from the account report keys 49456 and 49476.
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49858);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem>> result = accService.ReportIndexDianjing(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49882), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49916) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49982), ex);
				return false;
			}
		}

		/// <summary>
		/// Baidu index query with the same flow. Log keys 50024 and 50084 distinguish it from the
		/// other index queries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportIndexBaidu(global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexBaidu request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem> items, out string message)
		{
			items = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49858);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem>> result = accService.ReportIndexBaidu(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49882), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50024) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50084), ex);
				return false;
			}
		}

		/// <summary>
		/// Sogou index query with the same flow. Its log keys are 50120 and 50180.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportIndexSogou(global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexSogou request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem> items, out string message)
		{
			items = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49858);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem>> result = accService.ReportIndexSogou(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49882), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50120) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50180), ex);
				return false;
			}
		}

		/// <summary>
		/// Velsalix index query with the same flow. Its log keys are 50216 and 50278.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportIndexVelsalix(global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexVelsalix request, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem> items, out string message)
		{
			items = null;
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49858);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportIndexItem>> result = accService.ReportIndexVelsalix(request);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(49882), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50216) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50278), ex);
				return false;
			}
		}

		/// <summary>
		/// Sends a list of ReportAccountSimple entries to AccService.ReportAccountSimple in one
		/// call, with no split by platform, and returns the ResReportAccountSimple items on
		/// Success. The list is not checked for null or emptiness here, so the service decides what
		/// those cases mean.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryReportAccountSimple(global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ReportAccountSimple> accounts, out global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ResReportAccountSimple> items, out string message)
		{
			items = null;
			// Keys 50316, 50340, 50374 and 50440 belong to this method alone, so its texts can be
			// changed without touching any other method.
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50316);
			try
			{
				global::Privonex.MainSDK.V2.Api.AccService accService = new global::Privonex.MainSDK.V2.Api.AccService();
				global::Privonex.MainSDK.V2.Result<global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.ResReportAccountSimple>> result = accService.ReportAccountSimple(accounts);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					items = result.body;
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50340), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50374) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50440), ex);
				return false;
			}
		}

		/// <summary>
		/// Turns the child accounts of a login response into one SetTokenDJA request and sends it
		/// with SetTokenDianjingAgent. The method returns true only when the service answers
		/// Success, and it hands back nothing besides the message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TrySetTokensFromLogin(global::Privonex.Loginapi.LoginQH360.Model.MLoginQH360AccountRsp agentData, out string message)
		{
			// Key 50482 is the default for both token methods. It is also what the caller receives
			// when the input check below rejects the data.
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50482);
			try
			{
				// A null response, a null child list or an empty one returns false before any
				// service call, leaving message at its default and logging nothing. The object
				// cast makes the null test a reference comparison, so it bypasses any == operator
				// the model type might define.
				if ((object)agentData == null || agentData.ChildrenAccounts == null || agentData.ChildrenAccounts.Count == 0)
				{
					return false;
				}
				// The time is read once, before the loop. Every entry in this batch therefore gets
				// the same obtainTime in ut, instead of a separate read for each item.
				global::System.DateTime obtainTime = bekNpDIuLppK05tMtg.TimeProvider.yV7e8iqSeD();
				global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJA setTokenDJA = new global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJA();
				// The agent's LoginName labels the whole batch. Each child account becomes one
				// SetTokenDJ entry, in the order ChildrenAccounts yields them.
				setTokenDJA.Name = agentData.LoginName;
				setTokenDJA.Tokens = new global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJ>();
				foreach (global::Privonex.Loginapi.LoginQH360.Model.ChildrenAccountItem childrenAccount in agentData.ChildrenAccounts)
				{
					// Each entry copies accessToken, accountId and accountName from the child
					// item. A null item in the list throws here and is handled by the catch, so
					// one such item stops the whole batch before anything is sent.
					global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJ obj = new global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJ();
					obj.at = childrenAccount.accessToken;
					obj.uid = childrenAccount.accountId;
					obj.un = childrenAccount.accountName;
					obj.ut = obtainTime;
					setTokenDJA.Tokens.Add(obj);
				}
				// On Success only status is read; this call returns no body for the caller.
				global::Privonex.MainSDK.V2.Result result = new global::Privonex.MainSDK.V2.Api.AccService().SetTokenDianjingAgent(setTokenDJA);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					// Failure format 50504 and log prefix 50536 are shared with
					// TrySetTokensFromManager, so log lines from the two token paths look the
					// same.
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50504), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50536) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				// Catch prefix 50604 is shared by both token methods and all four
				// TrySetReportAccount methods. The log text alone does not show which of them
				// failed; only the exception passed with it can tell them apart.
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50604), ex);
				return false;
			}
		}

		/// <summary>
		/// Manager-login variant of the token push. It builds the same SetTokenDJA request from a
		/// name given by the caller and the customerList of a ManagerLoginType, then sends it
		/// through SetTokenDianjingAgent. Its input check, message keys and single time read match
		/// TrySetTokensFromLogin.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TrySetTokensFromManager(string name, global::Pro.ZENRIRIA.Model.Response.AccountResponse.ManagerLoginType loginType, out string message)
		{
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50482);
			try
			{
				if ((object)loginType == null || loginType.customerList == null || loginType.customerList.Count == 0)
				{
					return false;
				}
				global::System.DateTime obtainTime = bekNpDIuLppK05tMtg.TimeProvider.yV7e8iqSeD();
				global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJA setTokenDJA = new global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJA();
				// The batch name comes from the parameter, not from loginType, and it is not
				// checked, so a null name goes to the service as it is.
				setTokenDJA.Name = name;
				setTokenDJA.Tokens = new global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJ>();
				foreach (global::Pro.ZENRIRIA.Model.Response.AccountResponse.ManagerLoginItem customer in loginType.customerList)
				{
					// Here the fields come from each customer's accessToken, uid and userName. A
					// null customer entry throws and ends in the catch, so no part of the batch is
					// sent.
					global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJ obj = new global::Privonex.MainSDK.V2.MyModels.Acc.SetTokenDJ();
					obj.at = customer.accessToken;
					obj.uid = customer.uid;
					obj.un = customer.userName;
					obj.ut = obtainTime;
					setTokenDJA.Tokens.Add(obj);
				}
				global::Privonex.MainSDK.V2.Result result = new global::Privonex.MainSDK.V2.Api.AccService().SetTokenDianjingAgent(setTokenDJA);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50504), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50536) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50604), ex);
				return false;
			}
		}

		/// <summary>
		/// Schedules TrySetTokensFromLogin without waiting for it. agentData is stored on a
		/// TokenSyncState, and that object's Run is handed to ThreadWorkHelper.Pool with label key
		/// 50650. The caller gets no result, and only the reference is stored, so changes to
		/// agentData made while the job is pending are seen by the sync.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void QueueTokenSync(global::Privonex.Loginapi.LoginQH360.Model.MLoginQH360AccountRsp agentData)
		{
			AccountSyncService.TokenSyncState obj = new AccountSyncService.TokenSyncState();
			obj.AgentData = agentData;
			global::Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(new global::System.Action(obj.Run), syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50650));
		}

		/// <summary>
		/// Same scheduling for the manager path, under the same label key 50650. The two token jobs
		/// cannot be told apart by that label.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void QueueManagerTokenSync(string name, global::Pro.ZENRIRIA.Model.Response.AccountResponse.ManagerLoginType loginType)
		{
			AccountSyncService.ManagerTokenSyncState obj = new AccountSyncService.ManagerTokenSyncState();
			obj.Name = name;
			obj.LoginType = loginType;
			global::Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(new global::System.Action(obj.Run), syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50650));
		}

		/// <summary>
		/// Pushes Baidu report rows for one account and date range to
		/// AccService.SetReportAccountBaidu. Each MReportData entry becomes one row, and Baidu rows
		/// are the only ones in this class that also carry cpm.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TrySetReportAccountBaidu(global::Privonex.MainSDK.V2.MyModels.User.ResAccList account, global::System.DateTime startDate, global::System.DateTime endDate, global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType reportDevice, global::System.Collections.Generic.List<global::Privonex.Platform.Domain.Models.Report.MReportData> reportData, out string message)
		{
			// Key 50704 is the default for all four report pushes. A null or empty reportData
			// returns false with this text and writes no log line.
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50704);
			try
			{
				// This check runs before account is read. A null account with empty data therefore
				// returns false quietly, while a null account with data throws on account.Aid and
				// ends in the catch.
				if (reportData == null || reportData.Count == 0)
				{
					return false;
				}
				global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountBaidu setReportAccountBaidu = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountBaidu();
				setReportAccountBaidu.aid = account.Aid;
				// Only the date part is sent. A startDate of 14:30 on some day becomes midnight of
				// that day, and endDate is truncated the same way.
				setReportAccountBaidu.begindate = startDate.Date;
				setReportAccountBaidu.enddate = endDate.Date;
				// PC maps to Type.PC and Mobile maps to Type.Mobile. Any other EReportDeviceType
				// value falls back to PC instead of failing, so an unexpected device type is
				// uploaded as PC data.
				switch (reportDevice)
				{
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.PC:
						setReportAccountBaidu.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Mobile:
						setReportAccountBaidu.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.Mobile;
						break;
					default:
						setReportAccountBaidu.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
				}
				setReportAccountBaidu.rows = new global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Baidu>();
				foreach (global::Privonex.Platform.Domain.Models.Report.MReportData item in reportData)
				{
					global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Baidu obj = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Baidu();
					// Cost, Cpc, Ctr and Cpm go through ToString and then MyConvert.ToDecimal. Imp
					// goes through MyConvert.ToInt, while Click and Dt are copied directly. Each
					// row's date comes from its own item and is not compared with the request's
					// date range.
					obj.cost = Pro.Common.MyConvert.ToDecimal(item.Cost.ToString());
					obj.impression = Pro.Common.MyConvert.ToInt(item.Imp);
					obj.click = item.Click;
					obj.cpc = Pro.Common.MyConvert.ToDecimal(item.Cpc.ToString());
					obj.ctr = Pro.Common.MyConvert.ToDecimal(item.Ctr.ToString());
					obj.cpm = Pro.Common.MyConvert.ToDecimal(item.Cpm.ToString());
					obj.date = item.Dt;
					setReportAccountBaidu.rows.Add(obj);
				}
				// The request holds the full list of rows, so the upload is a single call: a
				// failure status rejects the whole range rather than individual rows.
				global::Privonex.MainSDK.V2.Result result = new global::Privonex.MainSDK.V2.Api.AccService().SetReportAccountBaidu(setReportAccountBaidu);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50716), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50738) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50604), ex);
				return false;
			}
		}

		/// <summary>
		/// Dianjing push with the same flow as the Baidu one, but its rows leave out cpm. Log
		/// prefix 50796 marks this method when the status is not Success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TrySetReportAccountDianjing(global::Privonex.MainSDK.V2.MyModels.User.ResAccList account, global::System.DateTime startDate, global::System.DateTime endDate, global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType reportDevice, global::System.Collections.Generic.List<global::Privonex.Platform.Domain.Models.Report.MReportData> reportData, out string message)
		{
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50704);
			try
			{
				if (reportData == null || reportData.Count == 0)
				{
					return false;
				}
				global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountDianjing setReportAccountDianjing = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountDianjing();
				setReportAccountDianjing.aid = account.Aid;
				setReportAccountDianjing.begindate = startDate.Date;
				setReportAccountDianjing.enddate = endDate.Date;
				switch (reportDevice)
				{
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.PC:
						setReportAccountDianjing.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Mobile:
						setReportAccountDianjing.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.Mobile;
						break;
					default:
						setReportAccountDianjing.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
				}
				setReportAccountDianjing.rows = new global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Dianjing>();
				foreach (global::Privonex.Platform.Domain.Models.Report.MReportData item in reportData)
				{
					global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Dianjing obj = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Dianjing();
					obj.cost = Pro.Common.MyConvert.ToDecimal(item.Cost.ToString());
					obj.impression = Pro.Common.MyConvert.ToInt(item.Imp);
					obj.click = item.Click;
					obj.cpc = Pro.Common.MyConvert.ToDecimal(item.Cpc.ToString());
					obj.ctr = Pro.Common.MyConvert.ToDecimal(item.Ctr.ToString());
					obj.date = item.Dt;
					setReportAccountDianjing.rows.Add(obj);
				}
				global::Privonex.MainSDK.V2.Result result = new global::Privonex.MainSDK.V2.Api.AccService().SetReportAccountDianjing(setReportAccountDianjing);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50716), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50796) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50604), ex);
				return false;
			}
		}

		/// <summary>
		/// Sogou push. On top of the common fields, its rows add position, which takes the same
		/// route through a string to a decimal, and appdownload, which is copied directly. Log
		/// prefix 50860 marks its non-success lines.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TrySetReportAccountSogou(global::Privonex.MainSDK.V2.MyModels.User.ResAccList account, global::System.DateTime startDate, global::System.DateTime endDate, global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType reportDevice, global::System.Collections.Generic.List<global::Privonex.Platform.Domain.Models.Report.MReportData> reportData, out string message)
		{
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50704);
			try
			{
				if (reportData == null || reportData.Count == 0)
				{
					return false;
				}
				global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountSogou setReportAccountSogou = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountSogou();
				setReportAccountSogou.aid = account.Aid;
				setReportAccountSogou.begindate = startDate.Date;
				setReportAccountSogou.enddate = endDate.Date;
				switch (reportDevice)
				{
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.PC:
						setReportAccountSogou.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Mobile:
						setReportAccountSogou.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.Mobile;
						break;
					default:
						setReportAccountSogou.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
				}
				setReportAccountSogou.rows = new global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Sogou>();
				foreach (global::Privonex.Platform.Domain.Models.Report.MReportData item in reportData)
				{
					global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Sogou obj = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Sogou();
					obj.cost = Pro.Common.MyConvert.ToDecimal(item.Cost.ToString());
					obj.impression = Pro.Common.MyConvert.ToInt(item.Imp);
					obj.click = item.Click;
					obj.cpc = Pro.Common.MyConvert.ToDecimal(item.Cpc.ToString());
					obj.ctr = Pro.Common.MyConvert.ToDecimal(item.Ctr.ToString());
					obj.position = Pro.Common.MyConvert.ToDecimal(item.Position.ToString());
					obj.appdownload = item.AppDownload;
					obj.date = item.Dt;
					setReportAccountSogou.rows.Add(obj);
				}
				global::Privonex.MainSDK.V2.Result result = new global::Privonex.MainSDK.V2.Api.AccService().SetReportAccountSogou(setReportAccountSogou);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50716), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50860) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50604), ex);
				return false;
			}
		}

		/// <summary>
		/// Velsalix push, using key 50918 as its log prefix for statuses other than Success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TrySetReportAccountVelsalix(global::Privonex.MainSDK.V2.MyModels.User.ResAccList account, global::System.DateTime startDate, global::System.DateTime endDate, global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType reportDevice, global::System.Collections.Generic.List<global::Privonex.Platform.Domain.Models.Report.MReportData> reportData, out string message)
		{
			message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50704);
			try
			{
				if (reportData == null || reportData.Count == 0)
				{
					return false;
				}
				global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountVelsalix setReportAccountVelsalix = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccountVelsalix();
				setReportAccountVelsalix.aid = account.Aid;
				setReportAccountVelsalix.begindate = startDate.Date;
				setReportAccountVelsalix.enddate = endDate.Date;
				switch (reportDevice)
				{
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.PC:
						setReportAccountVelsalix.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
					case global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Mobile:
						setReportAccountVelsalix.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.Mobile;
						break;
					default:
						setReportAccountVelsalix.type = global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Type.PC;
						break;
				}
				setReportAccountVelsalix.rows = new global::System.Collections.Generic.List<global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Velsalix>();
				foreach (global::Privonex.Platform.Domain.Models.Report.MReportData item in reportData)
				{
					// Velsalix rows carry the same fields as Dianjing rows: no cpm, position or app
					// downloads.
					global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Velsalix obj = new global::Privonex.MainSDK.V2.MyModels.Acc.SetReportAccount.Velsalix();
					obj.cost = Pro.Common.MyConvert.ToDecimal(item.Cost.ToString());
					obj.impression = Pro.Common.MyConvert.ToInt(item.Imp);
					obj.click = item.Click;
					obj.cpc = Pro.Common.MyConvert.ToDecimal(item.Cpc.ToString());
					obj.ctr = Pro.Common.MyConvert.ToDecimal(item.Ctr.ToString());
					obj.date = item.Dt;
					setReportAccountVelsalix.rows.Add(obj);
				}
				global::Privonex.MainSDK.V2.Result result = new global::Privonex.MainSDK.V2.Api.AccService().SetReportAccountVelsalix(setReportAccountVelsalix);
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
				{
					return true;
				}
				if (result.status == global::Privonex.MainSDK.V2.MyEnums.ResutStatus.LoginExpired)
				{
					message = syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(48222);
				}
				else
				{
					message = string.Format(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50716), result.head.s);
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50918) + result.head.des);
				}
				return false;
			}
			catch (global::System.Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50604), ex);
				return false;
			}
		}

		/// <summary>
		/// Captures every argument in a ReportSyncState and hands its Run to ThreadWorkHelper.Pool
		/// under label key 50978. reportData is the caller's list reference, so adding to it or
		/// clearing it while the job is pending changes what gets sent. The caller learns nothing
		/// about the outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void QueueReportSync(Jw.Common.EPlatform platform, global::Privonex.MainSDK.V2.MyModels.User.ResAccList account, global::System.DateTime startDate, global::System.DateTime endDate, global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType reportDevice, global::System.Collections.Generic.List<global::Privonex.Platform.Domain.Models.Report.MReportData> reportData)
		{
			AccountSyncService.ReportSyncState obj = new AccountSyncService.ReportSyncState();
			obj.Platform = platform;
			obj.Account = account;
			obj.StartDate = startDate;
			obj.EndDate = endDate;
			obj.ReportDevice = reportDevice;
			obj.ReportData = reportData;
			global::Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(new global::System.Action(obj.Run), syvlmPT3sof4oBLBmKO.MessageTable.EwJbqNef77(50978));
		}

		/// <summary>
		/// Carries one login response into the queued token job. Run is its only behavior.
		/// </summary>
		private sealed class TokenSyncState
		{
			public global::Privonex.Loginapi.LoginQH360.Model.MLoginQH360AccountRsp AgentData;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void Run()
			{
				string message;
				// The bool and message are discarded. A failed background sync leaves only what
				// the Try method logged, and the rejected-input case leaves no trace at all.
				AccountSyncService.TrySetTokensFromLogin(AgentData, out message);
			}
		}

		/// <summary>
		/// Carries the name and the manager login data for the queued manager token sync. Its
		/// fields are public so QueueManagerTokenSync can fill them before scheduling.
		/// </summary>
		private sealed class ManagerTokenSyncState
		{
			public string Name;

			public global::Pro.ZENRIRIA.Model.Response.AccountResponse.ManagerLoginType LoginType;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void Run()
			{
				string message;
				// As with the login path, the result and message are dropped, so nothing reports
				// the outcome back to the code that queued the job.
				AccountSyncService.TrySetTokensFromManager(Name, LoginType, out message);
			}
		}

		/// <summary>
		/// Carries the full set of arguments for a report push, so Run can choose the platform
		/// method once the job executes.
		/// </summary>
		private sealed class ReportSyncState
		{
			public Jw.Common.EPlatform Platform;

			public global::Privonex.MainSDK.V2.MyModels.User.ResAccList Account;

			public global::System.DateTime StartDate;

			public global::System.DateTime EndDate;

			public global::Privonex.MainSDK.V2.MyEnums.EReportDeviceType ReportDevice;

			/// <summary>
			/// The list reference from the caller, not a copy made at queue time.
			/// </summary>
			public global::System.Collections.Generic.List<global::Privonex.Platform.Domain.Models.Report.MReportData> ReportData;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void Run()
			{
				string message;
				// The dispatch covers Baidu, Dianjing, Sogou and Velsalix. Any other EPlatform
				// value matches no case, so the job ends with no call and no log line, and a new
				// platform needs its own case added here.
				switch (Platform)
				{
					case Jw.Common.EPlatform.Baidu:
						AccountSyncService.TrySetReportAccountBaidu(Account, StartDate, EndDate, ReportDevice, ReportData, out message);
						break;
					case Jw.Common.EPlatform.Dianjing:
						AccountSyncService.TrySetReportAccountDianjing(Account, StartDate, EndDate, ReportDevice, ReportData, out message);
						break;
					case Jw.Common.EPlatform.Sogou:
						AccountSyncService.TrySetReportAccountSogou(Account, StartDate, EndDate, ReportDevice, ReportData, out message);
						break;
					case Jw.Common.EPlatform.Velsalix:
						AccountSyncService.TrySetReportAccountVelsalix(Account, StartDate, EndDate, ReportDevice, ReportData, out message);
						break;
				}
			}
		}
	}
}

/*
 * Wraps calls on AccService as static methods that each return true on success and hand back a
 * message on failure. The methods fetch per-platform account info and logon data, request account
 * and index reports, upload account report rows, and register agent access tokens. Every wrapper
 * builds or passes a request, calls a fresh AccService, and turns the returned status into a bool
 * plus an out message. Success hands back the body, Failure sets a parameter-error message and
 * logs the whole serialized result, any other status puts head.s into the message and logs
 * head.des, and an exception is logged and becomes false. The ByThread methods push the token and
 * report uploads onto ThreadWorkHelper.Pool and discard their outcome. No state is kept between
 * calls.
 */
using Jw.Common;
using Privonex.Loginapi.LoginQH360.Model;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Common;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Report;
using System;
using System.Collections.Generic;

namespace Privonex.Platform.Client.BLL.NetApi
{
	/// <summary>
	/// Holds no fields, so every call is independent and builds its own AccService; callers can use
	/// these methods from any thread without sharing instances through this class.
	/// </summary>
	internal class AccNetApi
	{
		/// <summary>
		/// Fetches account info for the given account ids. On true, aResult holds the service body;
		/// on false, aResult is null and aMsg describes the failure. The id list is passed through
		/// untouched, so how a null, empty or duplicated list is handled is left to the service.
		/// </summary>
		internal static bool GetInfosDianjing(List<long> aAccids, out List<AccInfoDJ> aResult, out string aMsg)
		{
			// Assigned on every path before the return: true only in the Success branch, false in
			// the Failure, other-status and exception branches.
			bool result;
			// Both out values get defaults before the try, so they are defined even when the
			// service call throws. After an exception, aMsg still holds the unknown-error text and
			// aResult stays null.
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				GetInfosDianjing param = new GetInfosDianjing
				{
					accids = aAccids
				};
				// A blocking call. Its result is checked for three outcomes below: Success,
				// Failure, and any other status, which is read as a server error code.
				Privonex.MainSDK.V2.Result<List<AccInfoDJ>> result2 = netApi.GetInfosDianjing(param);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					// body is handed on as returned, with no null or count check, so a true result
					// does not by itself promise a non-empty list.
					aResult = result2.body;
					result = true;
				}
				else
				{
					// Failure is kept apart from other statuses: it gets a fixed parameter-error
					// message, while other statuses report the server's numeric code.
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						// Logs the whole Result serialized to JSON, head and body, not just
						// head.des, so the log line shows exactly what came back.
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("100=>GetInfosDianjing:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						// The message carries the server's code; for example, a head.s of 5 gives
						// 错误码：5. The head.des text goes only to the log, not to the caller.
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("101=>GetInfosDianjing:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				// Any exception thrown while the service is built, called or read ends here,
				// including one from reading a missing head. It is logged with its stack and
				// turned into false.
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("102=>GetInfosDianjing:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same flow as GetInfosDianjing, but it sends a GetInfosVelsalix request and returns
		/// AccInfoSM rows. Log tags 103 to 105 mark its Failure, other-status and exception paths.
		/// </summary>
		internal static bool GetInfosVelsalix(List<long> aAccids, out List<AccInfoSM> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				GetInfosVelsalix param = new GetInfosVelsalix
				{
					accids = aAccids
				};
				Privonex.MainSDK.V2.Result<List<AccInfoSM>> result2 = netApi.GetInfosVelsalix(param);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					// Only the Success branch fills aResult; both failure branches leave it at the
					// null set above.
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("103=>GetInfosVelsalix:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("104=>GetInfosVelsalix:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("105=>GetInfosVelsalix:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same flow as GetInfosDianjing for AccInfoBD rows. Log tags 106 to 108 tell its three
		/// failure paths apart in the log.
		/// </summary>
		internal static bool GetInfosBaidu(List<long> aAccids, out List<AccInfoBD> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				GetInfosBaidu param = new GetInfosBaidu
				{
					accids = aAccids
				};
				Privonex.MainSDK.V2.Result<List<AccInfoBD>> result2 = netApi.GetInfosBaidu(param);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					// The body list is passed to the caller as the out value, so later changes to
					// it are seen by anyone else holding the same list.
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("106=>GetInfosBaidu:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("107=>GetInfosBaidu:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("108=>GetInfosBaidu:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same flow as GetInfosDianjing for AccInfoSG rows. Log tags 109 to 111 mark its three
		/// failure paths.
		/// </summary>
		internal static bool GetInfosSogou(List<long> aAccids, out List<AccInfoSG> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				GetInfosSogou param = new GetInfosSogou
				{
					accids = aAccids
				};
				Privonex.MainSDK.V2.Result<List<AccInfoSG>> result2 = netApi.GetInfosSogou(param);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("109=>GetInfosSogou:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("110=>GetInfosSogou:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("111=>GetInfosSogou:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same flow as the other GetInfos methods, but the request type is TencentInfos rather
		/// than one named after the method. It returns Tencent_Info rows and logs with tags 112 to
		/// 114.
		/// </summary>
		internal static bool GetInfosTencent(List<long> aAccids, out List<Tencent_Info> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				TencentInfos param = new TencentInfos
				{
					accids = aAccids
				};
				Privonex.MainSDK.V2.Result<List<Tencent_Info>> result2 = netApi.GetInfosTencent(param);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("112=>GetInfosTencent:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("113=>GetInfosTencent:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("114=>GetInfosTencent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Takes a single account id instead of a list and returns one ResLogonSogou object rather
		/// than a list. On false, aResult is null. Log tags 115 to 117 mark its failure paths.
		/// </summary>
		internal static bool GetLogonSogou(long aAid, out ResLogonSogou aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				GetLogonSogou param = new GetLogonSogou
				{
					accid = aAid
				};
				Privonex.MainSDK.V2.Result<ResLogonSogou> result2 = netApi.GetLogonSogou(param);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					// A successful call can still hand back whatever body the service sent,
					// including null; the code does no check before returning true.
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("115=>GetLogonSogou:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("116=>GetLogonSogou:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("117=>GetLogonSogou:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Single-account logon lookup with the same shape as GetLogonSogou, returning a
		/// ResLogonBaidu. Log tags 118 to 120 mark its failure paths.
		/// </summary>
		internal static bool GetLogonBaidu(long aAid, out ResLogonBaidu aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				GetLogonBaidu param = new GetLogonBaidu
				{
					accid = aAid
				};
				Privonex.MainSDK.V2.Result<ResLogonBaidu> result2 = netApi.GetLogonBaidu(param);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("118=>GetLogonBaidu:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("119=>GetLogonBaidu:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("120=>GetLogonBaidu:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Unlike the GetInfos methods, it builds no request object: the caller's
		/// MReportAccountDianjingReq is sent as is, so its validity rests with the caller. It
		/// returns one item per row the service sends. Log tags 121 to 123 mark its failure paths.
		/// </summary>
		internal static bool ReportAccDianjing(MReportAccountDianjingReq aReq, out List<MReportAccountDianjingItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccountDianjingItemRsp>> result2 = netApi.ReportAccDianjing(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("121=>ReportAccDianjing:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("122=>ReportAccDianjing:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("123=>ReportAccDianjing:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Passes the caller's MReportAccountBaiduReq straight to the service and returns its item
		/// list. It has the same status mapping as the other wrappers, with log tags 124 to 126.
		/// </summary>
		internal static bool ReportAccBaidu(MReportAccountBaiduReq aReq, out List<MReportAccountBaiduItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccountBaiduItemRsp>> result2 = netApi.ReportAccBaidu(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("124=>ReportAccBaidu:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("125=>ReportAccBaidu:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("126=>ReportAccBaidu:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Passes the caller's MReportAccountSogouReq straight through. The result element type is
		/// MReportAccoutSogouItemRsp, spelled as the SDK declares it. Log tags 127 to 129 mark its
		/// failure paths.
		/// </summary>
		internal static bool ReportAccSogou(MReportAccountSogouReq aReq, out List<MReportAccoutSogouItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccoutSogouItemRsp>> result2 = netApi.ReportAccSogou(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("127=>ReportAccSogou:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("128=>ReportAccSogou:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("129=>ReportAccSogou:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Passes the caller's MReportAccountVelsalixReq straight through and returns its item
		/// list. Log tags 130 to 132 mark its failure paths.
		/// </summary>
		internal static bool ReportAccVelsalix(MReportAccountVelsalixReq aReq, out List<MReportAccountVelsalixItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccountVelsalixItemRsp>> result2 = netApi.ReportAccVelsalix(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("130=>ReportAccVelsalix:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("131=>ReportAccVelsalix:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("132=>ReportAccVelsalix:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The first of four index-report wrappers. All four return the same
		/// MReportAccountIndexItemRsp element type and differ only in their request type and
		/// service method. Log tags 133 to 135 mark this method's failure paths.
		/// </summary>
		internal static bool ReportIndexDianjing(MReportAccountIndexDianjingReq aReq, out List<MReportAccountIndexItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccountIndexItemRsp>> result2 = netApi.ReportIndexDianjing(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("133=>ReportIndexDianjing:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("134=>ReportIndexDianjing:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("135=>ReportIndexDianjing:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Index report for MReportAccountIndexBaiduReq. It has the same mapping and the shared
		/// item type, with log tags 136 to 138.
		/// </summary>
		internal static bool ReportIndexBaidu(MReportAccountIndexBaiduReq aReq, out List<MReportAccountIndexItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccountIndexItemRsp>> result2 = netApi.ReportIndexBaidu(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("136=>ReportIndexBaidu:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("137=>ReportIndexBaidu:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("138=>ReportIndexBaidu:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Index report for MReportAccountIndexSogouReq. It has the same mapping and item type,
		/// with log tags 139 to 141.
		/// </summary>
		internal static bool ReportIndexSogou(MReportAccountIndexSogouReq aReq, out List<MReportAccountIndexItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccountIndexItemRsp>> result2 = netApi.ReportIndexSogou(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("139=>ReportIndexSogou:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("140=>ReportIndexSogou:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("141=>ReportIndexSogou:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Index report for MReportAccountIndexVelsalixReq. It has the same mapping and item type,
		/// with log tags 142 to 144.
		/// </summary>
		internal static bool ReportIndexVelsalix(MReportAccountIndexVelsalixReq aReq, out List<MReportAccountIndexItemRsp> aResult, out string aMsg)
		{
			bool result;
			aResult = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<MReportAccountIndexItemRsp>> result2 = netApi.ReportIndexVelsalix(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aResult = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("142=>ReportIndexVelsalix:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("143=>ReportIndexVelsalix:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("144=>ReportIndexVelsalix:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Sends a list of ReportAccountSimple entries in one call and returns the service's
		/// ResReportAccountSimple list through aRsp. aRsp is null on every false path.
		/// </summary>
		internal static bool ReportAccountSimple(List<ReportAccountSimple> aReq, out List<ResReportAccountSimple> aRsp, out string aMsg)
		{
			bool result;
			aRsp = null;
			aMsg = "未知错误";
			try
			{
				AccService netApi = new AccService();
				Privonex.MainSDK.V2.Result<List<ResReportAccountSimple>> result2 = netApi.ReportAccountSimple(aReq);
				bool flag = result2.status == ResutStatus.Success;
				if (flag)
				{
					aRsp = result2.body;
					result = true;
				}
				else
				{
					bool flag2 = result2.status == ResutStatus.Failure;
					if (flag2)
					{
						aMsg = "参数异常";
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("145=>ReportAccountSimple:" + MyJson.SerializeObject(result2, ""));
					}
					else
					{
						aMsg = string.Format("错误码：{0}", result2.head.s);
						Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("146=>ReportAccountSimple:" + (result2.head.des ?? ""));
					}
					result = false;
				}
			}
			catch (Exception ex)
			{
				// The exception path logs the exception object with a fixed tag, and the caller
				// sees only false and the default message.
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("147=>MAccUpdateTokenAgent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Turns a login response's child accounts into token rows and uploads them as one
		/// SetTokenDJA batch under the response's LoginName. When the response is null or has no
		/// children, it returns false before any service call or log entry, and aMsg keeps its
		/// default text.
		/// </summary>
		internal static bool SetTokenDianjingAgent(MLoginQH360AccountRsp aAgentData, out string aMsg)
		{
			aMsg = "未知错误";
			bool result;
			try
			{
				// Short-circuit order matters: ChildrenAccounts is only read when aAgentData is
				// non-null, and Count only when the list is non-null.
				bool flag = aAgentData == null || aAgentData.ChildrenAccounts == null || aAgentData.ChildrenAccounts.Count == 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					// Read once before the loop, so every token row in the batch carries the same
					// ut timestamp. For example, three children produce three rows with one
					// identical time.
					DateTime dateTime = Manager.ServiceManager.ServerTime();
					SetTokenDJA setTokenDJA = new SetTokenDJA();
					setTokenDJA.Name = aAgentData.LoginName;
					setTokenDJA.Tokens = new List<SetTokenDJ>();
					// One SetTokenDJ per child, in list order. Children are not filtered or
					// deduplicated, so a repeated accountId is sent twice.
					foreach (ChildrenAccountItem childrenAccountItem in aAgentData.ChildrenAccounts)
					{
						SetTokenDJ setTokenDJ = new SetTokenDJ();
						setTokenDJ.at = childrenAccountItem.accessToken;
						setTokenDJ.uid = childrenAccountItem.accountId;
						setTokenDJ.un = childrenAccountItem.accountName;
						setTokenDJ.ut = dateTime;
						setTokenDJA.Tokens.Add(setTokenDJ);
					}
					AccService netApi = new AccService();
					// This service method returns the non-generic Result with no body, so only
					// status and head are examined below.
					Privonex.MainSDK.V2.Result result2 = netApi.SetTokenDianjingAgent(setTokenDJA);
					bool flag3 = result2.status == ResutStatus.Success;
					if (flag3)
					{
						result = true;
					}
					else
					{
						bool flag4 = result2.status == ResutStatus.Failure;
						if (flag4)
						{
							aMsg = "参数异常";
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("148=>SetTokenDianjingAgent:" + MyJson.SerializeObject(result2, ""));
						}
						else
						{
							aMsg = string.Format("错误码：{0}", result2.head.s);
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("149=>SetTokenDianjingAgent:" + (result2.head.des ?? ""));
						}
						result = false;
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("150=>SetTokenDianjingAgent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same upload as the other overload, but the account name comes from the caller because
		/// the token list is read from accountManagerLoginRsp.customerList. It returns false with
		/// no call and no log when the response is null or has no customers.
		/// </summary>
		internal static bool SetTokenDianjingAgent(string aName, Privonex.zenriria.Model.accountManagerLoginRsp aLoginType, out string aMsg)
		{
			aMsg = "未知错误";
			bool result;
			try
			{
				bool flag = aLoginType == null || aLoginType.customerList == null || aLoginType.customerList.Count == 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					// Taken once, so all rows in this batch share the same timestamp.
					DateTime dateTime = Manager.ServiceManager.ServerTime();
					SetTokenDJA setTokenDJA = new SetTokenDJA();
					setTokenDJA.Name = aName;
					setTokenDJA.Tokens = new List<SetTokenDJ>();
					// Each customer maps accessToken to at, uid to uid and userName to un. The
					// list order is kept, and entries are not checked for null tokens.
					foreach (Privonex.zenriria.Model.accountCustomerItem managerItem in aLoginType.customerList)
					{
						SetTokenDJ setTokenDJ = new SetTokenDJ();
						setTokenDJ.at = managerItem.accessToken;
						setTokenDJ.uid = managerItem.uid;
						setTokenDJ.un = managerItem.userName;
						setTokenDJ.ut = dateTime;
						setTokenDJA.Tokens.Add(setTokenDJ);
					}
					AccService netApi = new AccService();
					Privonex.MainSDK.V2.Result result2 = netApi.SetTokenDianjingAgent(setTokenDJA);
					bool flag2 = result2.status == ResutStatus.Success;
					if (flag2)
					{
						result = true;
					}
					else
					{
						bool flag3 = result2.status == ResutStatus.Failure;
						if (flag3)
						{
							aMsg = "参数异常";
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("148=>SetTokenDianjingAgent:" + MyJson.SerializeObject(result2, ""));
						}
						else
						{
							aMsg = string.Format("错误码：{0}", result2.head.s);
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("149=>SetTokenDianjingAgent:" + (result2.head.des ?? ""));
						}
						result = false;
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("150=>SetTokenDianjingAgent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Runs the token upload on ThreadWorkHelper.Pool and returns without a result. The bool
		/// and message are dropped, so failures show only in the log. aAgentData is captured by
		/// reference, so the delegate reads the object as it is when the delegate runs.
		/// </summary>
		internal static void SetTokenDianjingAgentByThread(MLoginQH360AccountRsp aAgentData)
		{
			ThreadWorkHelper.Pool(delegate
			{
				string text;
				// text receives the message only to satisfy the out parameter and is never read.
				AccNetApi.SetTokenDianjingAgent(aAgentData, out text);
			}, "");
		}

		/// <summary>
		/// Pooled form of the name-plus-response overload. Both arguments are captured, and the
		/// outcome is discarded as in the other overload.
		/// </summary>
		internal static void SetTokenDianjingAgentByThread(string aName, Privonex.zenriria.Model.accountManagerLoginRsp aLoginType)
		{
			ThreadWorkHelper.Pool(delegate
			{
				string text;
				AccNetApi.SetTokenDianjingAgent(aName, aLoginType, out text);
			}, "");
		}

		/// <summary>
		/// Uploads daily report rows for one account over a date range and device type. An empty or
		/// null row list returns false with no call and no log. A null aAcc throws at Aid, and the
		/// catch below turns that into false.
		/// </summary>
		internal static bool ReportAccountBaidu(ResAccList aAcc, DateTime aStartDate, DateTime aEndDate, EReportDeviceType aReportDevice, List<MReportData> aReportData, out string aMsg)
		{
			aMsg = "未知错误";
			bool result;
			try
			{
				bool flag = aReportData == null || aReportData.Count == 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					SetReportAccountBaidu setReportAccountBaidu = new SetReportAccountBaidu();
					setReportAccountBaidu.aid = aAcc.Aid;
					// .Date drops the time of day, so a start at 14:30 becomes midnight of the
					// same day. The range always goes out as whole days, whatever times the caller
					// passes.
					setReportAccountBaidu.begindate = aStartDate.Date;
					setReportAccountBaidu.enddate = aEndDate.Date;
					EReportDeviceType eReportDeviceType = aReportDevice;
					// Device mapping: PC goes to PC, Mobile goes to Mobile, and any other
					// EReportDeviceType value falls back to PC rather than failing.
					bool flag2 = eReportDeviceType == EReportDeviceType.PC;
					if (flag2)
					{
						setReportAccountBaidu.type = SetReportAccount.Type.PC;
					}
					else
					{
						bool flag3 = eReportDeviceType == EReportDeviceType.Mobile;
						if (flag3)
						{
							setReportAccountBaidu.type = SetReportAccount.Type.Mobile;
						}
						else
						{
							setReportAccountBaidu.type = SetReportAccount.Type.PC;
						}
					}
					setReportAccountBaidu.rows = new List<SetReportAccount.Baidu>();
					foreach (MReportData maccReportData in aReportData)
					{
						SetReportAccount.Baidu baidu = new SetReportAccount.Baidu();
						// The decimal fields are converted through their string form with 0 given
						// as the default. Imp goes through ToInt, and Click is copied unchanged.
						baidu.cost = MyConvert.ToDecimal(maccReportData.Cost.ToString(), 0M);
						baidu.impression = MyConvert.ToInt(maccReportData.Imp, 0);
						baidu.click = maccReportData.Click;
						baidu.cpc = MyConvert.ToDecimal(maccReportData.Cpc.ToString(), 0M);
						baidu.ctr = MyConvert.ToDecimal(maccReportData.Ctr.ToString(), 0M);
						// cpm is filled only in this variant; the other three upload methods do
						// not set it.
						baidu.cpm = MyConvert.ToDecimal(maccReportData.Cpm.ToString(), 0M);
						// Each row keeps its own Dt. Rows are neither checked against the begin
						// and end dates nor sorted, so the list order is the order sent.
						baidu.date = maccReportData.Dt;
						setReportAccountBaidu.rows.Add(baidu);
					}
					AccService netApi = new AccService();
					// The whole batch goes in one call, so a failed status rejects the upload as a
					// whole from the client's side, with no per-row result.
					Privonex.MainSDK.V2.Result result2 = netApi.SetReportAccountBaidu(setReportAccountBaidu);
					bool flag4 = result2.status == ResutStatus.Success;
					if (flag4)
					{
						result = true;
					}
					else
					{
						bool flag5 = result2.status == ResutStatus.Failure;
						if (flag5)
						{
							aMsg = "参数异常";
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("154=>ReportAccountBaidu:" + MyJson.SerializeObject(result2, ""));
						}
						else
						{
							aMsg = string.Format("错误码：{0}", result2.head.s);
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("155=>ReportAccountBaidu:" + (result2.head.des ?? ""));
						}
						result = false;
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("150=>SetTokenDianjingAgent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same upload as ReportAccountBaidu but without cpm. Empty or null rows give false with no
		/// call, and other-status failures use log tags 157 and 158.
		/// </summary>
		internal static bool ReportAccountDianjing(ResAccList aAcc, DateTime aStartDate, DateTime aEndDate, EReportDeviceType aReportDevice, List<MReportData> aReportData, out string aMsg)
		{
			aMsg = "未知错误";
			bool result;
			try
			{
				bool flag = aReportData == null || aReportData.Count == 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					SetReportAccountDianjing setReportAccountDianjing = new SetReportAccountDianjing();
					setReportAccountDianjing.aid = aAcc.Aid;
					setReportAccountDianjing.begindate = aStartDate.Date;
					// The end date is truncated to midnight too, so a range from 09:00 to 18:00 on
					// one day goes out as a single-day range.
					setReportAccountDianjing.enddate = aEndDate.Date;
					EReportDeviceType eReportDeviceType = aReportDevice;
					// Any device value other than PC or Mobile is sent as PC.
					bool flag2 = eReportDeviceType == EReportDeviceType.PC;
					if (flag2)
					{
						setReportAccountDianjing.type = SetReportAccount.Type.PC;
					}
					else
					{
						bool flag3 = eReportDeviceType == EReportDeviceType.Mobile;
						if (flag3)
						{
							setReportAccountDianjing.type = SetReportAccount.Type.Mobile;
						}
						else
						{
							setReportAccountDianjing.type = SetReportAccount.Type.PC;
						}
					}
					setReportAccountDianjing.rows = new List<SetReportAccount.Dianjing>();
					foreach (MReportData maccReportData in aReportData)
					{
						SetReportAccount.Dianjing dianjing = new SetReportAccount.Dianjing();
						// Cost, Cpc and Ctr are converted from their string forms with 0 as the
						// default; Imp goes through ToInt, and Click is copied as is.
						dianjing.cost = MyConvert.ToDecimal(maccReportData.Cost.ToString(), 0M);
						dianjing.impression = MyConvert.ToInt(maccReportData.Imp, 0);
						dianjing.click = maccReportData.Click;
						dianjing.cpc = MyConvert.ToDecimal(maccReportData.Cpc.ToString(), 0M);
						dianjing.ctr = MyConvert.ToDecimal(maccReportData.Ctr.ToString(), 0M);
						dianjing.date = maccReportData.Dt;
						setReportAccountDianjing.rows.Add(dianjing);
					}
					AccService netApi = new AccService();
					Privonex.MainSDK.V2.Result result2 = netApi.SetReportAccountDianjing(setReportAccountDianjing);
					bool flag4 = result2.status == ResutStatus.Success;
					if (flag4)
					{
						result = true;
					}
					else
					{
						bool flag5 = result2.status == ResutStatus.Failure;
						if (flag5)
						{
							aMsg = "参数异常";
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("157=>ReportAccountDianjing:" + MyJson.SerializeObject(result2, ""));
						}
						else
						{
							aMsg = string.Format("错误码：{0}", result2.head.s);
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("158=>ReportAccountDianjing:" + (result2.head.des ?? ""));
						}
						result = false;
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("150=>SetTokenDianjingAgent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same upload pattern, but each row also carries position and appdownload. It returns
		/// false with no call on an empty or null row list.
		/// </summary>
		internal static bool ReportAccountSogou(ResAccList aAcc, DateTime aStartDate, DateTime aEndDate, EReportDeviceType aReportDevice, List<MReportData> aReportData, out string aMsg)
		{
			aMsg = "未知错误";
			bool result;
			try
			{
				bool flag = aReportData == null || aReportData.Count == 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					SetReportAccountSogou setReportAccountSogou = new SetReportAccountSogou();
					setReportAccountSogou.aid = aAcc.Aid;
					setReportAccountSogou.begindate = aStartDate.Date;
					setReportAccountSogou.enddate = aEndDate.Date;
					EReportDeviceType eReportDeviceType = aReportDevice;
					// Same device mapping: Mobile alone is sent as Mobile, and every other value
					// is sent as PC.
					bool flag2 = eReportDeviceType == EReportDeviceType.PC;
					if (flag2)
					{
						setReportAccountSogou.type = SetReportAccount.Type.PC;
					}
					else
					{
						bool flag3 = eReportDeviceType == EReportDeviceType.Mobile;
						if (flag3)
						{
							setReportAccountSogou.type = SetReportAccount.Type.Mobile;
						}
						else
						{
							setReportAccountSogou.type = SetReportAccount.Type.PC;
						}
					}
					setReportAccountSogou.rows = new List<SetReportAccount.Sogou>();
					foreach (MReportData maccReportData in aReportData)
					{
						SetReportAccount.Sogou sogou = new SetReportAccount.Sogou();
						sogou.cost = MyConvert.ToDecimal(maccReportData.Cost.ToString(), 0M);
						sogou.impression = MyConvert.ToInt(maccReportData.Imp, 0);
						sogou.click = maccReportData.Click;
						sogou.cpc = MyConvert.ToDecimal(maccReportData.Cpc.ToString(), 0M);
						sogou.ctr = MyConvert.ToDecimal(maccReportData.Ctr.ToString(), 0M);
						// Only this variant sends position, converted the same string-then-decimal
						// way with 0 as the default. AppDownload is copied without conversion.
						sogou.position = MyConvert.ToDecimal(maccReportData.Position.ToString(), 0M);
						sogou.appdownload = maccReportData.AppDownload;
						sogou.date = maccReportData.Dt;
						setReportAccountSogou.rows.Add(sogou);
					}
					AccService netApi = new AccService();
					Privonex.MainSDK.V2.Result result2 = netApi.SetReportAccountSogou(setReportAccountSogou);
					bool flag4 = result2.status == ResutStatus.Success;
					if (flag4)
					{
						result = true;
					}
					else
					{
						bool flag5 = result2.status == ResutStatus.Failure;
						if (flag5)
						{
							aMsg = "参数异常";
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("160=>ReportAccountSogou:" + MyJson.SerializeObject(result2, ""));
						}
						else
						{
							aMsg = string.Format("错误码：{0}", result2.head.s);
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("161=>ReportAccountSogou:" + (result2.head.des ?? ""));
						}
						result = false;
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("150=>SetTokenDianjingAgent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same upload pattern with the same fields as ReportAccountDianjing, sent through
		/// SetReportAccountVelsalix. An empty or null row list returns false with no call.
		/// </summary>
		internal static bool ReportAccountVelsalix(ResAccList aAcc, DateTime aStartDate, DateTime aEndDate, EReportDeviceType aReportDevice, List<MReportData> aReportData, out string aMsg)
		{
			aMsg = "未知错误";
			bool result;
			try
			{
				bool flag = aReportData == null || aReportData.Count == 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					SetReportAccountVelsalix setReportAccountVelsalix = new SetReportAccountVelsalix();
					setReportAccountVelsalix.aid = aAcc.Aid;
					setReportAccountVelsalix.begindate = aStartDate.Date;
					setReportAccountVelsalix.enddate = aEndDate.Date;
					EReportDeviceType eReportDeviceType = aReportDevice;
					// Any value that is not Mobile ends up as PC here as well.
					bool flag2 = eReportDeviceType == EReportDeviceType.PC;
					if (flag2)
					{
						setReportAccountVelsalix.type = SetReportAccount.Type.PC;
					}
					else
					{
						bool flag3 = eReportDeviceType == EReportDeviceType.Mobile;
						if (flag3)
						{
							setReportAccountVelsalix.type = SetReportAccount.Type.Mobile;
						}
						else
						{
							setReportAccountVelsalix.type = SetReportAccount.Type.PC;
						}
					}
					setReportAccountVelsalix.rows = new List<SetReportAccount.Velsalix>();
					foreach (MReportData maccReportData in aReportData)
					{
						SetReportAccount.Velsalix velsalix = new SetReportAccount.Velsalix();
						// Field conversion matches the Dianjing variant: there is no cpm, position
						// or appdownload.
						velsalix.cost = MyConvert.ToDecimal(maccReportData.Cost.ToString(), 0M);
						velsalix.impression = MyConvert.ToInt(maccReportData.Imp, 0);
						velsalix.click = maccReportData.Click;
						velsalix.cpc = MyConvert.ToDecimal(maccReportData.Cpc.ToString(), 0M);
						velsalix.ctr = MyConvert.ToDecimal(maccReportData.Ctr.ToString(), 0M);
						velsalix.date = maccReportData.Dt;
						setReportAccountVelsalix.rows.Add(velsalix);
					}
					AccService netApi = new AccService();
					Privonex.MainSDK.V2.Result result2 = netApi.SetReportAccountVelsalix(setReportAccountVelsalix);
					bool flag4 = result2.status == ResutStatus.Success;
					if (flag4)
					{
						result = true;
					}
					else
					{
						bool flag5 = result2.status == ResutStatus.Failure;
						if (flag5)
						{
							aMsg = "参数异常";
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("163=>ReportAccountVelsalix:" + MyJson.SerializeObject(result2, ""));
						}
						else
						{
							aMsg = string.Format("错误码：{0}", result2.head.s);
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("164=>ReportAccountVelsalix:" + (result2.head.des ?? ""));
						}
						result = false;
					}
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("150=>SetTokenDianjingAgent:", ex);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Runs the upload that matches aPlatform on ThreadWorkHelper.Pool and returns without a
		/// result. Every argument, including the aReportData list, is captured by reference and
		/// read when the delegate runs.
		/// </summary>
		internal static void ReportAccountByThread(EPlatform aPlatform, ResAccList aAcc, DateTime aStartDate, DateTime aEndDate, EReportDeviceType aReportDevice, List<MReportData> aReportData)
		{
			ThreadWorkHelper.Pool(delegate
			{
				// Only four platforms are handled. Any other EPlatform value matches no case, so
				// nothing is uploaded and nothing is logged.
				switch (aPlatform)
				{
				case EPlatform.Baidu:
				{
					string text;
					// The bool and message are dropped, so a failed upload shows only through the
					// log entries written inside ReportAccountBaidu.
					AccNetApi.ReportAccountBaidu(aAcc, aStartDate, aEndDate, aReportDevice, aReportData, out text);
					break;
				}
				case EPlatform.Dianjing:
				{
					string text2;
					AccNetApi.ReportAccountDianjing(aAcc, aStartDate, aEndDate, aReportDevice, aReportData, out text2);
					break;
				}
				case EPlatform.Sogou:
				{
					string text3;
					AccNetApi.ReportAccountSogou(aAcc, aStartDate, aEndDate, aReportDevice, aReportData, out text3);
					break;
				}
				case EPlatform.Velsalix:
				{
					string text4;
					// Same as the other cases: the outcome is discarded once ReportAccountVelsalix
					// returns.
					AccNetApi.ReportAccountVelsalix(aAcc, aStartDate, aEndDate, aReportDevice, aReportData, out text4);
					break;
				}
				}
			}, "");
		}
	}
}

/*
 * Static wrappers that send account, payment-session and window requests to the process named by
 * `target` over the channels on `vlvKLileSDQLZZ9tSIV.ClientHost`. Each wrapper fills a request
 * object, turning complex payloads into JSON strings with `MyJson` and enums into ints, and then
 * makes one channel call. Every exception is caught and logged, so callers never see a throw. The
 * two query methods fall back to `false` or `IntPtr.Zero` when the call fails or the reply is
 * unusable.
 */
using System;
using System.Collections.Generic;
using Jw.Common;
using Prilarix.Control.IPC;
using Prilarix.Login.V3;
using Prilarix.SDK.Ellanix;
using Privonex.Platform.Domain;
using log4net;
using System.Windows;
namespace IpcCommands
{
	internal class IpcRequestHandlers
	{
		internal class AccountIpcCommands
		{
			/// <summary>
			/// Sends the whole account as one JSON string in `Acc`, with "" as the serializer's
			/// second argument. Nothing is returned, so the caller gets no sign that the send
			/// failed.
			/// </summary>
			internal static void AddAccount(string target, ResAccList account)
			{
				try
				{
					ReqAddAcc reqAddAcc = new ReqAddAcc();
					reqAddAcc.Acc = MyJson.SerializeObject(account, "");
					vlvKLileSDQLZZ9tSIV.ClientHost.AccountChannel.YWkgRt5n2ur(target, reqAddAcc);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(109534), ex);
				}
			}

			internal static void AddAgent(string target, EPlatform platform, List<ResAccList> accounts, string parentName, string parentPassword)
			{
				try
				{
					ReqAddAgent reqAddAgent = new ReqAddAgent();
					// The account list travels as one JSON string, not a typed list, so the
					// receiver must deserialize it.
					reqAddAgent.AccountList = MyJson.SerializeObject(accounts, "");
					reqAddAgent.ParLoginPwd = parentPassword;
					reqAddAgent.ParName = parentName;
					// Platform goes over the wire as its integer enum value, so both sides must
					// agree on the numbering of `EPlatform`.
					reqAddAgent.Platform = (int)platform;
					vlvKLileSDQLZZ9tSIV.ClientHost.AccountChannel.bHDgRgHTPLo(target, reqAddAgent);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(157476), ex);
				}
			}

			/// <summary>
			/// Asks the target whether one account on one platform is in use, passing 2000 as the
			/// channel call's third argument.
			/// </summary>
			internal static bool IsAccountInUse(string target, EPlatform platform, long accountId, int reserved = 0)
			{
				bool result;
				try
				{
					ReqAccIsUsing reqAccIsUsing = new ReqAccIsUsing();
					reqAccIsUsing.Platform = (int)platform;
					reqAccIsUsing.AccID = accountId;
					IpcResult<ResAccIsUsing> ipcResult = vlvKLileSDQLZZ9tSIV.ClientHost.AccountChannel.GoYgRCiI9Ba(target, reqAccIsUsing, 2000);
					// Only a `Pass` status with a non-null body whose `IsUsing` is set gives true.
					// For example, `Pass` with a null body gives false, as does any other status.
					result = (ipcResult.Status == EIpcStatus.Pass && ipcResult.Body != null && ipcResult.Body.IsUsing);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(109634), ex);
					// A thrown call is reported as "not in use", the same as a negative reply.
					result = false;
				}
				return result;
			}

			internal static void DeleteAccounts(string target, EPlatform platform, List<long> accountIds)
			{
				try
				{
					ReqDeleteAcc reqDeleteAcc = new ReqDeleteAcc();
					reqDeleteAcc.Platform = (int)platform;
					// The caller's list object is assigned directly, so its ids are whatever the
					// list holds at send time. An empty list is sent as is.
					reqDeleteAcc.AccIDs = accountIds;
					vlvKLileSDQLZZ9tSIV.ClientHost.AccountChannel.IPQgRL9m8Uq(target, reqDeleteAcc);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(108544), ex);
				}
			}
		}

		internal class PaymentSessionIpcCommands
		{
			/// <summary>
			/// Tells the target which product's payment finished, sending the product as its
			/// integer enum value.
			/// </summary>
			internal static void CompletePayment(string target, EProduct product)
			{
				try
				{
					ReqPayComplete reqPayComplete = new ReqPayComplete();
					reqPayComplete.ProductID = (int)product;
					vlvKLileSDQLZZ9tSIV.ClientHost.PaymentChannel.de7gRvCcX9T(target, reqPayComplete);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(110166), ex);
				}
			}

			internal static void UpdateSession(string target, ResSession session)
			{
				try
				{
					ReqUpdateSession reqUpdateSession = new ReqUpdateSession();
					// The session is serialized to JSON the same way accounts are in `AddAccount`.
					reqUpdateSession.Session = MyJson.SerializeObject(session, "");
					vlvKLileSDQLZZ9tSIV.ClientHost.PaymentChannel.rikgRqikgs1(target, reqUpdateSession);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(157496), ex);
				}
			}
		}

		internal class WindowIpcCommands
		{
			/// <summary>
			/// Fetches the target client's window handle, or `IntPtr.Zero` if it can't be had.
			/// </summary>
			internal static IntPtr GetClientHandle(string target, int reserved = 0)
			{
				IntPtr result;
				try
				{
					IpcResult<ResGetHandle> ipcResult = vlvKLileSDQLZZ9tSIV.ClientHost.WindowChannel.dBigRbXC3Np(target, 2000);
					// The handle comes back in `Body.Handle`. It is converted with
					// `MyConvert.ToInt` and its second argument 0, then wrapped in an `IntPtr`. A
					// non-`Pass` status or a null body yields `IntPtr.Zero`.
					result = ((ipcResult.Status == EIpcStatus.Pass && ipcResult.Body != null) ? new IntPtr(MyConvert.ToInt(ipcResult.Body.Handle, 0)) : IntPtr.Zero);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(157526), ex);
					result = IntPtr.Zero;
				}
				return result;
			}

			/// <summary>
			/// `LaunchClient`, `ShowClient` and `HideClient` send no request body, only the target,
			/// and report nothing back.
			/// </summary>
			internal static void LaunchClient(string target)
			{
				try
				{
					vlvKLileSDQLZZ9tSIV.ClientHost.WindowChannel.j0pgRDQGsQ6(target);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(157548), ex);
				}
			}

			internal static void ShowClient(string target)
			{
				try
				{
					vlvKLileSDQLZZ9tSIV.ClientHost.WindowChannel.Du9gRHDWMZE(target);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(157574), ex);
				}
			}

			internal static void HideClient(string target)
			{
				try
				{
					vlvKLileSDQLZZ9tSIV.ClientHost.WindowChannel.BqugR7k69o1(target);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(157592), ex);
				}
			}

			internal static void SetWindowState(string target, WindowState state)
			{
				try
				{
					ReqStateChanged reqStateChanged = new ReqStateChanged();
					// The WPF `WindowState` travels as its integer value.
					reqStateChanged.State = (int)state;
					vlvKLileSDQLZZ9tSIV.ClientHost.WindowChannel.edTgRjEq3nJ(target, reqStateChanged);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(157610), ex);
				}
			}
		}
	}
}

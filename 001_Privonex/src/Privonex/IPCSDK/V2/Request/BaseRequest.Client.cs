/*
 * Static helpers that send one message to a PipeClient peer and always return an IpcResult instead
 * of throwing. Each helper first checks that the client exists and reports itself connected. It
 * then optionally turns an object into UTF-8 JSON bytes, calls SendMsg with the route, and copies
 * Code, Desc and Status from the reply. The typed variants also decode the reply body as JSON into
 * T and fall back to a new T, so Body is never null. The Notify variants send
 * EIpcMsgType.RequestNoResponse instead of Request, and any exception is logged and mapped to
 * Failure with code -1.
 */
using AppLogging;
using JsonHelpers;
using Privonex.IPC;
using Privonex.IPC.Enums;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Privonex.IPCSDK.V2.Request
{
    public partial class BaseRequest
    {
        /// <summary>
        /// Sends aData serialized to JSON as a Request message on aRoute. Only the status fields of
        /// the reply are returned, and any reply body is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Model.IpcResult ClientRequest(PipeClient aInstance, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            try
            {
                // This guard runs before any serialization. A null or disconnected client yields
                // Failure, code -1 and Desc IpcErrorPreTxt0 without calling SendMsg.
                if (aInstance is null || !aInstance.IsConnected())
                {
                    return new Model.IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                // xData stays null when aData is null or serializes to an empty string, and null
                // is then passed to SendMsg as the payload.
                byte[] xData = null;
                if (aData != null)
                {
                    var xBData = JsonHelper.SerializeObject(aData);
                    if (!string.IsNullOrEmpty(xBData))
                    {
                        xData = Encoding.UTF8.GetBytes(xBData);
                    }
                }


                // The same aProtocol value is passed in both protocol positions of SendMsg.
                var xResponse = aInstance.SendMsg(EIpcMsgType.Request, xData, aRoute, aTimeout, aProtocol, aProtocol);
                // Only Code, Desc and Status are copied here; the reply body is never read in this
                // helper.
                return new Model.IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                // This catches failures in serialization and in SendMsg. The caller sees Failure,
                // code -1 and Desc IpcErrorPreTxt1, so the two Desc values separate a missing
                // connection from a thrown error.
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new Model.IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// Same flow as ClientRequest, but aData is already bytes and is passed through unchanged.
        /// No JSON step runs, and a null array reaches SendMsg as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Model.IpcResult ClientRequestRaw(PipeClient aInstance, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            try
            {
                if (aInstance is null || !aInstance.IsConnected())
                {
                    return new Model.IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                var xResponse = aInstance.SendMsg(EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
                return new Model.IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new Model.IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// Sends the bytes unchanged and decodes the reply body as UTF-8 JSON into T. The new()
        /// constraint is what lets every path fill Body with a fresh T.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Model.IpcResult<T> ClientRequestTyped<T>(PipeClient aInstance, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
            where T : class, new()
        {
            try
            {
                if (aInstance is null || !aInstance.IsConnected())
                {
                    // Body is a new T even on failure, so callers can read Body without a null
                    // check.
                    return new Model.IpcResult<T>()
                    {
                        Body = new T(),
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                var xResponse = aInstance.SendMsg(EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
                // A null or zero-length body gives new T(). Otherwise the bytes are decoded as
                // UTF-8 and deserialized, and a null result also falls back to new T(). If
                // Deserialize throws, the catch discards the reply's Code and Status and reports
                // Failure with -1.
                return new Model.IpcResult<T>
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                    Body = xResponse.Body is null || xResponse.Body.Length == 0 ? new T() :
                    (JsonHelper.Deserialize<T>(Encoding.UTF8.GetString(xResponse.Body)) ?? new T()),
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new Model.IpcResult<T>
                {
                    Body = new T(),
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }
        /// <summary>
        /// Combines the JSON request step of ClientRequest with the typed reply handling of
        /// ClientRequestTyped. A null aData therefore still gets a typed, non-null Body back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Model.IpcResult<T> ClientRequestObject<T>(PipeClient aInstance, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe
, int aTimeout = 0)
            where T : class, new()
        {
            try
            {
                if (aInstance is null || !aInstance.IsConnected())
                {
                    return new Model.IpcResult<T>()
                    {
                        Body = new T(),
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                byte[] xData = null;
                if (aData != null)
                {
                    var xBData = JsonHelper.SerializeObject(aData);
                    if (!string.IsNullOrEmpty(xBData))
                    {
                        xData = Encoding.UTF8.GetBytes(xBData);
                    }
                }


                var xResponse = aInstance.SendMsg(EIpcMsgType.Request, xData, aRoute, aTimeout, aProtocol, aProtocol);
                return new Model.IpcResult<T>
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                    Body = xResponse.Body is null || xResponse.Body.Length == 0 ? new T() :
                    (JsonHelper.Deserialize<T>(Encoding.UTF8.GetString(xResponse.Body)) ?? new T()),
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new Model.IpcResult<T>
                {
                    Body = new T(),
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// Same as ClientRequest except that the message type is RequestNoResponse. The returned
        /// Code, Desc and Status are whatever SendMsg reports for that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Model.IpcResult ClientNotify(PipeClient aInstance, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe
, int aTimeout = 0)
        {
            try
            {
                if (aInstance is null || !aInstance.IsConnected())
                {
                    return new Model.IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                byte[] xData = null;
                if (aData != null)
                {
                    var xBData = JsonHelper.SerializeObject(aData);
                    if (!string.IsNullOrEmpty(xBData))
                    {
                        xData = Encoding.UTF8.GetBytes(xBData);
                    }
                }


                var xResponse = aInstance.SendMsg(EIpcMsgType.RequestNoResponse, xData, aRoute, aTimeout, aProtocol, aProtocol);
                return new Model.IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new Model.IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// Byte-payload form of ClientNotify. Its catch logs under a different tag from the other
        /// helpers in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Model.IpcResult ClientNotifyRaw(PipeClient aInstance, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            try
            {
                if (aInstance is null || !aInstance.IsConnected())
                {
                    return new Model.IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                var xResponse = aInstance.SendMsg(EIpcMsgType.RequestNoResponse, aData, aRoute, aTimeout, aProtocol, aProtocol);
                return new Model.IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IpPipeClientRequestNoResponse", ex);
                return new Model.IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }
    }
}

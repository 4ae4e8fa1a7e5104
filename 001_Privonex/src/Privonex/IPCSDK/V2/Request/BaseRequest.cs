/*
 * Server-side counterparts of the client helpers, sending through a PipeServer to the peer that
 * SendMsg selects by aPid. Every overload requires the server to report IsStarted; otherwise it
 * returns Failure, code -1 and Desc IpcErrorPreTxt0 without sending. The overloads differ in two
 * ways. The payload is either an object serialized to UTF-8 JSON or bytes sent unchanged. The
 * reply is either status only, status plus a JSON body decoded into T, or a one-way
 * RequestNoResponse. Exceptions are logged and reported as Failure, code -1 and Desc
 * IpcErrorPreTxt1, so callers always get a result object back.
 */
using AppLogging;
using JsonHelpers;
using Privonex.IPC;
using Privonex.IPC.Enums;
using Privonex.IPCSDK.V2.Model;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Privonex.IPCSDK.V2.Request
{
    public partial class BaseRequest
    {
        /// <summary>
        /// pipe通信数据请求
        /// </summary>
        /// <param name="aInstance"></param>
        /// <param name="aPid"></param>
        /// <param name="aRoute"></param>
        /// <param name="aData"></param>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IpcResult Request(PipeServer aInstance, int aPid, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            // The IsStarted check sits inside the try, so an exception thrown by the check itself
            // is also reported as IpcErrorPreTxt1.
            try
            {
                // Only the server's started state is checked, not whether a peer with aPid exists.
                // An unknown aPid is left to SendMsg to report through the returned Code and
                // Status.
                if (aInstance is null || !aInstance.IsStarted())
                {
                    return new IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                // A null aData, or an object whose JsonHelper output is empty, leaves xData null,
                // and null is handed to SendMsg as the payload.
                byte[] xData = null;
                if (aData != null)
                {
                    var xBData = JsonHelper.SerializeObject(aData);
                    if (!string.IsNullOrEmpty(xBData))
                    {
                        xData = Encoding.UTF8.GetBytes(xBData);
                    }
                }


                // aPid picks the target, and the protocol value fills both protocol arguments.
                var xResponse = aInstance.SendMsg(aPid, EIpcMsgType.Request, xData, aRoute, aTimeout, aProtocol, aProtocol);
                // Any body in the reply is discarded here. The Request<T> overloads are the ones
                // that read it.
                return new IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                // Logs under the IPCRequest tag shared by most helpers in both partial files.
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// pipe通信数据请求
        /// </summary>
        /// <param name="aInstance"></param>
        /// <param name="aPid"></param>
        /// <param name="aRoute"></param>
        /// <param name="aData"></param>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>

        public static IpcResult Request(PipeServer aInstance, int aPid, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            // For an argument whose static type is byte[], C# picks this overload over the object
            // one because it is more specific. The bytes are therefore sent unchanged instead of
            // being serialized to JSON. An argument typed as object that holds a byte[] still goes
            // to the JSON overload.
            try
            {
                if (aInstance is null || !aInstance.IsStarted())
                {
                    return new IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                // aData goes out unchanged, including null.
                var xResponse = aInstance.SendMsg(aPid, EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
                return new IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// pipe通信数据请求
        /// </summary>
        /// <param name="aInstance"></param>
        /// <param name="aPid"></param>
        /// <param name="aRoute"></param>
        /// <param name="aData"></param>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public static IpcResult<T> Request<T>(PipeServer aInstance, int aPid, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
            where T : class, new()
        {
            // Sends the bytes unchanged and decodes the reply as JSON into T. The new() constraint
            // lets every exit path return a non-null Body.
            try
            {
                if (aInstance is null || !aInstance.IsStarted())
                {
                    // Body is a new T even on failure, so callers never receive a null Body.
                    return new IpcResult<T>()
                    {
                        Body = new T(),
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                var xResponse = aInstance.SendMsg(aPid, EIpcMsgType.Request, aData, aRoute, aTimeout, aProtocol, aProtocol);
                // A null or empty body gives new T(). Otherwise the UTF-8 text is deserialized,
                // and a null result is replaced with new T(). If Deserialize throws, the catch
                // replaces the reply's Code and Status with Failure and -1.
                return new IpcResult<T>
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                    Body = xResponse.Body is null || xResponse.Body.Length == 0 ? new T() : (JsonHelper.Deserialize<T>(Encoding.UTF8.GetString(xResponse.Body)) ?? new T()),
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new IpcResult<T>
                {
                    Body = new T(),
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// pipe通信数据请求
        /// </summary>
        /// <param name="aInstance"></param>
        /// <param name="aPid"></param>
        /// <param name="aRoute"></param>
        /// <param name="aData"></param>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public static IpcResult<T> Request<T>(PipeServer aInstance, int aPid, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0
            ) where T : class, new()
        {
            try
            {
                // Checked before serialization, so aData is never serialized when the server is
                // not started.
                if (aInstance is null || !aInstance.IsStarted())
                {
                    return new IpcResult<T>()
                    {
                        Body = new T(),
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                // Same JSON step as the non-generic object overload. The typed reply handling
                // below matches the byte[] Request<T>.
                byte[] xData = null;
                if (aData != null)
                {
                    var xBData = JsonHelper.SerializeObject(aData);
                    if (!string.IsNullOrEmpty(xBData))
                    {
                        xData = Encoding.UTF8.GetBytes(xBData);
                    }
                }


                var xResponse = aInstance.SendMsg(aPid, EIpcMsgType.Request, xData, aRoute, aTimeout, aProtocol, aProtocol);
                // For example, a reply body of zero length still yields the reply's own Code and
                // Status with a default T in Body.
                return new IpcResult<T>
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                    Body = xResponse.Body is null || xResponse.Body.Length == 0 ? new T() : (JsonHelper.Deserialize<T>(Encoding.UTF8.GetString(xResponse.Body)) ?? new T()),
                };
            }
            catch (Exception ex)
            {
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new IpcResult<T>
                {
                    Body = new T(),
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }


        /// <summary>
        /// pipe通信数据请求
        /// </summary>
        /// <param name="aInstance"></param>
        /// <param name="aPid"></param>
        /// <param name="aRoute"></param>
        /// <param name="aData"></param>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        public static IpcResult RequestNoResponse(PipeServer aInstance, int aPid, string aRoute, object aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            // One-way send. It uses EIpcMsgType.RequestNoResponse instead of Request, and the result
            // only reflects what SendMsg returns.
            try
            {
                // The started check comes before serialization, so a stopped server returns
                // without touching aData.
                if (aInstance is null || !aInstance.IsStarted())
                {
                    return new IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                // As with Request, null or empty-string serialization leaves the payload null.
                byte[] xData = null;
                if (aData != null)
                {
                    var xBData = JsonHelper.SerializeObject(aData);
                    if (!string.IsNullOrEmpty(xBData))
                    {
                        xData = Encoding.UTF8.GetBytes(xBData);
                    }
                }


                var xResponse = aInstance.SendMsg(aPid, EIpcMsgType.RequestNoResponse, xData, aRoute, aTimeout, aProtocol, aProtocol);
                return new IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                // Exceptions here log under IPCRequest, the same tag the request overloads use.
                LogProvider.GetLogger().GetLog().Error("IPCRequest", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }

        /// <summary>
        /// pipe通信数据请求
        /// </summary>
        /// <param name="aInstance"></param>
        /// <param name="aPid"></param>
        /// <param name="aRoute"></param>
        /// <param name="aData"></param>
        /// <param name="aProtocol"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>

        public static IpcResult RequestNoResponse(PipeServer aInstance, int aPid, string aRoute, byte[] aData, EPipeProtocol aProtocol = EPipeProtocol.Pipe, int aTimeout = 0)
        {
            // Byte-payload variant of RequestNoResponse; the bytes pass to SendMsg unchanged, with
            // the same started check and error values.
            try
            {
                if (aInstance is null || !aInstance.IsStarted())
                {
                    return new IpcResult()
                    {
                        Status = EIpcStatus.Failure,
                        Code = -1,
                        Desc = "IpcErrorPreTxt0"
                    };
                }

                var xResponse = aInstance.SendMsg(aPid, EIpcMsgType.RequestNoResponse, aData, aRoute, aTimeout, aProtocol, aProtocol);
                return new IpcResult
                {
                    Code = xResponse.Code,
                    Desc = xResponse.Desc,
                    Status = xResponse.Status,
                };
            }
            catch (Exception ex)
            {
                // This catch logs under its own tag instead of IPCRequest, so failures of this
                // overload appear separately in the log.
                LogProvider.GetLogger().GetLog().Error("IpPipeServerRequestNoResponse", ex);
                return new IpcResult
                {
                    Status = EIpcStatus.Failure,
                    Code = -1,
                    Desc = "IpcErrorPreTxt1"
                };
            }
        }
    }
}

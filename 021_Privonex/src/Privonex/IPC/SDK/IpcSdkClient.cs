/*
 * Wraps an IpcClient for one named server so that callers exchange IpcSdkRequest objects instead
 * of raw message strings. For an outgoing call, an action enum and an optional value become a
 * request whose Data holds the value as JSON, and the request is passed to the inner client.
 * Incoming strings from the inner client are parsed back into requests and handed to the
 * ReceiveRequest delegate. Connection acknowledgements and disconnects are relayed to
 * ServerConnected and ServerDisconnected. Every delegate is checked when it is used, so it can be
 * assigned at any time, and notifications that arrive while it is null are dropped.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Security.Principal;
using log4net;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.Models;
using Newtonsoft.Json;
using Privonex.IPC.Core.Extensions;
using Privonex.IPC.SDK.MyEnums;
using Serialization;

namespace Privonex.IPC.SDK
{
    public class IpcSdkClient
    {
        public string ServerName { get; set; }

        private IpcClient Client { get; set; }

        public Func<IpcSdkRequest,IpcResult> ReceiveRequest { get; set; }

        public Action<string> ServerDisconnected { get; set; }

        public Action<string> ServerConnected { get; set; }


        /// <summary>
        /// The three arguments go unchanged to the IpcClient constructor. The handlers are attached
        /// once here, so each IpcSdkClient relays its own inner client's notifications for its
        /// whole life.
        /// </summary>
        public IpcSdkClient(string aServerName, bool aStartReceiveServer= false, bool aWithConnect= true)
        {
            ServerName = aServerName;

            Client = new IpcClient(ServerName, aStartReceiveServer, aWithConnect);

            Client.ServerConnACKEvent += Client_ServerConnACKEvent;
            Client.ServerDisconnectedEvent += Client_ServerDisconnectedEvent;

            Client.ReceiveRequestCallback = Client_ReceiveRequestCallback;
        }

        /// <summary>
        /// Checks run in order: a null or empty message returns DataIsNull, JSON that deserialises
        /// to null returns DataIllegal, and a missing ReceiveRequest handler returns System.Error.
        /// Otherwise the handler's result becomes the reply. Any exception from parsing or from the
        /// handler is logged and mapped to System.Error, so it does not reach the inner client. The
        /// first parameter is not used.
        /// </summary>
        IpcResult Client_ReceiveRequestCallback(string o, string aMsg)
        {
            try
            {
                if (aMsg == null || string.IsNullOrEmpty(aMsg)) return IpcResultError.System.DataIsNull;

                IpcSdkRequest tIpcSdkRequest = JsonHelper.FromJson<IpcSdkRequest>(aMsg);

                if (tIpcSdkRequest == null) return IpcResultError.System.DataIllegal;

                if (ReceiveRequest != null)
                {
                    return ReceiveRequest(tIpcSdkRequest);
                }
                else
                {
                    return IpcResultError.System.Error;
                }
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// A disconnect is ignored when no ServerDisconnected handler is assigned.
        /// </summary>
        void Client_ServerDisconnectedEvent(string o)
        {
            if (ServerDisconnected != null)
            {
                ServerDisconnected(o);
            }
        }

        /// <summary>
        /// A connection acknowledgement is ignored when no ServerConnected handler is assigned.
        /// </summary>
        void Client_ServerConnACKEvent(string o)
        {
            if (ServerConnected != null)
            {
                ServerConnected(o);
            }
        }


        /// <summary>
        /// The action travels as the enum member's name, so both sides must use the same member
        /// names. A null value gives an empty Data string, not JSON null. The timeout and wait flag
        /// go unchanged to the inner client. Exceptions are logged and returned as System.Error.
        /// </summary>
        public IpcResult Request(EIpcSdkAction aAction, object aValue= null, int aTimeout= 0, bool aWaitReturn= true)
        {
            try
            {
                IpcSdkRequest tIpcSdkRequest = new IpcSdkRequest
                {
                    ActionName = aAction.ToString(),
                    Data = aValue != null ? JsonHelper.ToJson(aValue) : string.Empty,
                    Timestamp = DateTime.Now
                };
                

                return Client.Request(tIpcSdkRequest, aTimeout, aWaitReturn);
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return IpcResultError.System.Error;
            }
        }

        public IpcResult<T> Request<T>(EIpcSdkAction aAction, object aValue = null, int aTimeout = 0, bool aWaitReturn = true)
            where T : class, new()
        {
            try
            {
                // The non-generic overload already catches its own failures, so this catch only
                // covers building the IpcResult<T>.
                return new IpcResult<T> (Request(aAction, aValue, aTimeout, aWaitReturn));
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return new IpcResult<T>(IpcResultError.System.Error);
            }
        }

        /// <summary>
        /// 无回执发送
        /// </summary>
        /// <param name="aAction"></param>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public IpcResult RequestNoWait(EIpcSdkAction aAction, object aValue = null)
        {
            // Uses a zero timeout and aWaitReturn false.
            return Request(aAction, aValue, 0, false);
        }

        /// <summary>
        /// Reports false, and does not throw, when there is no inner client or the connect attempt
        /// throws. The 6000 default goes straight to the inner client.
        /// </summary>
        public bool ToConnect(int aTimeout= 6000)
        {
            try
            {
                if (Client == null) return false;

                return Client.ToConnect(aTimeout);
            }
            catch (Exception e)
            {
                log4net.LogManager.GetLogger(this.GetType()).Error("", e);
                return false;
            }
        }



        public bool IsConnected
        {
            get
            {
                // Guards against a missing inner client so that the property never throws for that
                // case.
                if (Client == null) return false;

                return Client.IsConnected;
            }
        }


    }
}

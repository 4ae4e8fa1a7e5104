/*
 * Hosts a named-pipe server that exchanges byte-array messages, guarded by a named system mutex so
 * that only one server per name runs at a time. The constructor stores the name, creates an id and
 * two registries. Start checks the name, claims the mutex, creates the pipe server, subscribes the
 * message handler and begins listening. Each incoming message goes to ReceiveMessageCallback, and
 * any exception it throws is logged.
 */
using Connections;
using Identity;
using Privonex.IPC.Core.Extensions;
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Logging;
using NamedPipeWrapper;
using Responses;
using System;
using System.Collections.Concurrent;
using System.Security.Principal;
using System.Threading;

namespace Privonex.IPC.Core.IpcLite
{
    public class IpcServerLite
    {
        /// <summary>
        /// 每个管道名同一时间只允许一个服务器运行,使用此信号作为标致
        /// </summary>
        Mutex _serverMutex = null;


        /// <summary>
        /// 服务器名字
        /// </summary>
        public string ServerName { get; set; }


        string _id;

        NamedPipeWrapper.NamedPipeServer<byte[]> _serverHandler;

        IpcClientRegistry _connections;

        SignalRegistry _signals;

        public bool IsServerStart { get; set; }

        public IpcServerLite(string aServerName)
        {

            ServerName = aServerName;
            _id = IdGenerator.NewId();
            _connections = new IpcClientRegistry();
            _signals = new SignalRegistry();
        }

        public IpcResult Start()
        {
            try
            {
                if (string.IsNullOrEmpty(ServerName))
                {
                    LoggerProvider.GetLogger().GetLog().Error(ConsoleMessage.Server_Name_Empty);
                    return IpcResultError.Server.NameEmpty;
                }

                bool createNew = false;
                // The mutex is requested as initially owned. If createNew comes back false,
                // another holder already has this name, so the handle is closed and NameExist is
                // returned.
                _serverMutex = new Mutex(true, Common.MUTEX_NAME + ServerName, out createNew);
                if (!createNew)
                {
                    _serverMutex.Close();
                    _serverMutex = null;
                    LoggerProvider.GetLogger().GetLog().Error(ConsoleMessage.Same_Name_Server_Exist);

                    return IpcResultError.Server.NameExist;
                }


                _serverHandler = new NamedPipeServer<byte[]>(ServerName);

                //add server client message function
                _serverHandler.ClientMessage += new ConnectionMessageEventHandler<byte[], byte[]>(ServerHandler_ClientMessage);

                //server: listen pipe
                _serverHandler.Start();
                // Set only after listening begins, so Start leaves it false on each of its failure
                // paths.
                IsServerStart = true;
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception e)
            {
                // If the failure happened after the mutex was claimed, the ownership taken at
                // creation is released before the error result is returned.
                if (_serverMutex != null)
                {
                    _serverMutex.ReleaseMutex();
                }
                LoggerProvider.GetLogger().GetLog().Error(ConsoleMessage.Start_Server_Error, e);
                return IpcResultError.System.Error;
            }
        }


        /// <summary>
        /// While this is null, incoming messages are accepted but dropped. Assign it before Start
        /// so that no early message is missed.
        /// </summary>
        public Action<NamedPipeConnection<byte[], byte[]>, byte[]> ReceiveMessageCallback { get; set; }

        void ServerHandler_ClientMessage(NamedPipeConnection<byte[], byte[]> connection, byte[] message)
        {
            try
            {
                // Exceptions from the callback are caught here and logged, so they never reach the
                // pipe library's event dispatch.
                ReceiveMessageCallback?.Invoke(connection, message);
            }
            catch (Exception e)
            {
                LoggerProvider.GetLogger().GetLog().Error(ConsoleMessage.ServerHandler_ClientMessage_Error, e);
            }
        }
    }
}

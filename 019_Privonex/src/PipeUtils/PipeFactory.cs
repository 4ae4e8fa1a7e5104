/*
 * Creates and closes the named pipes used for command traffic: a single-instance duplex server, a
 * duplex client, and unique pipe names built from a GUID with an optional prefix. The server and
 * client both use byte mode with write-through and asynchronous options, so endpoints made here
 * agree on transport. Creation, naming and closing failures are logged and rethrown to the caller.
 */
using System;
using System.IO.Pipes;
using Logging;

namespace PipeUtils
{
    /// <summary>
    /// 命令管道工具类
    /// </summary>
    internal class PipeFactory
    {
        /// <summary>
        /// 创建命令管道服务端
        /// </summary>
        /// <param name="aPipeName">管道名称</param>
        /// <returns>命令管道服务端</returns>
        internal static NamedPipeServerStream CreateServerPipe(string aPipeName)
        {
            NamedPipeServerStream s = null;
            try
            {
                // Only one server instance may exist per name, so creating a second server under
                // the same name throws while the first is open; the two trailing zeros are the in
                // and out buffer sizes.
                s = new NamedPipeServerStream(
                    aPipeName,
                    PipeDirection.InOut,
                    1,
                    PipeTransmissionMode.Byte,
                    PipeOptions.WriteThrough | PipeOptions.Asynchronous,
                    0, 0);
                return s;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("创建命令管道服务端出现异常！", e);
                // 关闭
                if (s != null && !(e is ObjectDisposedException))
                {
                    s.Dispose();
                }
                throw e;
            }
        }

        /// <summary>
        /// 创建命令管道客户端
        /// </summary>
        /// <param name="aPipeName">管道名称</param>
        /// <param name="aServerName">客户端名称</param>
        /// <returns>命令管道客户端</returns>
        internal static NamedPipeClientStream CreateClientPipe(string aPipeName, string aServerName = ".")
        {
            NamedPipeClientStream p = null;
            try
            {
                // The stream comes back unconnected; the caller must connect it before the
                // messenger's IsConnected checks let any data through. The default server name "."
                // is the local machine.
                p = new NamedPipeClientStream(
                    aServerName,
                    aPipeName,
                    PipeDirection.InOut,
                    PipeOptions.WriteThrough | PipeOptions.Asynchronous);
                return p;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("创建命令管道服务端出现异常！", e);
                // 关闭
                if (p != null && !(e is ObjectDisposedException))
                {
                    p.Dispose();
                }
                throw e;
            }
        }

        /// <summary>
        /// 获取命令管道名称
        /// </summary>
        /// <param name="aFirstName">前缀名称</param>
        /// <returns>命令管道名称</returns>
        internal static string CreatePipeName(string aFirstName)
        {
            try
            {
                // GUID text with its hyphens removed is 32 hex digits; a prefix "cmd" gives "cmd_"
                // followed by those digits, while a null or empty prefix yields the bare digits.
                var s = Guid.NewGuid().ToString().Replace("-", "");
                if (!string.IsNullOrEmpty(aFirstName))
                {
                    s = aFirstName + "_" + s;
                }
                return s;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("获取命令管道名称出现异常！", e);
                throw e;
            }
        }

        /// <summary>
        /// 关闭命令管道流
        /// </summary>
        /// <param name="aPipeStream">命令管道流</param>
        internal static void ClosePipe(PipeStream aPipeStream)
        {
            try
            {
                // A null stream is ignored; otherwise the using block disposes the stream right
                // after Close, so it must not be used again.
                if (aPipeStream == null) return;
                using (PipeStream pipeStream = aPipeStream)
                {
                    pipeStream.Close();
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("关闭命令管道服务端出现异常！", e);
                throw e;
            }
        }
    }
}

using System;
using System.Threading;
using Logging;

namespace Privonex.IPC.Core
{
    /// <summary>
    /// Runs event callbacks off the pipe threads; an exception is logged under the given text.
    /// </summary>
    internal static class BackgroundRunner
    {
        internal static void Run(Action aAction, string aErrorText)
        {
            PostAsync(aAction, aErrorText);
        }

        internal static void PostAsync(Action aAction, string aErrorText)
        {
            if (aAction == null) return;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    aAction();
                }
                catch (Exception ex)
                {
                    LogHost.GetLogger().GetLog().Error(aErrorText, ex);
                }
            });
        }
    }
}

namespace Privonex.IPC.Core.Common
{
    /// <summary>
    /// Log texts of the v2 pipe server.
    /// </summary>
    internal static class CnMsgDefine
    {
        internal const string cnPipeServer1 = "PipeServer: 关闭客户端失败";
        internal const string cnPipeServer2 = "PipeServer: 处理ACK响应失败";
        internal const string cnPipeServer3 = "PipeServer: 广播消息失败";
        internal const string cnPipeServer4 = "PipeServer: 发送消息失败";
        internal const string cnPipeServer5 = "PipeServer: 等待响应消息超时";
        internal const string cnPipeServer6 = "PipeServer: 服务端管道名为空";
        internal const string cnPipeServer8 = "PipeServer: 启动失败";
        internal const string cnPipeServer9 = "PipeServer: 停止失败";
        internal const string cnPipeServer10 = "PipeServer: 客户端断开处理失败";
        internal const string cnPipeServer11 = "PipeServer: 发送ACK请求失败";
        internal const string cnPipeServer13 = "PipeServer: 接收消息处理失败";
        internal const string cnPipeServer14 = "PipeServer: 处理无需应答的请求失败";
        internal const string cnPipeServer15 = "PipeServer: 处理请求失败";
        internal const string cnPipeServer16 = "PipeServer: 回复请求失败";
        internal const string cnPipeServer17 = "PipeServer: 缓存响应数据失败";
    }
}

using System;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Xunit;

namespace Privonex.Tests.Ipc
{
    public class CoreIpcTests
    {
        private static string NewPipeName()
        {
            return "core_" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void SecondServerWithSameNameIsRefused()
        {
            var name = NewPipeName();
            Assert.Equal(EIpcStatus.Success, new IpcServer(name).Start().Status);

            var second = new IpcServer(name).Start();

            Assert.Equal(IpcResultError.Server.NameExist.Code, second.Code);
        }

        [Fact]
        public void ClosedClientIsReportedAndUnregistered()
        {
            var name = NewPipeName();
            var server = new IpcServer(name);
            var acked = new System.Threading.ManualResetEvent(false);
            var gone = new System.Threading.ManualResetEvent(false);
            IpcClientConnInfo connected = null, disconnected = null;
            server.ClientConnACKEvent += info => { connected = info; acked.Set(); };
            server.ClientDisconnectedEvent += info => { disconnected = info; gone.Set(); };
            server.Start();
            var client = new IpcClient(name);
            Assert.True(client.ToConnect(10000));
            Assert.True(acked.WaitOne(10000));

            client.ToClose();

            Assert.True(gone.WaitOne(10000));
            Assert.Equal(connected.PipeGuid, disconnected.PipeGuid);
            Assert.Equal(IpcResultError.System.ConnIsNull.Code, server.Request(connected.PipeGuid, 1, 1000).Code);
        }

        [Fact]
        public void ConcurrentRepliesAreMatchedToTheirRequests()
        {
            var name = NewPipeName();
            var server = new IpcServer(name);
            server.ReceiveRequestCallback = (info, data) =>
            {
                System.Threading.Thread.Sleep(data == "1" ? 800 : 0);
                return new IpcResult { Body = "answer " + data };
            };
            server.Start();
            var client = new IpcClient(name);
            Assert.True(client.ToConnect(10000));

            var slow = System.Threading.Tasks.Task.Run(() => client.Request(1, 10000));
            System.Threading.Thread.Sleep(100);
            var fast = client.Request(2, 10000);

            Assert.Equal("answer 2", fast.Body);
            Assert.Equal("answer 1", slow.Result.Body);
        }
    }
}

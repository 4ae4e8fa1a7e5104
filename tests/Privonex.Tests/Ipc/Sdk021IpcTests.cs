using System;
using System.Diagnostics;
using System.Threading;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Edit;
using Privonex.IPC.SDK.MyEnums;
using Xunit;

namespace Privonex.Tests.Ipc
{
    public class Sdk021IpcTests
    {
        private static string NewPipeName()
        {
            return "sdk021_" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void ClientActionIsAnsweredByServerHandler()
        {
            var name = NewPipeName();
            var server = new IpcSdkServer(name);
            IpcSdkRequest seen = null;
            server.ReceiveRequest = (info, request) =>
            {
                seen = request;
                var ask = JsonConvert.DeserializeObject<Req_GetCopy>(request.Data);
                return new IpcResult { Body = JsonConvert.SerializeObject(new Res_GetCopy { CopyData = "copy of " + ask.ProductID }) };
            };
            Assert.True(server.ToStart());

            var client = new IpcSdkClient(name, true, true);
            var result = client.Request<Res_GetCopy>(EIpcSdkAction.Edit_GetCopy, new Req_GetCopy { ProductID = EProduct.InSogou }, 10000);

            Assert.Equal(EIpcStatus.Success, result.Status);
            Assert.Equal("copy of InSogou", result.Body.CopyData);
            Assert.Equal("Edit_GetCopy", seen.ActionName);
            Assert.Equal(Process.GetCurrentProcess().Id, seen.Pid);
        }

        [Fact]
        public void ServerActionIsAnsweredByClientHandler()
        {
            var name = NewPipeName();
            var server = new IpcSdkServer(name);
            var connected = new ManualResetEvent(false);
            server.ClientConnected = info => connected.Set();
            Assert.True(server.ToStart());
            var client = new IpcSdkClient(name, true, false);
            client.ReceiveRequest = request => new IpcResult { Body = request.ActionName + " " + request.Data };
            Assert.True(client.ToConnect(10000));
            Assert.True(connected.WaitOne(10000));

            var result = server.Request(Process.GetCurrentProcess().Id, EIpcSdkAction.Soft_ShowApp, "home", 10000);

            Assert.Equal(EIpcStatus.Success, result.Status);
            Assert.Equal("Soft_ShowApp \"home\"", result.Body);
        }

        [Fact]
        public void ClientCannotConnectToMissingServer()
        {
            var client = new IpcSdkClient(NewPipeName(), false, false);

            Assert.False(client.ToConnect(1000));
            Assert.False(client.IsConnected);
        }

        [Fact]
        public void ServerRequestToUnknownClientFails()
        {
            var server = new IpcSdkServer(NewPipeName());

            var result = server.Request("no-such-pipe", EIpcSdkAction.Soft_HideApp, null, 1000);

            Assert.Equal(IpcResultError.System.ConnIsNull.Code, result.Code);
        }
    }
}

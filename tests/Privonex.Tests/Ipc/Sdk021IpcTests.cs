using System;
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Privonex.IPC.SDK;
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

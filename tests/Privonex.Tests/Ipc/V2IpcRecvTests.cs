using System.Text;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// Dispatch rules of 019's IpcRecv.
    /// </summary>
    public class V2IpcRecvTests
    {
        private static IpcMsgPackage Msg(string route, string json)
        {
            var msg = new IpcMsgPackage { Data = json == null ? null : Encoding.UTF8.GetBytes(json) };
            msg.Head.RT = route;
            msg.Head.Pid = 5;
            return msg;
        }

        [Fact]
        public void MalformedBody_IsRecvDataIllegal_EvenWithHandler()
        {
            var recv = new IpcRecv();
            bool called = false;
            recv.Acc.AccIsBusy = (h, r) => { called = true; return new IpcResult<ResAccIsBusy>(); };

            var res = recv.RecvEvent(Msg(IpcRoute.Acc.accisbusy, "{not json"));

            Assert.Equal(IpcResponseLib.Client.RecvDataIllegal.Code, res.Code);
            Assert.False(called);
        }

        [Fact]
        public void UnknownRoute_IsSuccessWithoutBody()
        {
            var res = new IpcRecv().RecvEvent(Msg("ReqAccIsBusy", "{}"));

            Assert.Equal(EIpcStatus.Success, res.Status);
            Assert.Null(res.Body);
        }
    }
}

using System;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The shell-side SDK server (Privonex.IPC.SDK.IpcServer): a request on an IpcRoute reaches
    /// the handler registered in IpcRecv and its answer goes back over the pipe.
    /// </summary>
    public class V2IpcServerTests
    {
        [Fact]
        public void AccIsBusy_RoutedToHandler()
        {
            // The SDK server is one per process and keeps its first name: share the shell's.
            string name = IpcHandlerSetup.IpcServerBootstrap.ServerChannelName;
            IpcReqHead seenHead = null;
            ReqAccIsBusy seen = null;
            IpcServer.RecvEvent.Acc.AccIsBusy = (head, req) =>
            {
                seenHead = head;
                seen = req;
                return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Success, Body = new ResAccIsBusy { Busy = req.AccID == 77 } };
            };
            Assert.True(IpcServer.Init(name));

            using (var wire = PipeWire.Connect(name))
            {
                wire.Read<IpcMsgHead>(out _);
                wire.Send(new IpcMsgHead { Pid = 321, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                Thread.Sleep(200);

                var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new ReqAccIsBusy { Product = 159, Platform = 2, AccID = 77 }));
                wire.Send(new IpcMsgHead { Pid = 321, Rid = 9, T = EIpcMsgType.Request, RT = IpcRoute.Acc.accisbusy }, body);
                var head = wire.Read<IpcMsgHead>(out var data);

                Assert.Equal(9, head.Rid);
                var response = PipeWire.Proto<IpcResponse>(data);
                Assert.Equal(EIpcStatus.Success, response.Status);
                Assert.True(JsonConvert.DeserializeObject<ResAccIsBusy>(Encoding.UTF8.GetString(response.Body)).Busy);
                Assert.Equal(321, seenHead.Pid);
                Assert.Equal(159, seen.Product);
            }
        }
    }
}

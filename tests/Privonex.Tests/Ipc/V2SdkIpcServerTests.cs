using System;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.IPC.Enums;
using Privonex.IPC.Model;
using Privonex.IPCSDK.V2;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Acc;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The V2 SDK (001) shell-side server on the v1 transport: a request on a route of the one
    /// route table reaches the handler registered in its IpcRecv and the answer goes back.
    /// </summary>
    public class V2SdkIpcServerTests
    {
        [Fact]
        public void AccIsBusy_RoutedToHandler()
        {
            string name = "v2sdk001_" + Guid.NewGuid().ToString("N");
            long seenAcc = 0;
            int seenPid = 0;
            IpcServer.RecvEvent.Acc.AccIsBusy = (head, req) =>
            {
                seenPid = head.Pid;
                seenAcc = req.AccID;
                return new IpcResult<ResAccIsBusy> { Status = EIpcStatus.Success, Body = new ResAccIsBusy { Busy = true } };
            };
            Assert.True(IpcServer.Init(name));

            using (var wire = PipeWire.Connect(name))
            {
                wire.Read<IpcMsgHead>(out _);
                wire.Send(new IpcMsgHead { Pid = 654, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
                Thread.Sleep(200);

                var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new ReqAccIsBusy { AccID = 99 }));
                wire.Send(new IpcMsgHead { Pid = 654, Rid = 4, T = EIpcMsgType.Request, RT = IpcPipeNameDefine.AccIsBusy }, body);
                var head = wire.Read<IpcMsgHead>(out var data);

                Assert.Equal(4, head.Rid);
                var response = PipeWire.Proto<IpcResponse>(data);
                Assert.Equal(EIpcStatus.Success, response.Status);
                Assert.True(JsonConvert.DeserializeObject<ResAccIsBusy>(Encoding.UTF8.GetString(response.Body)).Busy);
                Assert.Equal(654, seenPid);
                Assert.Equal(99, seenAcc);
            }
        }
    }
}

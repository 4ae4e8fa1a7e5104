using System;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model.Edit;
using Privonex.Tests.Ipc;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// Edit copy through the shell: one sub-app stores its edit content over the V2 pipe, another
    /// reads it back (V2 EditAcction on the shared EditServices.EditEvent store).
    /// </summary>
    public class ShellEditCopyTests
    {
        private static readonly Lazy<bool> Started = new Lazy<bool>(() => IpcHandlerSetup.IpcServerBootstrap.StartServer());

        private static IpcResponse Send(PipeWire wire, int pid, int rid, string route, object body)
        {
            var data = body == null ? null : Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            wire.Send(new IpcMsgHead { Pid = pid, Rid = rid, T = EIpcMsgType.Request, RT = route }, data);
            var head = wire.Read<IpcMsgHead>(out var reply);
            Assert.Equal(rid, head.Rid);
            return PipeWire.Proto<IpcResponse>(reply);
        }

        private static PipeWire Connect(int pid)
        {
            Assert.True(Started.Value);
            var wire = PipeWire.Connect(IpcHandlerSetup.IpcServerBootstrap.ServerChannelName);
            wire.Read<IpcMsgHead>(out _);
            wire.Send(new IpcMsgHead { Pid = pid, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
            Thread.Sleep(200);
            return wire;
        }

        [Fact]
        public void SetCopy_FromOneSubApp_IsReadByAnother()
        {
            string copy = "kw-" + Guid.NewGuid().ToString("N");
            using (var writer = Connect(5151))
            {
                Assert.Equal(EIpcStatus.Success, Send(writer, 5151, 2, IpcRoute.Edit.setcopy, new ReqSetCopy { CopyData = copy }).Status);
            }
            using (var reader = Connect(5152))
            {
                var response = Send(reader, 5152, 2, IpcRoute.Edit.getcopy, null);
                Assert.Equal(EIpcStatus.Success, response.Status);
                Assert.Equal(copy, JsonConvert.DeserializeObject<ResGetCopy>(Encoding.UTF8.GetString(response.Body)).CopyData);
            }
        }
    }
}

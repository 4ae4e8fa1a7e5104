using System.Text;
using Newtonsoft.Json;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.MainSDK.V2.Common;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's pipe handlers wired to the SDK pipe client's receive table as App/Launcher/Startup does.
    /// </summary>
    public class ClientPipeHandlerTests
    {
        private static IpcMsgPackage Msg(string route, object body)
        {
            var msg = new IpcMsgPackage { Data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body)) };
            msg.Head.RT = route;
            msg.Head.Pid = 5;
            return msg;
        }

        [Fact]
        public void HostUpdateSession_SetsMainSdkSession()
        {
            var recv = new IpcRecv();
            recv.Soft.UpdateSession = PaymentSessionIpc.PaymentSessionHandler.HandleUpdateSession;
            var session = "{\"SessionID\":\"sid-42\",\"Accesstoken\":\"tok-42\"}";

            var res = recv.RecvEvent(Msg(IpcRoute.Soft.updatesession, new ReqUpdateSession { Session = session }));

            Assert.Equal(EIpcStatus.Success, res.Status);
            Assert.Equal("sid-42", ApiConfig.SessionID);
            Assert.Equal("tok-42", ApiConfig.AToken);
        }
    }
}

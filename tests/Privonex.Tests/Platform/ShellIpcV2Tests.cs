using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.Tests.Ipc;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's V2 IPC server as its start opens it (IpcHandlerSetup.IpcServerBootstrap): a
    /// sub-app's requests over a real pipe reach the shell's handlers and their answers come back.
    /// </summary>
    public class ShellIpcV2Tests
    {
        private static readonly Lazy<bool> Started = new Lazy<bool>(() => IpcHandlerSetup.IpcServerBootstrap.StartServer());

        private static IpcResponse Send(PipeWire wire, int rid, string route, object body)
        {
            var data = body == null ? null : Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            wire.Send(new IpcMsgHead { Pid = 4242, Rid = rid, T = EIpcMsgType.Request, RT = route }, data);
            var head = wire.Read<IpcMsgHead>(out var reply);
            Assert.Equal(rid, head.Rid);
            return PipeWire.Proto<IpcResponse>(reply);
        }

        private static PipeWire Connect()
        {
            Assert.True(Started.Value);
            var wire = PipeWire.Connect(IpcHandlerSetup.IpcServerBootstrap.ServerChannelName);
            wire.Read<IpcMsgHead>(out _);
            wire.Send(new IpcMsgHead { Pid = 4242, Rid = 1, T = EIpcMsgType.ACK_Response }, null);
            Thread.Sleep(200);
            return wire;
        }

        [Fact]
        public void AddAutoRun_ThenCheckIsAutoRun_AnswersTrue()
        {
            int product = 7000 + new Random().Next(1000);
            using (var wire = Connect())
            {
                Assert.Equal(EIpcStatus.Success, Send(wire, 2, IpcRoute.Soft.addautorun, new ReqAddAutoRun { Product = product }).Status);
                var response = Send(wire, 3, IpcRoute.Soft.checkisautorun, new ReqCheckIsAutoRun { Product = product });
                Assert.Equal(EIpcStatus.Success, response.Status);
                Assert.True(JsonConvert.DeserializeObject<ResCheckIsAutoRun>(Encoding.UTF8.GetString(response.Body)).AutoRun);
            }
        }

        [Fact]
        public void GetAccList_AnswersTheCurrentAccountsOfThePlatform()
        {
            var list = Privonex.Platform.Client.Manager.RuntimeManager.CurrrentAccountList;
            lock (list)
            {
                list.Add(new Privonex.MainSDK.V2.MyModels.User.ResAccList { Aid = 8801, Plat = Jw.Common.EPlatform.Sogou });
                list.Add(new Privonex.MainSDK.V2.MyModels.User.ResAccList { Aid = 8802, Plat = Jw.Common.EPlatform.Baidu });
            }
            using (var wire = Connect())
            {
                var response = Send(wire, 2, IpcRoute.Acc.getacclist, new Privonex.IPC.SDK.Model.Acc.ReqGetAccList { Platform = (int)Jw.Common.EPlatform.Sogou });
                Assert.Equal(EIpcStatus.Success, response.Status);
                var body = JsonConvert.DeserializeObject<Privonex.IPC.SDK.Model.Acc.ResGetAccList>(Encoding.UTF8.GetString(response.Body));
                var accounts = JsonConvert.DeserializeObject<List<Privonex.MainSDK.V2.MyModels.User.ResAccList>>(body.AccountList);
                Assert.Contains(accounts, a => a.Aid == 8801);
                Assert.DoesNotContain(accounts, a => a.Aid == 8802);
            }
        }

        [Fact]
        public void GetLoginInfo_AnswersTheSignedInAccount_OrTheGuestToken()
        {
            var before = Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser;
            string guestFile = System.IO.Path.Combine(Privonex.Login.Manager.LoginSettingManager.SettingPath, "LoginGuestSetting.json");
            bool hadGuest = System.IO.File.Exists(guestFile);
            try
            {
                // as 022's login stores them after a sign-in
                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser = new Privonex.MainSDK.V2.MyModels.User.MUserCache { Uid = 5 };
                Privonex.Login.Common.LoginInfo.un = "u5";
                Privonex.Login.Common.LoginInfo.up = "p5";
                using (var wire = Connect())
                {
                    var response = Send(wire, 2, IpcRoute.Soft.getlogininfo, null);
                    Assert.Equal(EIpcStatus.Success, response.Status);
                    var info = JsonConvert.DeserializeObject<ResGetLoginInfo>(Encoding.UTF8.GetString(response.Body));
                    Assert.Equal(new[] { "u5", "p5", null }, new[] { info.Name, info.Pwd, info.GuestToken });

                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser = new Privonex.MainSDK.V2.MyModels.User.MUserCache { Uid = 6, IsGuest = true };
                    if (!hadGuest) Privonex.Login.Manager.LoginSettingManager.SaveGuestSetting(new Privonex.Login.Model.GuestSetting { Token = "G-6" });
                    string token = Privonex.Login.Manager.LoginSettingManager.LoadGuestSetting().Token;
                    info = JsonConvert.DeserializeObject<ResGetLoginInfo>(Encoding.UTF8.GetString(Send(wire, 3, IpcRoute.Soft.getlogininfo, null).Body));
                    Assert.Equal(new[] { null, null, token }, new[] { info.Name, info.Pwd, info.GuestToken });
                }
            }
            finally
            {
                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser = before;
                if (!hadGuest) System.IO.File.Delete(guestFile);
            }
        }

        [Fact]
        public void GetStartParam_IsHandedOutOnce()
        {
            IpcBridge.ClientRegistry.SetStartParamHandler(4242, head => new IpcResult<ResGetStartParam>
            {
                Status = EIpcStatus.Success,
                Body = new ResGetStartParam { Param = new Dictionary<string, string> { { "Unique", "u1" } } }
            });
            using (var wire = Connect())
            {
                var first = Send(wire, 2, IpcRoute.Soft.getstartparam, null);
                Assert.Equal(EIpcStatus.Success, first.Status);
                Assert.Equal("u1", JsonConvert.DeserializeObject<ResGetStartParam>(Encoding.UTF8.GetString(first.Body)).Param["Unique"]);
                Assert.Equal(EIpcStatus.Failure, Send(wire, 3, IpcRoute.Soft.getstartparam, null).Status);
            }
        }
    }
}

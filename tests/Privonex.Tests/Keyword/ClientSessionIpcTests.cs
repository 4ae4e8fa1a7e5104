using System.Reflection;
using Newtonsoft.Json;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.MainSDK.V2.Common;
using Xunit;

namespace Privonex.Tests.Keyword
{
    [Collection("MainSdk settings")]
    public class ClientSessionIpcTests
    {
        static MethodInfo Handler(string name)
        {
            return typeof(Privonex.ExtensionKeyword.Client.Common.ExLog).Assembly
                .GetType("Privonex.ExtensionKeyword.Client.IpcHandlers.SoftIpcHandler")
                .GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
        }

        // The host hands over a new session: later back-end calls carry its id and token.
        [Fact]
        public void UpdateSession_FromHost_IsUsedForLaterCalls()
        {
            var old = ApiConfigSet.GetSession();
            try
            {
                string session = JsonConvert.SerializeObject(new { SessionID = "host-session", Accesstoken = "host-token" });
                Handler("OnUpdateSession").Invoke(null, new object[] { new IpcReqHead(), new ReqUpdateSession { Session = session } });

                Assert.Equal("host-session", ApiConfigSet.GetSession().SessionID);
                Assert.Equal("host-token", ApiConfigSet.GetSession().Accesstoken);

                // An empty session leaves the current one in place.
                Handler("OnUpdateSession").Invoke(null, new object[] { new IpcReqHead(), new ReqUpdateSession { Session = "" } });
                Assert.Equal("host-session", ApiConfigSet.GetSession().SessionID);
            }
            finally { ApiConfigSet.SetSessionId(old.SessionID, old.Accesstoken); }
        }
    }
}

using System.IO;
using System.Net;
using Jw.Common;
using Newtonsoft.Json;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.MainSDK.V2.Common;
using Privonex.Platform.Client.Manager;
using Pro.Custom.HttpRequest;
using Xunit;

namespace Privonex.Tests.Platform
{
    /// <summary>
    /// The shell's start (App.OnStartup) without its windows: the user signed in through 022's
    /// login (UserAccountClient.LogOn, as the login page calls it) becomes the current user, the
    /// user cache reloads with the sign-in's token and the checked step-three task passes; the
    /// saved network settings take effect in the first step (LocalDataCenter.Settings.Initialize).
    /// </summary>
    [Collection("MainSdk settings")]
    public class ShellStartTests
    {
        [Fact]
        public void SignedInUser_ReachesCurrentUser_AndStepThreePasses()
        {
            var before = RuntimeManager.CurrrentUser;
            var reply = JsonConvert.SerializeObject(new { Uid = 31, UMid = 30, Gid = 7, AToken = "AT-31", Mobile = "13800000031" });
            try
            {
                ProductServer.Serve(reply, "start", seen =>
                {
                    App.Login.LoginController.Product = EProduct.XL_Platform;
                    Assert.True(AccountGateway.UserAccountClient.LogOn("u31", "p31", out var cache, out _));
                    Assert.True(RuntimeManager.TakeLoginUser(cache));
                    Assert.Same(cache, RuntimeManager.CurrrentUser);

                    Assert.True(RuntimeManager.ReloadMUserCache(out _));
                    // a checked task that fails ends the process (Environment.Exit)
                    App.Startup.StartupRunner.RunAdTasks();

                    Assert.Equal(new[] { "User/Logon", "User/Get" }, new[] { seen[0], seen[2] });
                    Assert.Equal("AT-31", ApiConfigSet.GetSession().Accesstoken);
                    Assert.Equal(31, RuntimeManager.CurrrentUser.Uid);
                });
            }
            finally
            {
                RuntimeManager.CurrrentUser = before;
            }
        }

        [Fact]
        public void SavedProxyAndProtocol_AreAppliedAtStart()
        {
            string file = Path.Combine(LoginSettingManager.SettingPath, "LoginAppSetting.json");
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            var protocol = ServicePointManager.SecurityProtocol;
            try
            {
                // 2 = TLS in the settings window's list and in the request library
                LoginSettingManager.SaveAppSetting(new AppSetting { IsProxyOpen = true, SecurityProtocolType = 2 });

                LocalDataCenter.Settings.Initialize();

                Assert.True(HttpRequestConfig.IsProxyOpen);
                Assert.Equal(SecurityProtocolType.Tls, ServicePointManager.SecurityProtocol & (SecurityProtocolType.Tls | SecurityProtocolType.Tls12));
            }
            finally
            {
                if (saved == null) File.Delete(file); else File.WriteAllText(file, saved);
                HttpRequestConfig.IsProxyOpen = false;
                ServicePointManager.SecurityProtocol = protocol;
            }
        }
    }
}

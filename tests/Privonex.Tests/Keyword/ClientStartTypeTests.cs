using Jw.Common;
using Privonex.ExtensionKeyword.Account;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Xunit;

namespace Privonex.Tests.Keyword
{
    /// <summary>
    /// 018's start as far as it runs without WPF: App.OnStartup sets the start type, IpcStartup.Init
    /// the host's user, and MainWindow.HandleLogin switches on the type (both WPF, followed in the code).
    /// </summary>
    [Collection("MainSdk settings")]
    public class ClientStartTypeTests
    {
        // A start without a platform key (the host's) reaches the host-user branch: the host's user signs
        // in there, and the local-account lookup behind add-to-account is open to that start type only.
        [Fact]
        public void HostStart_SignsInTheHostUser_AndLooksUpLocalAccounts()
        {
            var oldType = AppGlobal.EProductStartType;
            var oldUser = AppGlobal.CurrentUser;
            string oldIndex = DBKey.UserIndex;
            try
            {
                AppGlobal.EProductStartType = EProduct.ExtensionkeyWordClient;
                AppGlobal.CurrentUser = new MUserCache { Uid = 9201 };

                Assert.Equal(ResutStatus.Success, UserLogin.loginCallbackFun(AppGlobal.CurrentUser).status);

                var account = new MAccount { Aid = 9201, Plat = EPlatform.Baidu, IsLoc = true };
                AccountInfoHelper.FindLocAccount(new[] { account });
                Assert.False(account.IsLoc);

                // The platform-key start is not let into the lookup.
                AppGlobal.EProductStartType = EProduct.Keyword_pc;
                account.IsLoc = true;
                AccountInfoHelper.FindLocAccount(new[] { account });
                Assert.True(account.IsLoc);
            }
            finally
            {
                AppGlobal.EProductStartType = oldType;
                AppGlobal.CurrentUser = oldUser;
                DBKey.UserIndex = oldIndex;
            }
        }
    }
}

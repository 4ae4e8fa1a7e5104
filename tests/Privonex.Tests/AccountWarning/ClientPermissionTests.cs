using System.Linq;
using Jw.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Privonex.AccountWarning.Client.Manager;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Tests.Platform;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's permission at sign-in against the product server (a local listener): the entry
    /// UserManager.InitPermissions stores is the one the quota and pay checks read.
    /// </summary>
    [Collection("MainSdk settings")]
    public class ClientPermissionTests
    {
        // The app signs in as EProduct.AccountWarning (App()); the server answers for that product
        // with 30 accounts, paid and local-account rights.
        [Fact]
        public void SignInPermission_IsTheOneTheQuotaAndPayChecksRead()
        {
            var oldUser = UserManager.CurrrentUser;
            var oldCount = AccountManager.WarnAccountCount;
            global::ClientSession.SessionState.SetProduct(EProduct.AccountWarning);
            UserManager.CurrrentUser = new MUserCache { Uid = 35 };
            UserManager.CurrrentPermission = null;
            var reply = JsonConvert.SerializeObject(new[] { new { ProId = (int)EProduct.AccountWarning, Type = 1,
                Details = "{\"AccAcount\":30,\"PAY\":true,\"LA\":true}" } });
            try
            {
                ProductServer.Serve(reply, "S-pers", seen =>
                {
                    UserManager.InitPermissions();
                    UserManager.GetAccountCount();

                    Assert.Equal(new[] { (int)EProduct.AccountWarning }, JObject.Parse(seen[1])["Proids"].Select(p => (int)p).ToArray());
                    Assert.Equal(30, AccountManager.WarnAccountCount);
                    Assert.True(PaymentManager.CheckPayment());
                    Assert.True(PaymentManager.CheckLocalAccount(false));
                    Assert.True(CheckManager.CheckPayment());
                });
            }
            finally
            {
                UserManager.CurrrentUser = oldUser;
                UserManager.CurrrentPermission = null;
                AccountManager.WarnAccountCount = oldCount;
            }
        }
    }
}

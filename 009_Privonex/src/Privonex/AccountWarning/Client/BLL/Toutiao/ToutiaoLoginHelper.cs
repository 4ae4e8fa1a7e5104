/*
 * Checks whether a Toutiao account can still call the advertiser API, and shows the modal Toutiao
 * login dialog. TestToken looks the account up in AccountManager.MResAccList and fills a missing
 * token from ServiceManager.GetTtToken. It then treats a successful advertiser_public_info call as
 * proof of access. ShowToutiaoLogin hands back the dialog's response only when the login
 * succeeded.
 */
using AppLogging;
using Privonex.AccountWarning.Client.Manager;
using Privonex.toutiaoapi;
using Privonex.toutiaoapi.Api;
using LoginresApi = Privonex.Loginapi;
using Loginap = Privonex.Loginapi.LoginTouTiao.Model;

namespace Privonex.AccountWarning.Client.BLL.Toutiao
{
    /// <summary>
    /// 今日头条登录
    /// </summary>
    public class ToutiaoLoginHelper
    {
        /// <summary>
        /// 御用登录
        /// </summary>
        /// <param name="paid"></param>
        /// <returns></returns>
        public static bool TestToken(long paid)
        {
            try
            {
                var account = AccountManager.MResAccList.Find(o => o.Aid == paid);
                if (account == null)
                {
                    return false;
                }
                long app_id = account.Aid;
                if (string.IsNullOrEmpty(account.AToken))
                {
                    // The fetched token is written onto the account object held in the shared
                    // list, so later callers see it. If the fetch fails, the check still runs with
                    // the empty token.
                    var res = ServiceManager.GetTtToken(account.Aid);
                    if (res.status == MainSDK.V2.MyEnums.ResutStatus.Success && res.body != null)
                    {
                        account.AToken = res.body.at;
                    }
                }
                if (new AdvertiserServices(AuthHeaderManager.GetToutiaoAuthHeader(account)).advertiser_public_info(null).status == EResutStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, whether from the lookup, the token fetch or the API call, is
                // logged and reported as false.
                AppLog.GetSubLogParent().Print.Error("今日头条[Dome]权限验证失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 显示今日头条登录
        /// </summary>
        /// <returns></returns>
        public static bool ShowToutiaoLogin(out Loginap.MLoginTouTiaoAccountRsp lRsp)
        {
            lRsp = null;
            LoginresApi.LoginTouTiao.frmLoginTouTiao login = new LoginresApi.LoginTouTiao.frmLoginTouTiao(new Loginap.MLoginTouTiaoAccountReq());
            // The main window owns the dialog, and ShowDialog blocks until the dialog closes. lRsp
            // stays null unless the status is Sucessed.
            login.Owner = MainManager.MainWindow;
            login.ShowDialog();
            if (login.LoginResult.status != LoginresApi.MyEnum.ELoginApiStatus.Sucessed)
            {
                return false;
            }
            lRsp = login.LoginResult.body;
            return true;
        }
    }
}

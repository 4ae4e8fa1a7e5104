using System.Windows;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Login.Windows
{
    public class GuestLoginWindowData : LoginWindowData
    {
        public GuestSetting Guest { get; set; }
    }

    /// <summary>
    /// 游客登录窗口：用保存的游客令牌登录；没有令牌时先注册游客，并把令牌存入游客设置。
    /// </summary>
    public class GuestLoginWindow : Window
    {
        private readonly GuestLoginWindowData data;

        public bool ReturnResult { get; private set; }

        public MUserCache LoginUser { get; private set; }

        public GuestLoginWindow(GuestLoginWindowData aData)
        {
            data = aData;
            Loaded += (s, e) => { ReturnResult = Logon(); Close(); };
        }

        private bool Logon()
        {
            if (data.SoftUpdateCallback != null)
                data.SoftUpdateCallback();
            UserService service = new UserService();
            string token = data.Guest?.Token;
            if (string.IsNullOrEmpty(token))
            {
                Result<ResRegisterGuest> registered = service.RegisterGuest(new RegisterGuest { Comkey = ApiConfigSet.GetComputerKey(), SProid = data.Product });
                if (registered.status != ResutStatus.Success || registered.body == null)
                    return false;
                token = registered.body.UnionId;
                LoginSettingManager.SaveGuestSetting(new GuestSetting { Token = token });
            }
            Result<MUserCache> result = service.LogonGuest(new LogonGuest { Proid = data.Product, UnionId = token });
            if (result.status != ResutStatus.Success || result.body == null)
                return false;
            if (data.LoginedCallback != null)
            {
                Result<MUserCache> checkedUser = data.LoginedCallback(result.body);
                if (checkedUser == null || checkedUser.status != ResutStatus.Success)
                    return false;
            }
            LoginUser = result.body;
            return true;
        }
    }
}

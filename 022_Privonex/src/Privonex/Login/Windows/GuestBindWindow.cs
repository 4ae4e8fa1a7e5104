using App.Login;

namespace Privonex.Login.Windows
{
    /// <summary>
    /// 游客绑定窗口的参数：产品、绑定后的产品校验回调（同登录窗口）。
    /// </summary>
    public class GuestBindWindowData : LoginWindowData
    {
    }

    /// <summary>
    /// 游客绑定窗口：承载绑定页（Bind），把手机号绑到已登录的游客账号；绑定后的用户交给 LoginedCallback，成功时 ReturnResult 为 true。
    /// </summary>
    public class GuestBindWindow : LoginWindow
    {
        public GuestBindWindow(GuestBindWindowData aData) : base(aData)
        {
        }

        protected override void ShowFirstPage()
        {
            LoginController.ShowBindPage(null);
        }
    }
}

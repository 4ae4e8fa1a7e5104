using System.Windows.Controls;
using Privonex.Login.Interface;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 登录流程页面 Bind_SelectIdentity。
    /// </summary>
    public class Bind_SelectIdentity : UserControl, IPage
    {
        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "Bind_SelectIdentity";
        }
    }
}

using System.Windows.Controls;
using Privonex.Login.Interface;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 登录流程页面 RegisterExisting_General。
    /// </summary>
    public class RegisterExisting_General : UserControl, IPage
    {
        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "RegisterExisting_General";
        }
    }
}

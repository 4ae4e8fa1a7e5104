using System.Windows.Controls;
using Privonex.Login.Interface;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 登录流程页面 Bind_FindPwd。
    /// </summary>
    public class Bind_FindPwd : UserControl, IPage
    {
        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "Bind_FindPwd";
        }
    }
}

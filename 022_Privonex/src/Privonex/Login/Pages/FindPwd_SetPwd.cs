using System.Windows.Controls;
using Privonex.Login.Interface;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 登录流程页面 FindPwd_SetPwd。
    /// </summary>
    public class FindPwd_SetPwd : UserControl, IPage
    {
        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "FindPwd_SetPwd";
        }
    }
}

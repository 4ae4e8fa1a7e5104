using System.Windows.Controls;
using Privonex.Login.Interface;

namespace Privonex.Login.Pages
{
    /// <summary>
    /// 登录流程页面 Guide。
    /// </summary>
    public class Guide : UserControl, IPage
    {
        public UserControl GetContent(object aData)
        {
            return this;
        }

        public string GetName()
        {
            return "Guide";
        }
    }
}

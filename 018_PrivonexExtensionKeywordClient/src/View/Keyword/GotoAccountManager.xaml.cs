/*
 * A popup dialog with two buttons. Goto calls GotoAccountManger on the shared
 * BradanorAccountManager instance and then closes the dialog. Cancel only closes it.
 */
using Jw.Common;


using Privonex.ExtensionKeyword.Client.ExControls.Windows;

using System.Windows;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.View.Keyword
{
    /// <summary>
    /// GoToAccountManager.xaml 的交互逻辑
    /// </summary>
    public partial class GoToAccountManager : PopupWindow
    {
        #region 构造函数
        public GoToAccountManager()
        {
            InitializeComponent();
            Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            Button_Goto.Click += new RoutedEventHandler(Button_Goto_Click);
        }
        #endregion
        #region 方法
        private void Button_Goto_Click(object sender, RoutedEventArgs e)
        {
            BradanorAccountManager.Instance.GotoAccountManger();
            // Close runs after the manager call returns, so the dialog stays open until that call
            // has finished.
            this.Close();
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion


    }
}

/*
 * A popup dialog that sends the user to an editor for a product and an optional id through the
 * shared BradanorAccountManager instance, or closes on Cancel. The constructor takes the product,
 * and optionally the id and the title text, and stores them in fields that the Goto handler reads
 * later.
 */
using System.Windows;
using System.Windows.Controls;

using Jw.Common;

using Privonex.ExtensionKeyword.Client.ExControls.Windows;

namespace Privonex.ExtensionKeyword.Client.View.Keyword
{
    /// <summary>
    /// GoToEditor.xaml 的交互逻辑
    /// </summary>
    public partial class GoToEditor : PopupWindow
    {
        #region 字段
        private EProduct _eProduct = EProduct.PCBAIDU;
        /// <summary>
        /// Stays 0 when the one-argument constructor is used, and that 0 is then passed on to
        /// GoToToEditor.
        /// </summary>
        private long _aid;
        #endregion

        #region 构造函数
        public GoToEditor(EProduct product)
        {
            InitializeComponent();
            _eProduct = product;
            Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            Button_Goto.Click += new RoutedEventHandler(Button_Goto_Click);
        }

        public GoToEditor(EProduct product, long aid)
        {
            InitializeComponent();
            _eProduct = product;
            _aid = aid;
            Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            Button_Goto.Click += new RoutedEventHandler(Button_Goto_Click);
        }

        public GoToEditor(EProduct product, long aid, string title)
        {
            InitializeComponent();
            _eProduct = product;
            _aid = aid;
            Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            Button_Goto.Click += new RoutedEventHandler(Button_Goto_Click);
            // Only this overload replaces the title label's content; the others keep whatever the
            // XAML sets.
            Lable_Title.Content = title;
        }
        #endregion

        #region 方法
        private void Button_Goto_Click(object sender, RoutedEventArgs e)
        {
            // This default is kept if _eProduct matches none of the cases below, so an unmatched
            // product is sent with the PCBAIDU platform.
            EPlatform platform = EPlatform.PCBAIDU;
            switch (_eProduct)
            {
                case EProduct.PCBAIDU:
                    platform = EPlatform.PCBAIDU;
                    break;
                case EProduct.PCSOUGOU:
                    platform = EPlatform.PCSOUGOU;
                    break;
                // Wireless products map to the MOBILE platform values, e.g. WIRELESSSOUGOU becomes
                // MOBILESOUGOU.
                case EProduct.WIRELESSBAIDU:
                    platform = EPlatform.MOBILEBAIDU;
                    break;
                case EProduct.WIRELESSSOUGOU:
                    platform = EPlatform.MOBILESOUGOU;
                    break;
            }
            BradanorAccountManager.Instance.GoToToEditor(_eProduct, platform, _aid);
            this.Close();
            return;
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion


    }
}

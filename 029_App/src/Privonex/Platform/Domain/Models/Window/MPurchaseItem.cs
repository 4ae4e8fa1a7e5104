using System.Windows.Media.Imaging;
using Jw.Common;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 购买窗口的一行：产品图标、名称、有效期、产品、过期标记图
    /// </summary>
    public class MPurchaseItem
    {
        public BitmapImage AppLogo { get; set; }
        public string AppName { get; set; }
        public string DateRange { get; set; }
        public EProduct ProductID { get; set; }
        public BitmapImage PurchaseImg { get; set; }
    }
}

using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Modules;
using Privonex.Platform.Domain.Models.Page;

namespace Privonex.Platform.Client.Controls
{
    /// <summary>
    /// 新建页上的一个应用：显示名称与说明，点击打开该产品，成功后回到首页
    /// </summary>
    public class NewPageAppItem : UserControl
    {
        private readonly string mNewPageUnique;
        private readonly MNewPageAppItem mData;

        public NewPageAppItem(string aNewPageUnique, MNewPageAppItem aData)
        {
            mNewPageUnique = aNewPageUnique;
            mData = aData;
            var appInfo = AppItemConfig.GetAppInfo(aData.ProductID);
            var button = new Button { Content = appInfo?.ProductInfo?.NickName ?? aData.ProductID.ToString(), ToolTip = aData.AppDesc, Margin = new Thickness(4) };
            button.Click += (s, e) => ThreadWorkHelper.Pool(() => PageRulesManager.PageOpenApp(new MOpenApp
            {
                Product = mData.ProductID,
                Selected = true,
                OpenCallback = status =>
                {
                    if (status == EPageOpenStatus.Succed) InvokeHelper.BeginInvoke(this, () => PageRulesManager.BackToParentPage(mNewPageUnique), "NewPageAppItem");
                }
            }), "NewPageAppItem");
            Content = button;
        }
    }
}

using System.Collections.Generic;
using Privonex.Platform.Client.Controls.TabPageControl.Model;
using Privonex.Platform.Domain.Common;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 页签规则：打开的页（首页在前，其后为 PageRulesManager 登记的产品页）与已登记的页
    /// </summary>
    public class TabsRuleManager
    {
        internal const string HomeGuid = "home";

        public static List<TabPageItem> tabPageGroupList
        {
            get
            {
                var list = new List<TabPageItem> { new TabPageItem { Guid = HomeGuid, Index = -1 } };
                foreach (var page in PageRulesManager.GetAllPages())
                {
                    var app = page.GetAppModel();
                    list.Add(new TabPageItem { Guid = page.Unique, Index = list.Count - 1, Title = app?.ProductInfo?.NickName, TabLogoDafault = BitmapImageHelper.CreateImage(app?.Logo_16) });
                }
                return list;
            }
        }

        public static Dictionary<string, TabItemModel> tabItemDictionary = new Dictionary<string, TabItemModel>();
    }

    /// <summary>
    /// 工作台：打开的页数，页增减时通知
    /// </summary>
    public class WorkbenchManager
    {
        public static event System.Action CountChangeEvent;

        public static int Count
        {
            get { return PageRulesManager.GetAllPages().Count; }
        }

        internal static void RaiseCountChange()
        {
            CountChangeEvent?.Invoke();
        }
    }
}

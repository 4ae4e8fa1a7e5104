using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Privonex.MainSDK;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.shenmaapi.Model;
using Pro.PlatformQH360;
using Pro.PlatformVelsalix;
using Pro.ZENRIRIA.Model.Response.AccountResponse;
using Jw.Common;

namespace Privonex.Platform.Client.Windows.AddAccount
{
    /// <summary>
    /// Customer-account picker of an agency login: lists the agency's customer accounts (all ticked),
    /// registers the ticked ones with the product server in one AccAdds call and hands them back.
    /// </summary>
    public class AgentSelectWindow : ProWindow
    {
        private readonly EPlatform _Platform;
        private readonly string _ParName;
        private readonly string _ParPwd;
        private readonly ListBox _List = new ListBox();

        /// <summary>True only after the server took the accounts; cancel and failure leave it false.</summary>
        public bool ReturnResult;
        public List<ResAccList> ReturnData = new List<ResAccList>();

        protected AgentSelectWindow(EPlatform aPlatform, string aParName, string aParPwd)
        {
            _Platform = aPlatform;
            _ParName = aParName;
            _ParPwd = aParPwd;
            Title = "选择子客户";
            Width = 420;
            Height = 480;
            var submit = new Button { Content = "确定", Width = 80, Margin = new Thickness(5) };
            var cancel = new Button { Content = "取消", Width = 80, Margin = new Thickness(5) };
            submit.Click += (s, e) => Submit();
            cancel.Click += (s, e) => Close();
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(submit);
            buttons.Children.Add(cancel);
            var dock = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            dock.Children.Add(buttons);
            dock.Children.Add(_List);
            Content = dock;
        }

        protected void Load(IEnumerable<(long Id, string Name)> aAccounts)
        {
            foreach (var acc in aAccounts ?? Enumerable.Empty<(long, string)>())
            {
                var add = new AccAdd { Aid = acc.Id, AName = acc.Name, LName = _ParName, Plat = _Platform, Proid = Global.GetPID() };
                _List.Items.Add(new CheckBox { Content = acc.Name + " (" + acc.Id + ")", Tag = add, IsChecked = true });
            }
        }

        private void Submit()
        {
            var accs = _List.Items.OfType<CheckBox>().Where(c => c.IsChecked == true).Select(c => (AccAdd)c.Tag).ToList();
            if (accs.Count == 0)
            {
                MessageBoxHelper.Show("请选择子客户!", false);
                return;
            }
            var res = ServiceManager.AccAdds(new AccAdds { Proid = Global.GetPID(), Plat = _Platform, ParName = _ParName, ParPwd = _ParPwd, Accs = accs });
            if (res.status != ResutStatus.Success || res.body == null)
            {
                MessageBoxHelper.Show(string.IsNullOrEmpty(res.head?.des) ? "添加失败，请联系技术人员" : res.head.des, false);
                return;
            }
            ReturnData = accs.Select(a => new ResAccList { Aid = a.Aid, AName = a.AName, LName = a.LName, Plat = a.Plat, Proid = a.Proid, ParId = res.body.Parid, ParName = res.body.ParName }).ToList();
            ReturnResult = true;
            Close();
        }
    }

    /// <summary>Customer picker of a 360 (Dianjing) agency login.</summary>
    public class DianjingAgentSelectWindow : AgentSelectWindow
    {
        public DianjingAgentSelectWindow(ManagerLoginModel aLogin) : base(EPlatform.Dianjing, aLogin.login_name, aLogin.login_password) { }

        public void LoadData(List<ManagerLoginItem> aCustomers) => Load(aCustomers?.Select(c => (c.uid, c.userName)));
    }

    /// <summary>Customer picker of a Velsalix agency login.</summary>
    public class VelsalixAgentSelectWindow : AgentSelectWindow
    {
        public VelsalixAgentSelectWindow(LoginResultModel aLogin) : base(EPlatform.Velsalix, aLogin.LoginName, aLogin.AccountPassword) { }

        public void LoadData(List<ChildrenAccount> aChildren) => Load(aChildren?.Select(c => (c.id, c.name)));
    }
}

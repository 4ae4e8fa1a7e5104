/*
 * Lists the apps of accounts as AccountAppItem controls. Assigning a new AppList raises the
 * GetAppList callback, which wraps each MAccountAppItem in its own control and sets the resulting
 * list as ListBox_AccountApp's ItemsSource. Items are rebuilt from scratch on every change rather
 * than updated.
 */
using Privonex.Platform.Client.Common;
using Privonex.Platform.Domain.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.Controls
{
    public partial class AccountAppList : UserControl
    {
        /// <summary>
        /// 依赖属性
        /// </summary>
        public static readonly DependencyProperty AppListProperty = DependencyProperty.Register(
                "AppList",
                typeof(List<Domain.Models.Controls.MAccountAppItem>),
                typeof(AccountAppList),
                new PropertyMetadata(null, GetAppList)        //回调函数
                );

        /// <summary>
        /// Rebuilds one AccountAppItem per account whenever AppList is replaced. A null or empty
        /// list clears the previous items and returns early.
        /// </summary>
        private static void GetAppList(DependencyObject aControlOBJ, DependencyPropertyChangedEventArgs aArgument)
        {
            try
            {
                AccountAppList oControl = aControlOBJ as AccountAppList;

                if (oControl == null)
                {
                    return;
                }
                if (oControl.AppList == null || oControl.AppList.Count == 0)
                {
                    oControl.ListBox_AccountApp.ItemsSource = null;
                    return;
                }

                // Clearing first means that if building an item below throws, the list box is left
                // empty instead of showing the previous accounts.
                oControl.ListBox_AccountApp.ItemsSource = null;


                List<AccountAppItem> oList = new List<AccountAppItem>();

                // Each AccountAppItem looks up its app info in its constructor, so one failing
                // entry aborts the whole loop and the error is logged at the catch.
                foreach (var v in oControl.AppList)
                {
                    AccountAppItem oItemUserControl = new AccountAppItem(v);
                    oList.Add(oItemUserControl);
                }

                oControl.ListBox_AccountApp.ItemsSource = oList;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Enums_Doc.Common_Str.f17283, ex);
            }
        }


        /// <summary>
        /// 自定义属性 组
        /// </summary>
        public List<Domain.Models.Controls.MAccountAppItem> AppList
        {
            // Only assigning a different list reference fires GetAppList. Adding to or removing
            // from the current list in place does not rebuild the items.
            get { return (List<Domain.Models.Controls.MAccountAppItem>)GetValue(AppListProperty); }
            set { SetValue(AppListProperty, value); }
        }

        public AccountAppList()
        {
            InitializeComponent();
        }

    }
}

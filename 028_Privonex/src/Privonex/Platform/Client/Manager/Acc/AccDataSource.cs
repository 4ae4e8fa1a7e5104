using System;
using System.Collections.Generic;
using Jw.Common;
using Privonex.Platform.Domain.Models.Controls;

namespace Privonex.Platform.Client.Manager.Acc
{
    /// <summary>
    /// 账户列表的数据源：由当前用户的推广账户生成，界面据此刷新
    /// </summary>
    public class AccDataSource
    {
        public List<MAccModItem> DataSource { get; private set; } = new List<MAccModItem>();

        public event Action Refreshed;

        public void ToRefresh(bool aForce, Action aCallBack, bool aAsyn)
        {
            var list = new List<MAccModItem>();
            foreach (var acc in ResAccManager.GetAccounts())
            {
                var old = FindAccount(acc.Aid, acc.Plat);
                list.Add(new MAccModItem { AccID = acc.Aid, Platform = acc.Plat, AccName = acc.AName, TokenExpire = old != null && old.TokenExpire });
            }
            PlatformAgentLookup.Apply(list);
            DataSource = list;
            Refreshed?.Invoke();
            aCallBack?.Invoke();
        }

        public MAccModItem FindAccount(long accId, EPlatform platform)
        {
            return DataSource.Find(c => c.AccID == accId && c.Platform == platform);
        }
    }

    /// <summary>
    /// 主界面的账户数据源：账户列表与自动登录列表
    /// </summary>
    public class MainViewHub
    {
        public class AccDataSourceHolder
        {
            public static AccDataSource AccDataSource { get; } = new AccDataSource();
            public static AccDataSource AutoLoginSource { get; } = new AccDataSource();

            /// <summary>
            /// 首页：插件或看板设置改变后，配置窗口调用 UpdateDataSource（首页打开时设置）
            /// </summary>
            public static AccDataSourceHolder Current { get; } = new AccDataSourceHolder();

            public Action UpdateDataSource { get; set; }
        }

        /// <summary>
        /// 数据重置（用户重载）时通知各页
        /// </summary>
        public class DataReset
        {
            private static event Action Reset;

            /// <summary>登记重置的接收者</summary>
            public static void AddResetListener(Action aAction) { Reset += aAction; }

            /// <summary>通知重置</summary>
            public static void RaiseReset() { Reset?.Invoke(); }
        }
    }
}

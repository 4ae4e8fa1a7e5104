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
                list.Add(new MAccModItem { AccID = acc.Aid, Platform = acc.Plat, TokenExpire = old != null && old.TokenExpire });
            }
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
        }
    }
}

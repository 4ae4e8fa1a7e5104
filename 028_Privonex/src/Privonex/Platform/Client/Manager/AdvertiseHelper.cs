using System.Collections.Generic;
using Privonex.AdSDK;
using Privonex.Platform.Client.Common.Config;
using Pro.Common.FileHelper;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 广告设置：安装渠道来自启动器设置，交给广告 SDK
    /// </summary>
    public class AdvertiseHelper
    {
        internal static bool LoadSetting()
        {
            var ini = new IniFileHelper(PathConfig.ParentDomain.LauncherSettingPath);
            AdConfig.ChannelId = ini.ReadString("Setting", "Channel", string.Empty);
            return true;
        }
    }

    /// <summary>
    /// 代理商用户（有组号）的广告渠道是其组
    /// </summary>
    public class PartnerSdkInvoker
    {
        internal static bool InitEx()
        {
            AdConfig.ChannelId = RuntimeManager.CurrrentUser.Gid.ToString();
            return true;
        }
    }

    /// <summary>
    /// 已展示过的广告：存于用户设置，启动时读回，同一广告不重复弹出
    /// </summary>
    public class AdvHandlers
    {
        internal static readonly HashSet<long> ShownAds = new HashSet<long>();

        private static IniFileHelper Ini
        {
            get { return new IniFileHelper(PathConfig.ParentDomain.UserTempSettingPath); }
        }

        internal static void LoadHistoryTask()
        {
            lock (ShownAds)
            {
                ShownAds.Clear();
                foreach (var id in Ini.ReadString("AdHistory", "Shown", string.Empty).Split(','))
                {
                    if (long.TryParse(id, out long value)) ShownAds.Add(value);
                }
            }
        }

        internal static void SaveShown(long aAdId)
        {
            lock (ShownAds)
            {
                ShownAds.Add(aAdId);
                Ini.WriteString("AdHistory", "Shown", string.Join(",", ShownAds));
            }
        }
    }
}

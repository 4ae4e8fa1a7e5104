using System.Collections.Generic;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Setting;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 首页插件：按类型创建插件控件，列出插件设置
    /// </summary>
    public class PluginsManager
    {
        /// <summary>
        /// 默认顺序；TwitterSDK 是广告插件，由 CreateAdPlugin 给出
        /// </summary>
        private static readonly List<EPluginType> mPluginSortedTypes = new List<EPluginType> { EPluginType.TodayReport };

        /// <summary>
        /// 有控件的插件类型才可配置
        /// </summary>
        internal static bool PluginConfigValid(EPluginType aType)
        {
            return mPluginSortedTypes.Contains(aType);
        }

        /// <summary>
        /// 按设置创建一个插件；隐藏的或无控件的返回 null
        /// </summary>
        internal static IPluginControl CreatePlugin(PluginSetting aSetting)
        {
            if (aSetting == null || !aSetting.Show) return null;
            IPluginControl plugin = null;
            switch (aSetting.Type)
            {
                case EPluginType.TodayReport:
                    InvokeHelper.Invoke(null, delegate () { plugin = new Plugins.TodayReportPlugin(); });
                    break;
            }
            return plugin;
        }

        internal static List<IPluginControl> CreateAllPlugin()
        {
            var list = new List<IPluginControl>();
            foreach (var type in mPluginSortedTypes)
            {
                var plugin = CreatePlugin(new PluginSetting { Type = type, Show = true });
                if (plugin != null) list.Add(plugin);
            }
            return list;
        }

        /// <summary>
        /// 广告插件（TwitterSDK）：仓库中没有它的控件，故无可加
        /// </summary>
        internal static List<IPluginControl> CreateAdPlugin()
        {
            return new List<IPluginControl>();
        }

        /// <summary>
        /// 已保存的插件设置，缺少的类型按默认顺序补在后面并显示
        /// </summary>
        internal static List<PluginSetting> ListPluginSettings()
        {
            var list = SettingManager.LoadPluginsSetting() ?? new List<PluginSetting>();
            foreach (var type in mPluginSortedTypes)
            {
                if (!list.Exists(c => c.Type == type)) list.Add(new PluginSetting { Type = type, Show = true });
            }
            return list;
        }
    }
}

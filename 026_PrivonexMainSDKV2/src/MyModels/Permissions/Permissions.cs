using System;

namespace Privonex.MainSDK.V2.MyModels.Permissions
{
    /// <summary>
    /// 软件编辑权限定义
    /// </summary>
    [Serializable]
    public class Permission_Edit
    {
        /// <summary>
        /// VIP
        /// </summary>
        public int VIP { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// New edit permissions start at version "1.0.0". VIP starts at 0.
        /// </summary>
        public Permission_Edit()
        {
            Version = "1.0.0";
        }
    }
    /// <summary>
    /// 软件报表 - 百度权限定义
    /// </summary>
    [Serializable]
    public class Permission_Report_Baidu : Permission_Report
    {
        /// <summary>
        /// 周
        /// </summary>
        public bool Week { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        public bool Month { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public bool Custom { get; set; }
        /// <summary>
        /// Export format flags are independent, so any mix, or none at all, can be set.
        /// </summary>
        public bool PPT { get; set; }
        public bool PDF { get; set; }
        public bool Excel { get; set; }

        /// <summary>
        /// 开屏广告
        /// </summary>
        public bool Ad_OpenScreen { get; set; } = false;
        /// <summary>
        /// 右上角广告
        /// </summary>
        public bool Ad_TopRight { get; set; } = false;

        /// <summary>
        /// The constructor runs after the field initializers. Only weekly reports and PDF export
        /// start enabled. Month, Custom, PPT, Excel and both ad flags start false.
        /// </summary>
        public Permission_Report_Baidu()
        {
            Week = true;
            PDF = true;
        }
    }
    /// <summary>
    /// 软件报表 - 点睛权限定义
    /// </summary>
    [Serializable]
    public class Permission_Report_Dianjing : Permission_Report
    {
        /// <summary>
        /// 周
        /// </summary>
        public bool Week { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        public bool Month { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public bool Custom { get; set; }
        public bool PPT { get; set; }
        public bool PDF { get; set; }
        public bool Excel { get; set; }

        /// <summary>
        /// 开屏广告
        /// </summary>
        public bool Ad_OpenScreen { get; set; } = false;
        /// <summary>
        /// 右上角广告
        /// </summary>
        public bool Ad_TopRight { get; set; } = false;

        /// <summary>
        /// These defaults are the same as for the other report platforms: Week and PDF on,
        /// everything else off. Change them together if the defaults should stay the same across
        /// platforms.
        /// </summary>
        public Permission_Report_Dianjing()
        {
            Week = true;
            PDF = true;
        }
    }
    /// <summary>
    /// 软件编辑 - 点睛权限定义
    /// </summary>
    [Serializable]
    public class Permission_Edit_Dianjing : Permission_Edit
    {
        /// <summary>
        /// 榜单数量
        /// </summary>
        public int RankCount { get; set; }
        /// <summary>
        /// 开屏广告
        /// </summary>
        public bool Ad_OpenScreen { get; set; } = false;
        /// <summary>
        /// 右上角广告
        /// </summary>
        public bool Ad_TopRight { get; set; } = false;
        /// <summary>
        /// 云存储
        /// </summary>
        public bool CloudStorage { get; set; } = false;

        /// <summary>
        /// The constructor runs after the initializers, so CloudStorage ends up true even though
        /// its initializer says false. RankCount starts at 1 and has no range check, so zero or
        /// negative values are accepted as they are.
        /// </summary>
        public Permission_Edit_Dianjing()
        {
            // One ranking list by default.
            RankCount = 1;
            CloudStorage = true;
        }
    }
    /// <summary>
    /// 软件报表 - 神马权限定义
    /// </summary>
    [Serializable]
    public class Permission_Report_Velsalix : Permission_Report
    {
        /// <summary>
        /// 周
        /// </summary>
        public bool Week { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        public bool Month { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public bool Custom { get; set; }
        public bool PPT { get; set; }
        public bool PDF { get; set; }
        public bool Excel { get; set; }

        /// <summary>
        /// 开屏广告
        /// </summary>
        public bool Ad_OpenScreen { get; set; } = false;
        /// <summary>
        /// 右上角广告
        /// </summary>
        public bool Ad_TopRight { get; set; } = false;

        /// <summary>
        /// Same starting defaults as the other report platforms: only Week and PDF are enabled.
        /// </summary>
        public Permission_Report_Velsalix()
        {
            Week = true;
            PDF = true;
        }
    }

    /// <summary>
    /// 软件报表 - 搜狗权限定义
    /// </summary>
    [Serializable]
    public class Permission_Report_Sogou : Permission_Report
    {
        /// <summary>
        /// 周
        /// </summary>
        public bool Week { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        public bool Month { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public bool Custom { get; set; }
        public bool PPT { get; set; }
        public bool PDF { get; set; }
        public bool Excel { get; set; }

        /// <summary>
        /// 开屏广告
        /// </summary>
        public bool Ad_OpenScreen { get; set; } = false;
        /// <summary>
        /// 右上角广告
        /// </summary>
        public bool Ad_TopRight { get; set; } = false;

        /// <summary>
        /// Same starting defaults as the other report platforms: only Week and PDF are enabled.
        /// </summary>
        public Permission_Report_Sogou()
        {
            Week = true;
            PDF = true;
        }
    }
}

using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// 点击埋点，交给主SDK的埋点服务
    /// </summary>
    internal static class ClickTracker
    {
        /// <summary> 是否打开账户监控的明细埋点（Tools/DebugSettings.ini） </summary>
        public static bool ShowTrack;

        public static void Click(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aAsync = true)
        {
            TrackManager.ClickV2(aModuleID, aEventID, aEventTag, aData, aAsync);
        }
    }

    /// <summary>
    /// 权限弹窗的展示与点击埋点
    /// </summary>
    internal static class EditorTrackingManager
    {
        public static void Show(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aAsync = true)
        {
            TrackManager.ShowV2(aModuleID, aEventID, aEventTag, aData, aAsync);
        }

        public static void Click(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aAsync = true)
        {
            TrackManager.ClickV2(aModuleID, aEventID, aEventTag, aData, aAsync);
        }
    }

    /// <summary>
    /// 工具对应的埋点模块
    /// </summary>
    internal enum EToolType
    {
        AccountWarning = EModuleCodeV2.账户管理
    }

    /// <summary>
    /// 埋点标签
    /// </summary>
    internal static class ConstHelper
    {
        internal static class V2
        {
            public const string LoadNeedPermission = "未绑定微信|账户管理|账户管理";
            public const string LoadHelpMessage = "账户预警帮助|账户管理|账户管理";
            public const string LoadNewOkClicked = "添加账户确定|账户管理|账户管理";
        }
    }
}

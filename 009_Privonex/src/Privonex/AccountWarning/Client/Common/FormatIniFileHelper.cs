namespace Privonex.AccountWarning.Client.Common
{
    /// <summary>
    /// INI 文件的节名
    /// </summary>
    internal static class FormatIniFileHelper
    {
        /// <summary> 搜索历史 </summary>
        public const string SearchRecordSection = "SearchRecord";

        /// <summary> 预警规则 </summary>
        public const string WarnRuleSection = "WarnRule";
    }

    /// <summary>
    /// 日志中的操作说明
    /// </summary>
    internal static class FormatLogOperation
    {
        public const string SearchRecordFile = "读写搜索历史文件";

        public const string WarnRuleFile = "读写预警规则文件";
    }
}

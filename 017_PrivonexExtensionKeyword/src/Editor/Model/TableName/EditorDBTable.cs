using System;

namespace Privonex.ExtensionKeyword.Editor.Model.TableName
{
    /// <summary>
    /// 表名
    /// </summary>
    public class EditorDBTable
    {
        /// <summary>
        /// 账户
        /// </summary>
        public const String JW_Account = "JW_Account"; 
        /// <summary>
        /// 账户报告
        /// </summary>
        public const String JW_AccountRpt = "JW_AccountRpt"; 

        /// <summary>
        /// This table has no description; the name is used as it stands.
        /// </summary>
        public const String JW_DBInfo = "JW_DBInfo"; 

        /// <summary>
        /// 单元
        /// </summary>
        public const String JW_Group = "JW_Group"; 

        /// <summary>
        /// 单元报告
        /// </summary>
        public const String JW_GroupRpt = "JW_GroupRpt"; 

        /// <summary>
        /// 引导页
        /// </summary>
        public const String JW_Guides = "JW_Guides"; 

        /// <summary>
        /// 报告
        /// </summary>
        public const String JW_GuidesRpt = "JW_GuidesRpt"; 

        /// <summary>
        /// 创意
        /// </summary>
        public const String JW_Idea = "JW_Idea"; 

        /// <summary>
        /// 创意报告
        /// </summary>
        public const String JW_IdeaRpt = "JW_IdeaRpt"; 

        /// <summary>
        /// 引擎图片
        /// </summary>
        public const String JW_Image = "JW_Image"; 

        /// <summary>
        /// 匹配
        /// </summary>
        public const String JW_Keyword = "JW_Keyword"; 

        /// <summary>
        /// 匹配报告
        /// </summary>
        public const String JW_KeywordRpt = "JW_KeywordRpt"; 

        /// <summary>
        /// 访问链接
        /// </summary>
        public const String JW_Links = "JW_Links"; 

        /// <summary>
        /// 访问链接报告
        /// </summary>
        public const String JW_LinksRpt = "JW_LinksRpt"; 

        /// <summary>
        /// 下载链接
        /// </summary>
        public const String JW_Lists = "JW_Lists"; 

        /// <summary>
        /// 报告
        /// </summary>
        public const String JW_ListsRpt = "JW_ListsRpt"; 

        /// <summary>
        /// 日志报告
        /// </summary>
        public const String JW_LogRpt = "JW_LogRpt"; 

        /// <summary>
        /// 下载显示链接移动
        /// </summary>
        public const String JW_MobileShortSublinks = "JW_MobileShortSublinks"; 

        /// <summary>
        /// 报告
        /// </summary>
        public const String JW_MobileShortSublinksRpt = "JW_MobileShortSublinksRpt"; 

        /// <summary>
        /// 否定词
        /// </summary>
        public const String JW_NegativeWord = "JW_NegativeWord"; 

        /// <summary>
        /// 下载显示链接PC
        /// </summary>
        public const String JW_PCShortSublinks = "JW_PCShortSublinks"; 

        /// <summary>
        /// 报告
        /// </summary>
        public const String JW_PCShortSublinksRpt = "JW_PCShortSublinksRpt"; 

        /// <summary>
        /// 电话
        /// </summary>
        public const String JW_Phone = "JW_Phone"; 

        /// <summary>
        /// 电话报告
        /// </summary>
        public const String JW_PhoneRpt = "JW_PhoneRpt"; 

        /// <summary>
        /// 计划
        /// </summary>
        public const String JW_Plan = "JW_Plan"; 

        /// <summary>
        /// 计划报告
        /// </summary>
        public const String JW_PlanRpt = "JW_PlanRpt"; 

        /// <summary>
        /// 显示链接
        /// </summary>
        public const String JW_ShortGuides = "JW_ShortGuides"; 

        /// <summary>
        /// 报告
        /// </summary>
        public const String JW_ShortGuidesRpt = "JW_ShortGuidesRpt"; 

        /// <summary>
        /// 下载链接
        /// </summary>
        public const String JW_Sublink = "JW_Sublink"; 

        /// <summary>
        /// 报告
        /// </summary>
        public const String JW_SublinkRpt = "JW_SublinkRpt"; 

        /// <summary>
        /// The keyword column Tabs is described as landing page, so this table name likely backs
        /// that column. The code does not show how the two are linked.
        /// </summary>
        public const String JW_Tabs = "JW_Tabs"; 

        /// <summary>
        /// The JW_UUID entity declares the same string for its TableName, so both must change
        /// together.
        /// </summary>
        public const String JW_UUID = "JW_UUID"; 

        /// <summary>
        /// 落地页
        /// </summary>
        public const String JW_Windows = "JW_Windows"; 

        /// <summary>
        /// 报告
        /// </summary>
        public const String JW_WindowsRpt = "JW_WindowsRpt";

        /// <summary>
        /// 落地页子链接
        /// </summary>
        public const String JW_Tag = "JW_Tag";

        /// <summary>
        /// 转化跟踪报告
        /// </summary>
        public const String JW_ConvRpt = "JW_ConvRpt";

        /// <summary>
        /// 自定义列报告
        /// </summary>
        public const String JW_CustomRpt = "JW_CustomRpt";
    }


}

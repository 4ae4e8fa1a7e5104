/*
 * Two classes of string constants that name remote services and the methods within them; despite
 * the namespace, neither is an enum. Each value is its identifier spelled exactly, so
 * ServiceType.cpcplan is "cpcplan" and MethodType.getAllCpcPlan is "getAllCpcPlan". The existing
 * group comments pair each run of method names with a service. Because the members are const,
 * their text is compiled into any code that reads them, so a changed value reaches other
 * assemblies only after those are rebuilt. Both classes have public empty constructors, but an
 * instance exposes nothing because const members belong to the type.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// These are service names. Every value is lowercase except inputStyle, and == on strings is
    /// case-sensitive, so inputStyle and inputstyle are different values.
    /// </summary>
    public class ServiceType
    {
        // 基础信息服务
        public const string account = "account";
        // 系统权限服务
        public const string admin = "admin";
        // 推广计划服务
        public const string cpcplan = "cpcplan";
        // 推广组服务
        public const string cpcgrp = "cpcgrp";
        // 推广词服务
        public const string cpc = "cpc";
        // 创意服务
        public const string cpcidea = "cpcidea";
        // 图文物料服务
        public const string cpcextraidea = "cpcextraidea";
        // 账户数据文件服务
        public const string accountdownload = "accountdownload";
        // 分账户数据文件服务
        public const string accountsplitdownload = "accountsplitdownload";
        // 账户报告
        public const string report = "report";
        // 账户实时报告
        public const string realtimereport = "realtimereport";
        // 快投报告服务
        public const string kuaitoureport = "kuaitoureport";
        // 推广记录
        public const string bizlog = "bizlog";
        /// <summary>
        /// The compiler checks only that the identifier exists, not its text, so a misspelled value
        /// here still builds and shows up only when the string is used.
        /// </summary>
        public const string keywordrecommend = "keywordrecommend";
        // 搜索量
        public const string cpcrank = "cpcrank";
        //专属颜色服务
        public const string colortag = "colortag";
        /// <summary>
        /// crownlist and crowncommonkey are separate services, and the MethodType names containing
        /// CrownList and CrownCommonKey sit under separate group comments.
        /// </summary>
        public const string crownlist = "crownlist";
        public const string crowncommonkey = "crowncommonkey";
        //超级皇冠
        public const string supercrown = "supercrown";
        //输入风格创意
        public const string inputStyle = "inputStyle";
        //手机预览
        public const string pagepreview = "pagepreview";
        //本地宝API
        public const string redirect = "redirect";
        /// <summary>
        /// supercrownkey differs from supercrown only by its suffix, and MethodType likewise keeps
        /// one SuperCrown set and one SuperCrownKey set.
        /// </summary>
        public const string supercrownkey = "supercrownkey";
        /// <summary>
        /// No MethodType constant contains MaterialStyle in its name.
        /// </summary>
        public const string materialstyle = "materialstyle";
        /// <summary>
        /// Constructing ServiceType gives an object with no members of its own, so
        /// ServiceType.account and the others are read through the type name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceType()
        {
        }
    }

    /// <summary>
    /// Method names, grouped by the comments inside. A few names sit outside any labeled group,
    /// such as cancelTask and the bare verbs near the end.
    /// </summary>
    public class MethodType
    {

        //基础信息服务
        public const string getAccountInfo = "getAccountInfo";
        /// <summary>
        /// getAccountInfo and updateAccountInfo make up the whole account group.
        /// </summary>
        public const string updateAccountInfo = "updateAccountInfo";

        //推广计划服务
        public const string getChangedId = "getChangedId";
        /// <summary>
        /// getChangedId has typed siblings for plans, materials and groups. All of them are listed
        /// in the plan group, even though two of them name other entities.
        /// </summary>
        public const string getChangedCpcPlanId = "getChangedCpcPlanId";
        public const string getChangedCpcMaterialId = "getChangedCpcMaterialId";
        public const string getChangedCpcGrpId = "getChangedCpcGrpId";
        public const string getCpcPlanByCpcPlanId = "getCpcPlanByCpcPlanId";
        public const string getAllCpcPlanId = "getAllCpcPlanId";

        public const string getAllCpcPlan = "getAllCpcPlan";
        public const string deleteCpcPlan = "deleteCpcPlan";
        public const string addCpcPlan = "addCpcPlan";
        public const string updateCpcPlan = "updateCpcPlan";


        //推广组服务
        public const string getCpcGrpByCpcGrpId = "getCpcGrpByCpcGrpId";
        public const string getAllCpcGrpId = "getAllCpcGrpId";
        public const string getCpcGrpIdByCpcPlanId = "getCpcGrpIdByCpcPlanId";
        public const string getCpcGrpByCpcPlanId = "getCpcGrpByCpcPlanId";


        public const string deleteCpcGrp = "deleteCpcGrp";
        public const string addCpcGrp = "addCpcGrp";
        public const string updateCpcGrp = "updateCpcGrp";
        public const string updateCpcInput = "updateCpcInput";

        //推广词服务
        public const string updateCpc = "updateCpc";
        public const string getCpcIdByCpcGrpId = "getCpcIdByCpcGrpId";
        public const string getCpcByCpcId = "getCpcByCpcId";
        public const string getCpcByCpcGrpId = "getCpcByCpcGrpId";
        public const string deleteCpc = "deleteCpc";
        public const string addCpc = "addCpc";

        //创意服务
        public const string updateCpcIdea = "updateCpcIdea";
        public const string getCpcIdeaIdByCpcGrpId = "getCpcIdeaIdByCpcGrpId";
        public const string getCpcIdeaByCpcIdeaId = "getCpcIdeaByCpcIdeaId";
        public const string deleteCpcIdea = "deleteCpcIdea";
        public const string addCpcIdea = "addCpcIdea";


        /// <summary>
        /// These two stand apart from the idea block above. updateExtraIdea uses the same ExtraIdea
        /// naming as the picture-text group below, which has no update entry of its own.
        /// </summary>
        public const string getCpcIdeaByCpcIdeaGrpId = "getCpcIdeaByCpcIdeaGrpId";
        public const string updateExtraIdea = "updateExtraIdea";

        //图文物料服务
        public const string queryById = "queryById";
        public const string queryByGrpId = "queryByGrpId";
        public const string deleteExtraIdea = "deleteExtraIdea";
        public const string addExtraIdea = "addExtraIdea";

        //账户数据文件服务
        public const string getAccountFileStatus = "getAccountFileStatus";
        public const string getAccountFilePath = "getAccountFilePath";
        public const string getAccountFile = "getAccountFile";

        //账户报告
        public const string getReportState = "getReportState";
        public const string getReportPath = "getReportPath";
        public const string getReportId = "getReportId";
        public const string getCpcPlanSummaryData = "getCpcPlanSummaryData";
        public const string getAccountSummaryData = "getAccountSummaryData";

        public const string getAccountReport = "getAccountReport";

        //快投报告服务
        public const string getKuaitouReport = "getKuaitouReport";

        //推广记录
        public const string getOptRecordStatus = "getOptRecordStatus";
        public const string getOptRecordPath = "getOptRecordPath";
        public const string getOptRecordId = "getOptRecordId";

        //推广找词
        public const string getKRFileStatus        = "getKRFileStatus";
        public const string getKRFilePath        = "getKRFilePath";
        public const string getKRFileId = "getKRFileId";
        public const string getKRCustom = "getKRCustom";
        public const string getKRBySeedWords = "getKRBySeedWords";

        //搜索量
        public const string getCpcRankStatus = "getCpcRankStatus";
        public const string getCpcRankPath = "getCpcRankPath";
        public const string getCpcRankId = "getCpcRankId";

        //专属颜色
        public const string getUserColorTagInfo = "getUserColorTagInfo";


        //关键词通投
        public const string updateCrownCommonKey = "updateCrownCommonKey";
        public const string getCrownCommonKeyById = "getCrownCommonKeyById";
        public const string getCrownCommonKeyByGrpId = "getCrownCommonKeyByGrpId";
        public const string addCrownCommonKey = "addCrownCommonKey";
        public const string deleteCrownCommonKey = "deleteCrownCommonKey";

        //超级皇冠推荐词关键词
        public const string updateSuperCrown = "updateSuperCrown";
        public const string getSuperCrownByScId = "getSuperCrownByScId";
        public const string getSuperCrownByCpcGrpId = "getSuperCrownByCpcGrpId";
        public const string addSuperCrown = "addSuperCrown";
        public const string deleteSuperCrown = "deleteSuperCrown";


        //指定接口
        public const string getWaitingCount = "getWaitingCount";
        // 物料总量查询
        public const string getMaterialCount = "getMaterialCount";
        // 获取账户数据（分户包）状态
        public const string getAccountSplitFileStatus = "getAccountSplitFileStatus";

        // 获取账户的AccountFileId 
        public const string getAccountFileId = "getAccountFileId";

        /// <summary>
        /// cancelTask stands outside every labeled group.
        /// </summary>
        public const string cancelTask = "cancelTask";


        /*管理账户*/
        public const string getAccountsByAgent = "getAccountsByAgent";//代理商获取账户
        /// <summary>
        /// getAccountsByAgent, on the line above, shares its name with the
        /// adminGetAccountsByAgentReq and adminGetAccountsByAgentRsp types in the Model namespace.
        /// </summary>
        public const string getAccountsByAdmin = "getAccountsByAdmin";//纯系统账户获取账户


        /*获取创意状态*/
        public const string getModis = "getModis";
        /// <summary>
        /// These three group operations sit under the same label as getModis rather than under the
        /// input style label below.
        /// </summary>
        public const string createInputStyleGroup = "createInputStyleGroup";
        public const string updatePauseForInputGroup = "updatePauseForInputGroup";
        public const string deleteInputGroups = "deleteInputGroups";

        /*输入风格创意*/
        public const string addInputStyle = "addInputStyle";
        public const string updateInputStyle = "updateInputStyle";
        public const string deleteInputStyle = "deleteInputStyle";
        /*手机预览*/
        public const string getPagePreview = "getPagePreview";
        public const string getMobilePagePreview = "getMobilePagePreview";
        /*本地宝接口*/
        public const string getUserRedirectInfo = "getUserRedirectInfo";
        public const string getAgentRedirectInfo = "getAgentRedirectInfo";


        /*超级皇冠动态推荐词*/
        public const string updateSuperCrownKey = "updateSuperCrownKey";
        public const string getSuperCrownKeysById = "getSuperCrownKeysById";
        public const string getRecomKeysByAccountId = "getRecomKeysByAccountId";
        public const string addSuperCrownKey = "addSuperCrownKey";
        public const string deleteSuperCrownKey = "deleteSuperCrownKey";

        /*专属享惠人群*/
        public const string updateCrownList = "updateCrownList";
        public const string getCrownListById = "getCrownListById";
        public const string getCrownListByGrpId = "getCrownListByGrpId";
        public const string deleteCrownList = "deleteCrownList";
        public const string addCrownList = "addCrownList";
        /// <summary>
        /// add through query have no entity in their names, so the same text reads the same
        /// whichever service it is paired with.
        /// </summary>
        public const string add = "add";
        public const string update = "update";
        public const string delete = "delete";
        public const string deleteShadow = "deleteShadow";
        public const string query = "query";

        /*信用修客热度值获取接口统一使用*/
        public const string cdn = "cdn";
        /// <summary>
        /// As with ServiceType, the empty constructor gives an object with nothing to read, and the
        /// constants are reached through the type name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodType()
        {
        }
    }
}

namespace Privonex.MainSDK.V2
{
    /// <summary>
    /// 接口地址表: the path of every service call, appended to ApiConfig.AppApiHostUrlV2. The
    /// services read it as URL, UrlCs and RequestName; all three are this table. The sources
    /// hold no strings for it, so each path is spelled from its member name the way the written
    /// paths are ("User/Logon", "cmd/accreport"): {controller}/{action}, UrlCs's
    /// "Group_GroupAdd" as "Group/GroupAdd", the account calls under "Acc".
    /// </summary>
    public static class URL
    {
        public static string AccData = "Acc/AccData";
        public static string GetInfoBaidu = "Acc/GetInfoBaidu";
        public static string GetInfoDianjing = "Acc/GetInfoDianjing";
        public static string GetInfoSogou = "Acc/GetInfoSogou";
        public static string GetInfoVelsalix = "Acc/GetInfoVelsalix";
        public static string GetInfosBaidu = "Acc/GetInfosBaidu";
        public static string GetInfosDianjing = "Acc/GetInfosDianjing";
        public static string GetInfosSogou = "Acc/GetInfosSogou";
        public static string GetInfosTencent = "Acc/GetInfosTencent";
        public static string GetInfosVelsalix = "Acc/GetInfosVelsalix";
        public static string GetInnerBaidu = "Acc/GetInnerBaidu";
        public static string GetLogonBaidu = "Acc/GetLogonBaidu";
        public static string GetLogonLanmenia = "Acc/GetLogonLanmenia";
        public static string GetLogonSogou = "Acc/GetLogonSogou";
        public static string GetTokenDianjing = "Acc/GetTokenDianjing";
        public static string GetTokenDianjingAgent = "Acc/GetTokenDianjingAgent";
        public static string GetTokenKuaiShou = "Acc/GetTokenKuaiShou";
        public static string GetTokenLanmeNia = "Acc/GetTokenLanmeNia";
        public static string GetTokenLanmeNiaAgent = "Acc/GetTokenLanmeNiaAgent";
        public static string GetTokenTencent = "Acc/GetTokenTencent";
        public static string GetTokenTencentAgent = "Acc/GetTokenTencentAgent";
        public static string GetTokenTouTiao = "Acc/GetTokenTouTiao";
        public static string GetTokenTouTiaoAgent = "Acc/GetTokenTouTiaoAgent";
        public static string GetTokenVelsalix = "Acc/GetTokenVelsalix";
        public static string GetTokenVelsalixAgent = "Acc/GetTokenVelsalixAgent";
        public static string GetTokenWeiBo = "Acc/GetTokenWeiBo";
        public static string GetTokenWeiBoAgent = "Acc/GetTokenWeiBoAgent";
        public static string ReportAccBaidu = "Acc/ReportAccBaidu";
        public static string ReportAccDianjing = "Acc/ReportAccDianjing";
        public static string ReportAccJimuyu = "Acc/ReportAccJimuyu";
        public static string ReportAccSogou = "Acc/ReportAccSogou";
        public static string ReportAccVelsalix = "Acc/ReportAccVelsalix";
        public static string ReportAccountSimple = "Acc/ReportAccountSimple";
        public static string ReportIndexBaidu = "Acc/ReportIndexBaidu";
        public static string ReportIndexDianjing = "Acc/ReportIndexDianjing";
        public static string ReportIndexSogou = "Acc/ReportIndexSogou";
        public static string ReportIndexVelsalix = "Acc/ReportIndexVelsalix";
        public static string ReportPlanBaidu = "Acc/ReportPlanBaidu";
        public static string ReportPlanDianjing = "Acc/ReportPlanDianjing";
        public static string ReportPlanIndexBaidu = "Acc/ReportPlanIndexBaidu";
        public static string ReportPlanIndexDianjing = "Acc/ReportPlanIndexDianjing";
        public static string ReportPlanIndexSogou = "Acc/ReportPlanIndexSogou";
        public static string ReportPlanIndexVelsalix = "Acc/ReportPlanIndexVelsalix";
        public static string ReportPlanSogou = "Acc/ReportPlanSogou";
        public static string ReportPlanVelsalix = "Acc/ReportPlanVelsalix";
        public static string SetInfoBaidu = "Acc/SetInfoBaidu";
        public static string SetInfoDianjing = "Acc/SetInfoDianjing";
        public static string SetInfoSogou = "Acc/SetInfoSogou";
        public static string SetInfoTencent = "Acc/SetInfoTencent";
        public static string SetInfoVelsalix = "Acc/SetInfoVelsalix";
        public static string SetLogonBaidu = "Acc/SetLogonBaidu";
        public static string SetLogonDianjing = "Acc/SetLogonDianjing";
        public static string SetLogonLanmenia = "Acc/SetLogonLanmenia";
        public static string SetLogonSogou = "Acc/SetLogonSogou";
        public static string SetLogonVelsalix = "Acc/SetLogonVelsalix";
        public static string SetReportAccountBaidu = "Acc/SetReportAccountBaidu";
        public static string SetReportAccountDianjing = "Acc/SetReportAccountDianjing";
        public static string SetReportAccountSogou = "Acc/SetReportAccountSogou";
        public static string SetReportAccountVelsalix = "Acc/SetReportAccountVelsalix";
        public static string SetReportPlanBaidu = "Acc/SetReportPlanBaidu";
        public static string SetReportPlanDianjing = "Acc/SetReportPlanDianjing";
        public static string SetReportPlanSogou = "Acc/SetReportPlanSogou";
        public static string SetReportPlanVelsalix = "Acc/SetReportPlanVelsalix";
        public static string SetTokenDianjingAgent = "Acc/SetTokenDianjingAgent";
        public static string Group_GroupAccLogon = "Group/GroupAccLogon";
        public static string Group_GroupAccountListSimple = "Group/GroupAccountListSimple";
        public static string Group_GroupAdd = "Group/GroupAdd";
        public static string Group_GroupDelete = "Group/GroupDelete";
        public static string Group_GroupEdit = "Group/GroupEdit";
        public static string Group_GroupInfo = "Group/GroupInfo";
        public static string Group_GroupSearch = "Group/GroupSearch";
        public static string Group_GroupTeamAdd = "Group/GroupTeamAdd";
        public static string Group_GroupTeamDelete = "Group/GroupTeamDelete";
        public static string Group_GroupTeamEdit = "Group/GroupTeamEdit";
        public static string Group_GroupTeamList = "Group/GroupTeamList";
        public static string Group_GroupTeamOrder = "Group/GroupTeamOrder";
        public static string Group_GroupTeamSearch = "Group/GroupTeamSearch";
        public static string Group_GroupTeamTree = "Group/GroupTeamTree";
        public static string Group_GroupTeamUserAccountList = "Group/GroupTeamUserAccountList";
        public static string Group_GroupTeamUserAdd = "Group/GroupTeamUserAdd";
        public static string Group_GroupTeamUserDelete = "Group/GroupTeamUserDelete";
        public static string Group_GroupTeamUserEdit = "Group/GroupTeamUserEdit";
        public static string Group_GroupTeamUserList = "Group/GroupTeamUserList";
        public static string Group_GroupTeamUserSearch = "Group/GroupTeamUserSearch";
        public static string Group_GroupUserAdd = "Group/GroupUserAdd";
        public static string Group_GroupUserApply = "Group/GroupUserApply";
        public static string Group_GroupUserApplyList = "Group/GroupUserApplyList";
        public static string Group_GroupUserInviteLink = "Group/GroupUserInviteLink";
        public static string Group_GroupUserNumRefresh = "Group/GroupUserNumRefresh";
        public static string Mobj_GetObjectByTag = "Mobj/GetObjectByTag";
        public static string Mobj_ModTargetByTag = "Mobj/ModTargetByTag";
        public static string Per_AccPerFee = "Per/AccPerFee";
        public static string Per_AccPerList = "Per/AccPerList";
        public static string Per_AccperActive = "Per/AccperActive";
        public static string Per_PlanPerAdd = "Per/PlanPerAdd";
        public static string Per_PlanPerDel = "Per/PlanPerDel";
        public static string Per_PlanPerList = "Per/PlanPerList";
        public static string Per_UserPerActive = "Per/UserPerActive";
        public static string Cloud_GetToken = "Cloud/GetToken";
        public static string Cloud_FolderAdd = "Cloud/FolderAdd";
        public static string Cloud_FolderEdit = "Cloud/FolderEdit";
        public static string Cloud_FolderDelete = "Cloud/FolderDelete";
        public static string Cloud_FolderList = "Cloud/FolderList";
        public static string Cloud_GetFileExists = "Cloud/GetFileExists";
        public static string Cloud_UploadFile = "Cloud/UploadFile";
        public static string Cloud_UserFileList = "Cloud/UserFileList";
        public static string Auth_AuthSgIsExists = "Auth/AuthSgIsExists";
        public static string Auth_AuthSgDel = "Auth/AuthSgDel";
    }
}

namespace Privonex.MainSDK.Common
{
    /// <summary>
    /// 产品注册表键: the key of each product under HKLM\SOFTWARE, read by
    /// ProductRegistHelper.GetAppFullPath. The sources hold no values for them, so each key is
    /// spelled as its member name.
    /// </summary>
    internal static class ProductRegistInfo
    {
        public const string XL_Bid_Baidu = "XL_Bid_Baidu";
        public const string XL_Bid_Dianjing = "XL_Bid_Dianjing";
        public const string XL_Bid_Sogou = "XL_Bid_Sogou";
        public const string XL_Bid_Velsalix = "XL_Bid_Velsalix";
        public const string XL_Edit_Baidu = "XL_Edit_Baidu";
        public const string XL_Edit_Dianjing = "XL_Edit_Dianjing";
        public const string XL_Edit_Sogou = "XL_Edit_Sogou";
        public const string XL_Edit_Velsalix = "XL_Edit_Velsalix";
        public const string XL_Report_Baidu = "XL_Report_Baidu";
        public const string XL_Report_Dianjing = "XL_Report_Dianjing";
        public const string XL_Report_Sogou = "XL_Report_Sogou";
        public const string XL_Report_Velsalix = "XL_Report_Velsalix";
        public const string XL_Tool_Compete = "XL_Tool_Compete";
        public const string XL_Tools_ExtendIdea = "XL_Tools_ExtendIdea";
        public const string XL_Tools_ExtendKeyword = "XL_Tools_ExtendKeyword";
    }

    /// <summary>
    /// Texts of ProductRegistHelper (registry root, value name, path separator, log messages);
    /// a text the sources don't give is spelled as its member name.
    /// </summary>
    internal class Pri_String
    {
        public const string HKeyLocalMachine_SOFTWARE = @"SOFTWARE\";
        public const string 安装路径 = "安装路径";
        public const string 分隔符一个斜杠 = @"\";
        public const string GetAppFullPath前异常类 = "GetAppFullPath前异常类";
        public const string SearchReg方法异常类 = "SearchReg方法异常类";
    }
}

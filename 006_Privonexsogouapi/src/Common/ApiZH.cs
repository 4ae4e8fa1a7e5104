namespace Privonex.sogouapi.Common
{
    /// <summary>
    /// Messages the services put into local failures and logs.
    /// </summary>
    public static class ApiZH
    {
        public const string LocalExecFailed = "本地执行失败";
        public const string AccountServiceMethodFailed = "账户服务方法执行失败";
        public const string cpcPlanServiceMethodFailed = "推广计划服务方法执行失败";
    }
}

namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// Failure messages of the services.
    /// </summary>
    public static class ApiFailureMessage
    {
        public const string ParsingResultFailed = "解析返回结果失败";
    }
}

namespace Privonex.sogouapi.Config
{
    public static class Constants
    {
        public const string Unknow_ErrMsg = "未知错误";
    }
}

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 报表界面的日期格式：条件栏显示的日期与图表横轴的日期标签。
    /// </summary>
    public static class DateTimeConst
    {
        public const string DATE_FORMAT_BROWSE = "yyyy-MM-dd";
        public const string DATE_FORMAT_X_LABEL = "MM-dd";
    }
}

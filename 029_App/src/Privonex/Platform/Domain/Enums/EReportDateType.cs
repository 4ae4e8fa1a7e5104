/*
 * Date ranges a report can use, each with a display label attached through AttachBinderData.
 */
using Pro.Common;

namespace Privonex.Platform.Domain.Enums
{
    public enum EReportDateType
    {
        /// <summary>
        /// None is -1, so Custom takes 0 and the later members count up from there.
        /// </summary>
        [AttachBinderData("不显示")]
        None = -1,
        [AttachBinderData("自定义")]
        Custom,
        [AttachBinderData("今天")]
        Today,
        [AttachBinderData("昨天")]
        Yestoday,
        [AttachBinderData("最近三天")]
        ThreeDays,
        [AttachBinderData("最近七天")]
        SevenDays,
        [AttachBinderData("最近三十天")]
        ThirtyDays,
        [AttachBinderData("上周")]
        PreWeek,
        [AttachBinderData("上月")]
        PreMonth
    }
}

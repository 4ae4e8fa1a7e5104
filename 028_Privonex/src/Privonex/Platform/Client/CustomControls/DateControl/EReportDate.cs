/*
 * Enumerates report date options, numbered 0 to 8 by default, with None first and UserSelf last.
 */
namespace Privonex.Platform.Client.CustomControls.DateControl
{
    public enum EReportDate
    {
        None,
        Today,
        Yestoday,
        ThreeDays,
        SevenDays,
        ThirtyDays,
        PreWeek,
        PreMonth,
        UserSelf
    }
}

/*
 * Defines the payment methods and the period a history report query covers, each with a fixed
 * numeric value.
 */
namespace Privonex.MainSDK.V2.MyEnums
{
    //支付方式
    public enum EPayType
    {
        Alipay = 1,
        Wechat = 2,
    }

    public enum EHistoryReportType
    {
        Yesterday = 1,     //查询昨日的历史数据
        LastWeek = 2,     //昨日上周的历史数据
        LastMonth = 3,    //昨日上月的历史数据
    }
}

/*
 * Module codes numbered consecutively from 1 to 13, with member names written in Chinese.
 */
namespace Privonex.MainSDK.V2.MyEnums
{
    /// <summary>
    /// 模块；
    /// </summary>
    public enum EModuleCodeV2
    {
        软件=1,
        编辑器=2,
        竞价中心=3,
        报告中心=4,
        账户管理=5,
        购买弹框=6,
        登录框=7,
        权限不足和支付框=8,
        软件中心=9,
        法律顾问=10,
        两步微信小程序=11,
        广告系统=12,
        媒体API=13,
    }
}

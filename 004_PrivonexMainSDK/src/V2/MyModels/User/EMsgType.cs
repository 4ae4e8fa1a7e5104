/*
 * Message send types in numbered blocks: the mobile-message member is 101, the Weixin members are
 * 200 to 202, and None is 0.
 */
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 短信发送类型；
    /// </summary>
    public enum EMsgType
    {
        None = 0,
        MoblieMsg_Aliyun_SoftWarn = 101,
        Weixin_Ellanix_Report = 200,
        Weixin_Ellanix_SoftWarn = 201,
        Weixin_Ellanix_Prize = 202,
    }
}

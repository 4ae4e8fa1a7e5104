namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 个人认证添加的几个东西
    /// 用户认证信息设置
    /// </summary>
    public class TencentInfos : AccInfos
    {
        
    }
}

using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    /// <summary>
    /// 普软操作日志 (记录的字段同写入请求)
    /// </summary>
    [Serializable]
    public class SoftOpLogItemRsp : SetSoftOpLogReq
    {
    }

    /// <summary>
    /// 普软操作日志统计项
    /// </summary>
    [Serializable]
    public class SoftOpLogStaticItemRsp
    {
    }
}

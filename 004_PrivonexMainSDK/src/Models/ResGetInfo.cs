using System;

namespace Privonex.MainSDK.Models
{
    /// <summary>
    /// V1 信息查询结果 (the callers pass it on and read no member of it)
    /// </summary>
    [Serializable]
    public class ResGetInfo
    {
    }
}

using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    /// <summary>
    /// 群组用户邀请
    /// </summary>
    [Serializable]
    public class GroupUserInviteReq
    {
        //群组Id
        internal long GId { get; set; }
        //团队Id
        public long TId { get; set; }
        //时间戳，邀请短链有效期10分钟
        public long Ts { get; set; }
    }
}

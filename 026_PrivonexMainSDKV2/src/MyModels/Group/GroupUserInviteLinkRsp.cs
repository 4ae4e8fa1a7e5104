/*
 * Serializable response whose only member is the invite short link string.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    /// <summary>
    /// 群组用户邀请短链回应
    /// </summary>
    [Serializable]
    public class GroupUserInviteLinkRsp
    {
        public string Link { get; set; }
    }

}

/*
 * Carries exactly the fields of GroupTeamUserAccountItemRsp and adds none of its own.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupAccLogonItemRsp : GroupTeamUserAccountItemRsp
    {

    }
}

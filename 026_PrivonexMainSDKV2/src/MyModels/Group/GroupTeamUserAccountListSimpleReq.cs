/*
 * Adds no members and inherits everything from GroupTeamUserAccountListReq unchanged.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupTeamUserAccountListSimpleReq: GroupTeamUserAccountListReq
    {
    }
}

/*
 * Exposes the group, team and team-member endpoints as thin typed calls. Each public method hands
 * its request object and a fixed URL constant to the inherited Request and returns what it gives
 * back. Generic calls get a typed Result: search calls wrap rows in dsSearchData, list calls get a
 * plain List, and a few get a single object. Calls without a type argument get a bare Result. The
 * class declares no fields, so calls need no set order. The only method that alters its input is
 * GroupAccountListSimple_SearchPlatform.
 */
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.Group;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.Api
{
    public class GroupService : ServiceBase
    {
        #region 组织管理

        /// <summary>
        /// NoInlining keeps this wrapper, like every public method here, as its own stack frame;
        /// without it the JIT may fold the body into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<dsSearchData<MGroup>> GroupSearch(GroupSearch postData)
        {
            // The generic argument fixes how the reply is typed: rows of MGroup inside a
            // dsSearchData wrapper, not the bare List that the List-returning calls below use.
            return Request<dsSearchData<MGroup>>(URL.Group_GroupSearch, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<GroupAddRsp> GroupAdd(GroupAddReq postData)
        {
            return Request<GroupAddRsp>(URL.Group_GroupAdd, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupEdit(GroupEditReq postData)
        {
            // Uses the non-generic Request overload, so the caller gets a Result with no typed
            // payload.
            return Request(URL.Group_GroupEdit, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<GroupInfoRsp> GroupInfo(GroupInfoReq postData)
        {
            return Request<GroupInfoRsp>(URL.Group_GroupInfo, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupDelete(GroupDelete postData)
        {
            return Request(URL.Group_GroupDelete, postData);
        }


        #endregion

        #region 团队管理
        /// <summary>
        /// 团队列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<dsSearchData<MGroupTeam>> GroupTeamSearch(GroupTeamSearch postData)
        {
            return Request<dsSearchData<MGroupTeam>>(URL.Group_GroupTeamSearch, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<GroupTeamTreeItem> GroupTeamTree(GroupTeamTree postData)
        {
            // The reply is read as a single GroupTeamTreeItem, not a list, so the tree arrives as
            // one object.
            return Request<GroupTeamTreeItem>(URL.Group_GroupTeamTree, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MGroupTeam>> GroupTeamList(GroupTeamList postData)
        {
            // Unlike GroupTeamSearch, this returns a plain List of MGroupTeam without the
            // dsSearchData wrapper.
            return Request<List<MGroupTeam>>(URL.Group_GroupTeamList, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<GroupTeamAddRsp> GroupTeamAdd(GroupTeamAdd postData)
        {
            return Request<GroupTeamAddRsp>(URL.Group_GroupTeamAdd, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupTeamEdit(GroupTeamEdit postData)
        {
            return Request(URL.Group_GroupTeamEdit, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupTeamOrder(GroupTeamOrder postData)
        {
            return Request(URL.Group_GroupTeamOrder, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupTeamDelete(GroupTeamDelete postData)
        {
            return Request(URL.Group_GroupTeamDelete, postData);
        }


        /// <summary>
        /// 团队成员
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<dsSearchData<MGroupTeamUser>> GroupTeamUserSearch(GroupTeamUserSearch postData)
        {
            // Team members come back in the same dsSearchData wrapper as the group and team
            // searches, typed to MGroupTeamUser.
            return Request<dsSearchData<MGroupTeamUser>>(URL.Group_GroupTeamUserSearch, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupUserAdd(GroupUserAddReq postData)
        {
            // Posts a GroupUserAddReq to Group_GroupUserAdd. This URL constant differs from the
            // one GroupTeamUserAdd below uses, so the two calls are not interchangeable.
            return Request(URL.Group_GroupUserAdd, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupTeamUserAdd(GroupTeamUserAdd postData)
        {
            return Request(URL.Group_GroupTeamUserAdd, postData);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupTeamUserEdit(GroupTeamUserEdit postData)
        {
            return Request(URL.Group_GroupTeamUserEdit, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupTeamUserDelete(GroupTeamUserDelete postData)
        {
            return Request(URL.Group_GroupTeamUserDelete, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupUserApply(GroupUserApplyReq postData)
        {
            return Request(URL.Group_GroupUserApply, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<GroupUserApplyRsp> GroupUserApplyList(GroupUserApplyListReq postData)
        {
            // The reply is typed as one GroupUserApplyRsp object rather than a List.
            return Request<GroupUserApplyRsp>(URL.Group_GroupUserApplyList, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MGroupTeamUserItemRsp>> GroupTeamUserList(GroupTeamUserListReq postData)
        {
            return Request<List<MGroupTeamUserItemRsp>>(URL.Group_GroupTeamUserList, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<GroupTeamUserAccountItemRsp>> GroupTeamUserAccountList(GroupTeamUserAccountListReq postData)
        {
            return Request<List<GroupTeamUserAccountItemRsp>>(URL.Group_GroupTeamUserAccountList, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<GroupTeamUserAccountItemSimpleRsp>> GroupAccountListSimple(GroupTeamUserAccountListSimpleReq postData)
        {
            // Shares Group_GroupAccountListSimple with GroupAccountListSimple_SearchPlatform
            // below. Here Plats is sent exactly as the caller set it.
            return Request<List<GroupTeamUserAccountItemSimpleRsp>>(URL.Group_GroupAccountListSimple, postData);
        }

        /// <summary>
        /// 账号列表，包括下级账号，简化不包括团队列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<GroupTeamUserAccountItemSimpleRsp>> GroupAccountListSimple_SearchPlatform(GroupTeamUserAccountListSimpleReq postData)
        {
            // Overwrites any Plats the caller set with these four platforms. This changes the
            // caller's own request object, so reusing postData afterwards keeps this list. A null
            // postData throws NullReferenceException here, before any request is made.
            postData.Plats = new System.Collections.Generic.List<Jw.Common.EPlatform>() { Jw.Common.EPlatform.C端, Jw.Common.EPlatform.管理后台, Jw.Common.EPlatform.账号管理后台, Jw.Common.EPlatform.API中心 };
            // Same endpoint and reply type as GroupAccountListSimple; only the forced Plats value
            // differs.
            return Request<List<GroupTeamUserAccountItemSimpleRsp>>(URL.Group_GroupAccountListSimple, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<GroupAccLogonItemRsp>> GroupAccLogon(GroupAccLogonReq postData)
        {
            return Request<List<GroupAccLogonItemRsp>>(URL.Group_GroupAccLogon, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<GroupUserInviteLinkRsp> GroupUserInviteLink(GroupUserInviteReq postData)
        {
            return Request<GroupUserInviteLinkRsp>(URL.Group_GroupUserInviteLink, postData);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result GroupUserNumRefresh()
        {
            // The only call with no request body: Request gets just the URL, since the method
            // takes no parameters.
            return Request(URL.Group_GroupUserNumRefresh);
        }
    }
}

/*
 * Wraps the compete controller's server actions as one method each: every call names an EAction,
 * passes its request model as the body and asks for the logon access token. ServiceBase.Request
 * builds an ApiRequest from the controller set in the constructor, the action and the token, then
 * sends with timeout 0 and session reuse on. Typed methods go through the generic Request, which
 * copies status and head and deserializes body into the requested model, or returns a SoftFailure
 * result when the raw reply is null. Untyped methods hand back the raw Result as received.
 */
#region
using System.Collections.Generic;
using Privonex.Compete.CompeteSDK.MyEnums;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Privonex.MainSDK.V2;
#endregion

namespace Privonex.Compete.CompeteSDK;

/// <summary>
/// Has no fields of its own; the only instance state is the Controller inherited from ServiceBase,
/// fixed when the instance is built. Every model a typed method returns must be a class with a
/// parameterless constructor because of the constraint on the generic Request, which is why
/// delRecord can ask for plain object.
/// </summary>
public class CompeteService : ServiceBase
{
    /// <summary>
    /// Fixes the controller to compete; Controller has a private setter and nothing in ServiceBase
    /// changes it, so every request made through this instance goes to that controller.
    /// </summary>
    public CompeteService() : base(EController.compete)
    {
    }

    /// <summary>
    /// Sends UpdateUser with a null body. Because it returns the untyped Result, the reply body is
    /// not deserialized, and a null from SendRequest reaches the caller as null rather than being
    /// turned into a SoftFailure result as the typed methods do. getRegionTopicList also sends no
    /// body, but through the typed overload, so its reply is deserialized into the list.
    /// </summary>
    public Result UpdateUser() => Request(EAction.UpdateUser, null, AMToken.LogonAccessToken);


    /// <summary>
    ///     创建分组
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result addGroup(MCompeteGroup_AddReq postData) =>
        Request(EAction.addGroup, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     编辑分组
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result editGroup(MCompeteGroup_Editor postData) =>
        Request(EAction.editGroup, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     拉取分组列表
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MCompeteGroupNameList> getGroup(MCompeteGroupReq postData) =>
        Request<MCompeteGroupNameList>(EAction.getGroup, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     删除分组
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result delGroup(MCompeteGroupReq postData) => Request(EAction.delGroup, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     拉取分组规则详情
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MCompeteGroupRuleDetailRsp> getGroupRule(MCompeteGroupReq postData) =>
        Request<MCompeteGroupRuleDetailRsp>(EAction.getGroupRule, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     更新分组记录
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MCompeteRecordNameListRsp> activeGroup(MCompeteGroupReq postData) =>
        Request<MCompeteRecordNameListRsp>(EAction.activeGroup, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     获取记录列表
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MCompeteRecordNameListRsp> getRecord(MRCompeteGroupRecordListReq postData) =>
        Request<MCompeteRecordNameListRsp>(EAction.getRecord, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     拉取分组记录详情
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MCompeteRecordDetailListRsp> getRecordRule(MRCompeteGroupRecordSingleReq postData) =>
        Request<MCompeteRecordDetailListRsp>(EAction.getRecordRule, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     拉取分组记录-域名分析
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRCompeteDomainListRsp> getRecordDomain(MRCompeteGroupRecordAnasyReq postData) =>
        Request<MRCompeteDomainListRsp>(EAction.getRecordDomain, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     获取分组关键词-重复关键词
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRGroupKeywordRepeatRsp> getRecordRepeatKeyword(MRGroupKeywordRepeatReq postData) =>
        Request<MRGroupKeywordRepeatRsp>(EAction.getRecordRepeatKeyword, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     获取分组关键词-算法关键词
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRGroupKeywordIdeaRsp> getRKwordIdea(MRGroupKeywordIdeaReq postData) =>
        Request<MRGroupKeywordIdeaRsp>(EAction.getRKwordIdea, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     拉取域名搜索关键词的搜索占比
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRCompeteDomainColudListRsp> getRecordKeywordColud(MRCompeteKeywordColudReq postData) =>
        Request<MRCompeteDomainColudListRsp>(EAction.getRecordKeywordColud, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     拉取域名搜索关键词的搜索排名
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRGroupKeyordDomainRsp> getRecordKDRank(MRGroupKeyordDomainReq postData) =>
        Request<MRGroupKeyordDomainRsp>(EAction.getRecordKDRank, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     删除分组记录
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<object> delRecord(MRCompeteGroupRecordSingleReq postData) =>
        Request<object>(EAction.delRecord, postData, AMToken.LogonAccessToken);

    #region GroupIdea

    /// <summary>
    ///     获取分组记录全域搜索词
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRGroupKeywordIdeaRsp> getRGroupIdea(MRGroupIdeaReq postData) =>
        Request<MRGroupKeywordIdeaRsp>(EAction.getRGroupIdea, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     获取分组记录全域搜索词关联搜索词
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRGroupKeywordRepeatRsp> getRIdeaKeyword(MRGroupIdeaKeywordReq postData) =>
        Request<MRGroupKeywordRepeatRsp>(EAction.getRIdeaKeyword, postData, AMToken.LogonAccessToken);

    /// <summary>
    ///     获取分组记录全域搜索词反查来的网站
    /// </summary>
    /// <param name="postData"></param>
    /// <returns></returns>
    public Result<MRGroupKeywordBIdeaRsp> getRGroupBIdea(MRGroupIdeaReq postData) =>
        Request<MRGroupKeywordBIdeaRsp>(EAction.getRGroupBIdea, postData, AMToken.LogonAccessToken);

    #endregion

    /// <summary>
    ///     主题库列表
    /// </summary>
    /// <returns></returns>
    public Result<List<MCacheGroupTaskNoticeItem>> getRegionTopicList() =>
        Request<List<MCacheGroupTaskNoticeItem>>(EAction.getRegionTopicList, AMToken.LogonAccessToken);
}

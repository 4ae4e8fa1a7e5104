/*
 * Wraps the compete controller's actions, one method per action: each method passes its request
 * model, the matching EAction value and the current AMToken.LogonAccessToken to the inherited
 * Request helper and returns that result unchanged. Methods declared with Result<T> ask the helper
 * for a typed payload, while addGroup, editGroup and delGroup return a plain Result. The token is
 * read on every call, so each request sends whatever value it holds at that moment.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.Compete;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 竞争类
    /// </summary>
    public class CompeteService : ServiceBase
    {
        /// <summary>
        /// Hands EController.compete to ServiceBase once, so each method below only has to supply
        /// its action.
        /// </summary>
        public CompeteService()
            : base(EController.compete)
        {
        }
        /// <summary>
        /// 1.添加竞争词包
        /// </summary>
        /// <returns></returns>
        public Result addGroup(MCompeteGroup_AddReq postData)
        {
            // No payload type is requested, so callers get only the outcome carried by Result.
            return Request(EAction.addGroup, postData, AMToken.LogonAccessToken);

        }
        /// <summary>
        /// 2.修改竞争词包
        /// </summary>
        /// <returns></returns>
        public Result editGroup(MCompeteGroup_Editor postData)
        {
            return Request(EAction.editGroup, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 3.获取竞争词包
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MCompeteGroupNameList> getGroup(MCompeteGroupReq postData)
        {
            // The reply is mapped into MCompeteGroupNameList, whose only field is groupList.
            return Request<MCompeteGroupNameList>(EAction.getGroup, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 4.删除词包
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result delGroup(MCompeteGroupReq postData)
        {
            return Request(EAction.delGroup, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 5.竞争词包数据统计
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MCompeteGroupRuleDetailRsp> getGroupRule(MCompeteGroupReq postData)
        {
            // Takes the same MCompeteGroupReq as getGroup and delGroup; only the action and the
            // MCompeteGroupRuleDetailRsp reply type differ.
            return Request<MCompeteGroupRuleDetailRsp>(EAction.getGroupRule, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 18.启动词包数据统计
        /// </summary>
        /// <returns></returns>
        public Result<MCompeteRecordNameListRsp> activeGroup(MCompeteGroupReq postData)
        {
            // Shares MCompeteRecordNameListRsp with getRecord, so starting statistics returns a
            // records list of the same shape as the history query.
            return Request<MCompeteRecordNameListRsp>(EAction.activeGroup, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 6.获取历史统计记录
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MCompeteRecordNameListRsp> getRecord(MRCompeteGroupRecordListReq postData)
        {
            return Request<MCompeteRecordNameListRsp>(EAction.getRecord, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 7.获取某一次记录的规则
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MCompeteRecordDetailListRsp> getRecordRule(MRCompeteGroupRecordSingleReq postData)
        {
            // The reply maps to MCompeteRecordDetailListRsp, where each record carries its group,
            // domains, regions, devices, plats and keywords.
            return Request<MCompeteRecordDetailListRsp>(EAction.getRecordRule, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 11.
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MRCompeteDomainListRsp> getRecordDomain(MRCompeteGroupRecordAnasyReq postData)
        {
            // From here on, each method pairs its action with its own request model and response
            // type, so those models set the shape of each lookup.
            return Request<MRCompeteDomainListRsp>(EAction.getRecordDomain, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 12.
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MRGroupKeywordRepeatRsp> getRecordRepeatKeyword(MRGroupKeywordRepeatReq postData)
        {
            return Request<MRGroupKeywordRepeatRsp>(EAction.getRecordRepeatKeyword, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 13.
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MRGroupKeywordIdeaRsp> getRecordIdea(MRGroupKeywordIdeaReq postData)
        {
            return Request<MRGroupKeywordIdeaRsp>(EAction.getRecordIdea, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 14.
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MRCompeteDomainColudListRsp> getRecordKeywordColud(MRCompeteKeywordColudReq postData)
        {
            // getRecordKeywordColud and getRecordKDRank each take their own request model rather
            // than a shared record request.
            return Request<MRCompeteDomainColudListRsp>(EAction.getRecordKeywordColud, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 15.
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MRGroupKeyordDomainRsp> getRecordKDRank(MRGroupKeyordDomainReq postData)
        {
            return Request<MRGroupKeyordDomainRsp>(EAction.getRecordKDRank, postData, AMToken.LogonAccessToken);
        }
    }
}

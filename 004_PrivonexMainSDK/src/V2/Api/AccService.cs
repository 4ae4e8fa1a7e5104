/*
 * Wraps the account endpoints as one method per server action: each method hands its typed payload
 * to the inherited Request with a fixed EAction and the logon access token, and returns what
 * Request returns. Setters for account details and logon credentials return a plain Result. The
 * info and token getters use the generic Request so that a typed body comes back. The class keeps
 * no state of its own, so nothing here ties one call to another.
 */
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// The controller given to the base constructor is fixed here as EController.acc; all nineteen
    /// methods below pass AMToken.LogonAccessToken and the same trailing 0 and true arguments to
    /// Request.
    /// </summary>
    public class AccService: ServiceBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public AccService()
            : base(EController.acc)
        {

        }

        #region 账号信息操作相关

        /// <summary>
        /// 设置百度账户详细信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetInfoBaidu(AccInfoBD_Full postData)
        {
            // Each setinfo method differs only in payload type and action code. Request receives
            // the two separately and nothing here checks that they agree, so a new platform method
            // must pair its model with the matching action.
            return this.Request(EAction.setinfobd, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 设置点睛账户详细信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetInfoDianjing(AccInfoDJ_Full postData)
        {
            // Same shape as the other setters: the action is fixed and no response body type is
            // requested.
            return this.Request(EAction.setinfodj, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 设置神马账户详细信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetInfoVelsalix(AccInfoSM_Full postData)
        {
            return this.Request(EAction.setinfosm, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 设置搜狗账户详细信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetInfoSogou(AccInfoSG_Full postData)
        {
            return this.Request(EAction.setinfosg, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取单个百度账户的相关信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AccInfoBD> GetInfoBaidu(GetInfoBaidu postData)
        {
            // The type argument tells Request what body to produce, so it must stay in step with
            // the action; infobd is paired with AccInfoBD here.
            return this.Request<AccInfoBD>(EAction.infobd, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取多个百度账户的相关信息
        /// 客户端自行保证查询百度账户列表大小合理：例如最多查询100，多次分批查询获取全部数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<AccInfoBD>> GetInfosBaidu(GetInfosBaidu postData)
        {
            // No batch splitting happens here, because the whole list in postData goes out in one
            // request. A caller with, say, 250 accounts should make three calls of 100, 100 and
            // 50, as the summary advises.
            return this.Request<List<AccInfoBD>>(EAction.infosbd, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取单个点睛账户的相关信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AccInfoDJ> GetInfoDianjing(GetInfoDianjing postData)
        {
            // The single-account getter is paired with the infodj action and yields an AccInfoDJ
            // body.
            return this.Request<AccInfoDJ>(EAction.infodj, postData, AMToken.LogonAccessToken, 0, true);
        }


        /// <summary>
        /// 获取多个点睛账户的相关信息
        /// 客户端自行保证查询点睛账户列表大小合理：例如最多查询100，多次分批查询获取全部数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<AccInfoDJ>> GetInfosDianjing(GetInfosDianjing postData)
        {
            // Like the other list getters, one call returns one Result, so a single status covers
            // the whole batch sent.
            return this.Request<List<AccInfoDJ>>(EAction.infosdj, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取单个神马账户的相关信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AccInfoSM> GetInfoVelsalix(GetInfoVelsalix postData)
        {
            // The single-account getter is paired with the infosm action; note the list variant
            // below uses infossm, with a doubled s.
            return this.Request<AccInfoSM>(EAction.infosm, postData, AMToken.LogonAccessToken, 0, true);
        }


        /// <summary>
        /// 获取多个神马账户的相关信息
        /// 客户端自行保证查询神马账户列表大小合理：例如最多查询100，多次分批查询获取全部数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<AccInfoSM>> GetInfosVelsalix(GetInfosVelsalix postData)
        {
            return this.Request<List<AccInfoSM>>(EAction.infossm, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取单个搜狗账户的相关信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AccInfoSG> GetInfoSogou(GetInfoSogou postData)
        {
            // The single-account getter is paired with infosg, while its list counterpart uses
            // infossg.
            return this.Request<AccInfoSG>(EAction.infosg, postData, AMToken.LogonAccessToken, 0, true);
        }


        /// <summary>
        /// 获取多个搜狗账户的相关信息
        /// 客户端自行保证查询搜狗账户列表大小合理：例如最多查询100，多次分批查询获取全部数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<AccInfoSG>> GetInfosSogou(GetInfosSogou postData)
        {
            return this.Request<List<AccInfoSG>>(EAction.infossg, postData, AMToken.LogonAccessToken, 0, true);
        }
        #endregion

        #region 账号登录相关

        /// <summary>
        /// 设置百度账户登录账号信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetLogonBaidu(BD_Logon postData)
        {
            // The logon setters mirror the info setters, with one action per platform and a plain
            // Result without a typed body.
            return this.Request(EAction.setlogonbd, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 设置搜狗账户登录账号信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetLogonSogou(SG_Logon postData)
        {
            return this.Request(EAction.setlogonsg, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 设置神马账户登录账号信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetLogonVelsalix(SM_Logon postData)
        {
            return this.Request(EAction.setlogonsm, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 设置点睛账户登录账号信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetLogonDianjing(DJ_Logon postData)
        {
            return this.Request(EAction.setlogondj, postData, AMToken.LogonAccessToken, 0, true);
        }


        /// <summary>
        /// 获取点睛账户token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AccTokenDJ> GetTokenDianjing(GetTokenDJ postData)
        {
            // The returned AccTokenDJ goes straight back to the caller; this class does not keep
            // it.
            return this.Request<AccTokenDJ>(EAction.tokendj, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取神马账户token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AccTokenSM> GetTokenVelsalix(GetTokenSM postData)
        {
            return this.Request<AccTokenSM>(EAction.tokensm, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取神马账户token (代理)
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AccTokenSM> GetTokenVelsalixAgent(GetTokenSMA postData)
        {
            // This sends to EAction.tokensm, the same action and result type as GetTokenVelsalix.
            // Only the payload type GetTokenSMA differs, so whatever marks the agent case must
            // travel inside postData.
            return this.Request<AccTokenSM>(EAction.tokensm, postData, AMToken.LogonAccessToken, 0, true);
        }

        #endregion
    }
}

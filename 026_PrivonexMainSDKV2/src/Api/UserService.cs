/*
 * Wraps the user-related server endpoints: each method posts its argument to a fixed "User/..."
 * path through the inherited Request helper and returns the server's Result. Calls for
 * registration, logon, SMS, mobile or email lookup, password reset by mobile and Trial send
 * AMToken.AccessToken, while the rest send AMToken.LogonAccessToken. Logon and LogonGuest write
 * the returned token into ApiConfig.AToken on success, and Exit clears it on success. That token
 * is the only shared state this class writes. A few methods reshape data on the client: they pair
 * the IQeadd and UeadAPI platforms when deleting or listing accounts and warning rules, and they
 * group hourly report rows before upload.
 */
using Jw.Common;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Search;
using Privonex.MainSDK.V2.MyModels.User;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 用户
    /// </summary>
    public partial class UserService : ServiceBase
    {
        /// <summary>
        /// 手机号查询
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result IsMobile(IsMobile postData)
        {
            // The non-generic Request overload returns a plain Result, so callers get only status
            // and head and no typed body.
            return Request("User/IsMobile", postData, AMToken.AccessToken);
        }
        /// <summary>
        /// 邮箱查询
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result IsEmail(IsEmail postData)
        {
            return Request("User/IsEmail", postData, AMToken.AccessToken);
        }
        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResSendSms> SendSms(SendSms postData)
        {
            // The endpoint is "User/SendMsg", not "User/SendSms", so a search by method name won't
            // find the server route.
            return Request<ResSendSms>("User/SendMsg", postData, AMToken.AccessToken);
        }
        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result Register(Register postData)
        {
            return Request("User/Register", postData, AMToken.AccessToken);
        }
        /// <summary>
        /// 游客注册
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResRegisterGuest> RegisterGuest(RegisterGuest postData)
        {
            return Request<ResRegisterGuest>("User/RegisterGuest", postData, AMToken.AccessToken);
        }
        
    
        /// <summary>
        /// 用户添加子账号
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result UserAddChild(UserAddChild postData)
        {
            // Adding a child account sends the logon token, unlike the registration calls above,
            // which send the plain access token.
            return Request("User/AddChild", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 用户登录获取信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<MUserCache> Logon(Logon postData)
        {
            // Sent with the pre-logon AccessToken, since no logon token exists yet at this point.
            var result = Request<MUserCache>("User/Logon", postData, AMToken.AccessToken);
            // On success result.body is read with no null check, so this relies on every
            // successful logon carrying a body.
            if (result.status == ResutStatus.Success)
            {
                ApiConfig.AToken = result.body.AToken;
            }

            // The whole result is returned either way; on failure ApiConfig.AToken keeps its
            // previous value.
            return result;
        }
        /// <summary>
        /// Guest counterpart of Logon: it uses the same success check and stores the same AToken in
        /// ApiConfig, only against the "User/LogonGuest" endpoint.
        /// </summary>
        public Result<MUserCache> LogonGuest(LogonGuest postData)
        {
            var result = Request<MUserCache>("User/LogonGuest", postData, AMToken.AccessToken);
            if (result.status == ResutStatus.Success)
            {
                ApiConfig.AToken = result.body.AToken;
            }
            return result;
        }
        /// <summary>
        /// 修改密码（手机验证）
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result EditPwdByMobile(EditPwdByMobile postData)
        {
            // Uses the plain AccessToken like the registration calls, whereas EditPwdByOld and
            // EditPwd below send LogonAccessToken.
            return Request("User/EditPwdByMobile", postData, AMToken.AccessToken);
        }

        public Result BindMobile(BindMobile postData)
        {
            return Request("User/BindMobile", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <returns></returns>
        public Result<MUserCache> GetUser()
        {
            // Passes null as post data because the endpoint takes no parameters; the user is
            // identified by the logon token alone.
            return Request<MUserCache>("User/Get", null, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 修改用户信息：DingEmail,IsEmailsNotice,IsWechatNotice,IsTopMost,CmpName,Tel,IsRecordWithOrder
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result SetUser(SetUser postData)
        {
            return Request("User/Set", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <returns></returns>
        public Result Exit()
        {
            // The server sign-out runs first, and the local token is cleared only after it
            // succeeds.
            var result = Request("User/SignOut", null, AMToken.LogonAccessToken);
            if (result.status == ResutStatus.Success)
            {
                // If sign-out fails, the stored token stays in place, so later calls still send
                // it.
                ApiConfig.ClearToken();
            }
            return result;
        }

        /// <summary>
        /// 用户信息
        /// </summary>
        /// <returns></returns>
        public Result<Info> Info()
        {
            return Request<Info>("User/Info", null, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 修改用户信息：UName,LPwd
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result Edit(Edit postData)
        {
            return Request("User/Edit", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 修改用户昵称
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result EditUName(EditUName postData)
        {
            return Request("User/EditUName", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 修改密码（老密码验证）
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result EditPwdByOld(EditPwdByOld postData)
        {
            return Request("User/EditPwdByOld", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result EditPwd(EditPwd postData)
        {
            return Request("User/EditPwd", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 添加账号
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccAdd(AccAdd postData)
        {
            return Request("User/AccAdd", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 账号激活
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result ActiveBidAcc(AccAdd postData)
        {
            // Activation reuses the AccAdd request model rather than a model of its own.
            return Request("User/ActiveBidAcc", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 批量添加账号
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResAccAdds> AccAdds(AccAdds postData)
        {
            return Request<ResAccAdds>("User/AccAdds", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 账号编辑
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccEdit(AccAdd postData)
        {
            // Editing also posts an AccAdd model, so the same fields serve for add, activate and
            // edit.
            return Request("User/AccEdit", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 账号删除
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccDelete(AccDelete postData)
        {
            // The first delete call is for the platform the caller asked for; its result decides
            // whether the paired-platform delete runs at all.
            var res1 = Request("User/AccDel", postData, AMToken.LogonAccessToken);
            // A WebFailure here returns at once with a fixed description in a new head, replacing
            // whatever head the server sent, and no paired delete is attempted.
            if (res1.status == ResutStatus.WebFailure)
            {
                Logging.AppLog.Logger.Error("delaccresult:" + MyJson.SerializeObject(res1));
                return new Result
                {
                    status = ResutStatus.WebFailure,
                    head=new ResultHeader
                    {
                        des="用户相关服务端故障"
                    },
                };
            }
            //eadd平台补偿
            if (postData.Plat == EPlatform.IQeadd)
            {
                // IQeadd and UeadAPI are handled as one pair: after deleting on one, the same
                // Accids and Proid are deleted again on the other.
                var req = new AccDelete
                {
                    Accids = postData.Accids,
                    Plat = EPlatform.UeadAPI,
                };

                // Proid is copied after the initializer. This has the same effect as setting it
                // inside the initializer.
                req.Proid = postData.Proid;
                // The paired delete uses the same endpoint and logon token as the first call.
                var resread = Request("User/AccDel", req, AMToken.LogonAccessToken);
                // The paired result replaces the first only when it succeeds. For example, if the
                // first call fails with a server message and the paired call succeeds, the method
                // reports success.
                if (resread.status == ResutStatus.Success)
                {
                    res1 = resread;
                }
            }
            else if (postData.Plat == EPlatform.UeadAPI)
            {
                var req = new AccDelete
                {
                    Accids = postData.Accids,
                    Plat = EPlatform.IQeadd,
                };

                req.Proid = postData.Proid;
                // Mirror of the IQeadd branch: a UeadAPI delete is repeated on IQeadd.
                var resread = Request("User/AccDel", req, AMToken.LogonAccessToken);
                if (resread.status == ResutStatus.Success)
                {
                    // As above, a failed paired delete leaves the first call's result as the one
                    // returned.
                    res1 = resread;
                }
            }

            if (res1.status == ResutStatus.WebFailure)
            {
                Logging.AppLog.Logger.Error("delaccresult:" + MyJson.SerializeObject(res1));
                return new Result
                {
                    status = ResutStatus.WebFailure,
                    head = new ResultHeader
                    {
                        des = "用户相关服务端故障"
                    },
                };
            }
            Logging.AppLog.Logger.Error("未知错误：delaccresult:" + res1.head.des);
            // Returns either the first response or the successful paired response.
            return res1;
        }

        /// <summary>
        /// 账号备注编辑
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccNote(AccNote postData)
        {
            return Request("User/AccNote", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 账号备注批量编辑
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccNotes(AccNotesEditor postData)
        {
            return Request("User/AccNotes", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 账号公司编辑
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccCmp(AccCompany postData)
        {
            return Request("User/AccCmp", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 账号公司编辑
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AccCmps(AccCompanysEditor postData)
        {
            return Request("User/AccCmps", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 条件显示账号列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<ResAccList>> AccList(AccList postData)
        {
            // Only successful, non-null bodies are rewritten; any other result is returned exactly
            // as the server sent it.
            var res = Request<List<ResAccList>>("User/AccList", postData, AMToken.LogonAccessToken);
            if (res.status == ResutStatus.Success && res.body != null)
            {
                // Tracks the Aid values already taken from the IQeadd/UeadAPI pair. Rows from
                // other platforms are never checked against this set.
                var dat = new HashSet<long>();
                var newlst = new List<ResAccList>();
                foreach (var item in res.body)
                {
                    // A pair row whose Aid has been seen is dropped, so each Aid appears once
                    // across both platforms and the first occurrence wins.
                    if (item.Plat == EPlatform.IQeadd || item.Plat == EPlatform.UeadAPI)
                    {
                        if (dat.Contains(item.Aid))
                        {
                            continue;
                        }
                        dat.Add(item.Aid);
                        // Kept pair rows are changed in place: their platform becomes UeadAPI and
                        // LPwd is cleared. For example, rows (Aid 5, IQeadd), (Aid 5, UeadAPI) and
                        // (Aid 7, other) become (Aid 5, UeadAPI, no LPwd) and (Aid 7, other).
                        item.Plat = EPlatform.UeadAPI;
                        item.LPwd = null;
                    }
                    newlst.Add(item);
                }
                // Replaces the body with the filtered list; the order of the kept rows is the
                // server's order.
                res.body = newlst;
            }
            return res;
        }

        public Result<Dictionary<EPlatform, int>> AccPlatNum(AccPlatNumReq postData)
        {
            // Returns the server's platform-to-number map as is, with no merging of the
            // IQeadd/UeadAPI pair, unlike AccList.
            return Request<Dictionary<EPlatform, int>>("User/AccPlatNum", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 条件显示账号精简模式列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<ResAccSimpleList>> AccSimpleList(AccSimpleList postData)
        {
            // Same de-duplication as AccList: pair rows are collapsed by Aid and relabelled
            // UeadAPI, but no password field is cleared here.
            var res = Request<List<ResAccSimpleList>>("User/AccSimpleList", postData, AMToken.LogonAccessToken);
            if (res.status == ResutStatus.Success && res.body != null) 
            {
                var dat = new HashSet<long>();
                var newlst = new List<ResAccSimpleList>();
                foreach (var item in res.body)
                {
                    if (item.Plat == EPlatform.IQeadd || item.Plat == EPlatform.UeadAPI)
                    {
                        // The first pair row for each Aid is kept; later rows with that Aid on
                        // either pair platform are skipped.
                        if (dat.Contains(item.Aid))
                        {
                            continue;
                        }
                        dat.Add(item.Aid);
                        item.Plat = EPlatform.UeadAPI;
                    }
                    newlst.Add(item);
                }
                // Rows from other platforms pass through untouched and keep their original order.
                res.body = newlst;
            }
            return res;
        }

        /// <summary>
        /// 平台接入商账号信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResPlatAgentInfo> PlatAgentInfo(PlatAgentInfo postData)
        {
            return Request<ResPlatAgentInfo>("User/PlatAgentInfo", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 平台接入商账号修改密码
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result PlatAgentEditPwd(PlatAgentEditPwd postData)
        {
            return Request("User/PlatAgentEditPwd", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账号功能权限（到期时间、可用次数）
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<ResPers>> GetPermissions(GetPers postData)
        {
            return Request<List<ResPers>>("User/GetPers", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取小微专享VIP权限
        /// </summary>
        /// <returns></returns>
        public Result<ResPers> GetVipPer()
        {
            // Asks GetPers for the single product EProduct.XiaolV2 and turns the list reply into
            // one item.
            var req = new GetPers
            {
                Proids = new EProduct[] { EProduct.XiaolV2 }
            };
            var res= Request<List<ResPers>>("User/GetPers", req, AMToken.LogonAccessToken);
            ResPers resbd = null;
            // Takes the first list element when there is one. A null or empty body gives a null
            // body in the result.
            if (res.body != null && res.body.Count > 0)
            {
                resbd = res.body[0];
            }
            // head and status come from the list call unchanged, so a failed call still reports
            // its own status here.
            return new Result<ResPers>
            {
                head = res.head,
                status = res.status,
                body = resbd,
            };
        }

        /// <summary>
        /// 获取价格方案
        /// </summary>
        /// <returns></returns>
        public Result<List<PerItem>> PerList()
        {
            return Request<List<PerItem>>("User/PerList", null, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 支付
        /// </summary>
        /// <param name="postData"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public Result<ResPayment> Payment(Payment postData, int timeout = 2000)
        {
            // Payment is the only call in this class that passes a timeout to Request; it defaults
            // to 2000 when the caller gives none.
            return Request<ResPayment>("User/Payment", postData, AMToken.LogonAccessToken, timeout);
        }

        /// <summary>
        /// 发送微信提醒
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SendNotice(Weixin_WarnNotice postData)
        {
            // Each SendNotice overload serialises its payload to JSON in ct and tags it with a
            // message type in mtp. The compile-time type of the argument decides which type is
            // sent.
            var req = new SendNoticeReq
            {
                mtp = EMsgType.Weixin_Ellanix_SoftWarn,
                ct = MyJson.SerializeObject(postData)
            };
            return Request<object>("User/SendNotice", req, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 发送微信提醒
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SendNotice(Weixin_ReportNotice postData)
        {
            // Same envelope as the other overloads, tagged as a report notice.
            var req = new SendNoticeReq
            {
                mtp = EMsgType.Weixin_Ellanix_Report,
                ct = MyJson.SerializeObject(postData)
            };
            return Request<object>("User/SendNotice", req, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 发送微信提醒
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SendNotice(Weixin_PrizeNotice postData)
        {
            // Same envelope, tagged as a prize notice.
            var req = new SendNoticeReq
            {
                mtp = EMsgType.Weixin_Ellanix_Prize,
                ct = MyJson.SerializeObject(postData)
            };
            return Request<object>("User/SendNotice", req, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 发送手机短信
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SendNotice(MobileMsgReq postData)
        {
            // Same endpoint, but the message type selects a mobile text message rather than a
            // WeChat notice.
            var req = new SendNoticeReq
            {
                mtp = EMsgType.MoblieMsg_Aliyun_SoftWarn,
                ct = MyJson.SerializeObject(postData)
            };
            return Request<object>("User/SendNotice", req, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 用量，盈利，自动提醒
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SetWarnRule(WarnAlertItemRsp postData)
        {
            // Sets one rule; SetWarnRules below posts a whole list in one call.
            return Request<object>("User/SetWarnRule", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 用量，盈利，自动提醒 批量设置
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SetWarnRules(List<WarnAlertItemRsp> postData)
        {
            return Request<object>("User/SetWarnRules", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 用量，盈利，自动提醒
        /// </summary>
        /// <returns></returns>
        public Result<WarnAlertRuleRsp> GetWarnRule()
        {
            // Rules are merged only when the call succeeded and both body and body.ws are present.
            var result= Request<WarnAlertRuleRsp>("User/GetWarnRule", null, AMToken.LogonAccessToken);
            if (result.status == ResutStatus.Success && result.body != null && result.body.ws != null) 
            {
                // Collects rules of the IQeadd/UeadAPI pair by aid. Plain assignment means a later
                // rule with the same aid overwrites an earlier one.
                Dictionary<long, WarnAlertItemRsp> guList = new Dictionary<long, WarnAlertItemRsp>();
                List<WarnAlertItemRsp> list = new List<WarnAlertItemRsp>();
                foreach (var item in result.body.ws) 
                {
                    if (item.plat == EPlatform.IQeadd || item.plat == EPlatform.UeadAPI)
                    {
                        guList[item.aid] = item;
                        // Merged rules are labelled IQeadd, the opposite of the UeadAPI label that
                        // AccList and AccSimpleList apply.
                        item.plat = EPlatform.IQeadd;
                    }
                    else
                    {
                        // Rules for all other platforms keep their order and are not
                        // de-duplicated.
                        list.Add(item);
                    }
                }
                // The merged pair rules go after all other rules. For example, [(aid 3, UeadAPI),
                // (aid 9, other), (aid 3, IQeadd)] becomes [(aid 9, other), (aid 3, IQeadd)].
                list.AddRange(guList.Values);
                result.body.ws= list;
            }
            return result;
        }
        /// <summary>
        /// 用量，盈利，自动提醒
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> DelWarnRule(WarnAlertDelReq postData)
        {
            return Request<object>("User/DelWarnRule", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 获取提醒记录
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<iSearchData<MUserWarn_RecordRsp>> getWarnRecord(WarnAlertRecordReq postData)
        {
            // Returns a search-result wrapper of warning records built from the query in postData.
            return Request<iSearchData<MUserWarn_RecordRsp>>("User/GetWarnRecord", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 检测是否已绑定微信
        /// </summary>
        /// <returns></returns>
        public Result<object> IsBindWeixin ()
        {
            return Request<object>("User/IsBindWeixin", AMToken.LogonAccessToken, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置账户提醒信息：uname phone email
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SetWarnInfo(List<WarnAlertInfo> postData)
        {
            // Posts the list of contact entries unchanged in a single call.
            return Request<object>("User/SetWarnInfo", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置账户提醒小时数据信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> SetWarnRptHour(List<WarnAlertAccHourRptReq> postData)
        {
            // Groups the input rows by account and platform into one upload entry each; postData
            // must not be null, or the loop throws.
            Dictionary<string, WarnAlertAccHourRpt> dicr = new Dictionary<string, WarnAlertAccHourRpt>();
            foreach (var item in postData) 
            {
                // The key joins aid with the platform's integer value. For example, aid 12 on a
                // platform whose value is 3 gives "12_3".
                string key = item.aid + "_" + ((int)item.plat);
                if (!dicr.ContainsKey(key)) 
                {
                    // Only the first row for a key supplies valid, rptcd, rpted, rptsd and bg;
                    // later rows with that key add hours only.
                    dicr[key] = new WarnAlertAccHourRpt 
                    {
                        valid = item.valid,
                        aid = item.aid,
                        plat = item.plat,
                        rptcd = item.rptcd,
                        rpted = item.rpted,
                        rptsd = item.rptsd,
                        bg = item.bg,
                        rh = new Dictionary<string, Dictionary<int, string>>()
                    };
                }
                // Rows without hourly data still create their entry, but with an empty rh map.
                if (item.rptHours != null) 
                {
                    foreach (var t in item.rptHours)
                    {
                        string day = t.rptdate.ToString("yyyy-MM-dd");
                        // Each hour is packed as "display,click,cost" with cost rounded to two
                        // decimals. For example, 120 shows, 4 clicks and cost 3.456 give
                        // "120,4,3.46".
                        string consume = t.display + "," + t.click + "," + t.cost.ToString("0.00");
                        if (!dicr[key].rh.ContainsKey(day))
                        {
                            dicr[key].rh[day] = new Dictionary<int, string>();
                        }
                        // rh maps a yyyy-MM-dd day to hour-of-day values; a repeated day and hour
                        // overwrites the earlier value.
                        dicr[key].rh[day][t.hour] = consume;
                    }
                }
            }
            // Flattens the grouped entries into the list that is sent in one request.
            List<WarnAlertAccHourRpt> ds = new List<WarnAlertAccHourRpt>();
            foreach (var kv in dicr) 
            {
                ds.Add(kv.Value);
            }
            return Request<object>("User/SetWarnRptHour", ds, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 批量划转
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result Transfer(Transfer postData)
        {
            return Request("User/Transfer", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 账号使用状态检测
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result Trial(MUserTrialReq postData)
        {
            // Usage-status checks send the plain AccessToken, so they don't need the logon token.
            return Request("User/Trial", postData, AMToken.AccessToken);
        }

        /// <summary>
        /// 小微使用统计开关
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result RecordUsing(RecordUsing postData)
        {
            // Switches usage recording on or off; this and the three calls below post their models
            // unchanged.
            return Request("User/RecordUsing", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 小微使用统计产品
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result RecordUsingTop(RecordUsingTop postData)
        {
            return Request("User/RecordUsingTop", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 小微使用统计账号
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result RecordUsingTopAcc(RecordUsingTopAcc postData)
        {
            return Request("User/RecordUsingTopAcc", postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 小微使用统计删除
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result RecordUsingDel(RecordUsingDel postData)
        {
            return Request("User/RecordUsingDel", postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 小微开启统计的产品列表
        /// </summary>
        /// <returns></returns>
        public Result<List<ResRecordGoods>> RecordGetGoods()
        {
            // Takes no parameters; the logon token identifies whose recorded products come back.
            return Request<List<ResRecordGoods>>("User/RecordGetGoods", null, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 小微开启统计的账号列表
        /// </summary>
        /// <returns></returns>
        public Result<List<ResRecordAccount>> RecordGetAccount()
        {
            return Request<List<ResRecordAccount>>("User/RecordGetAccount", null, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 账户当日统计 （账户+产品）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Result<List<AccTodayReportItem>> AccountTodayReport(AccTodayReport data)
        {
            // Today's figures per account and product are returned as a list.
            return Request<List<AccTodayReportItem>>("User/AccTodayReport", data, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 历史统计 
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Result<ResHistoryReport> HistoryReport(HistoryReport data)
        {
            // Both request and reply use dedicated history models and are passed through without
            // changes.
            return Request<ResHistoryReport>("User/HistoryReport", data, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 站势检测
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Result<ResSiteCheck> SiteCheck(SiteCheck data)
        {
            return Request<ResSiteCheck>("User/SiteCheck", data, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 常用网站收藏
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Result FavoriteAdd(FavoriteAdd data)
        {
            // The favorite-site calls below all post their model unchanged with the logon token.
            return Request("User/FavoriteAdd", data, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 常用网站删除
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Result FavoriteDel(FavoriteDel data)
        {
            return Request("User/FavoriteDel", data, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 常用网站排序
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Result FavoriteSort(FavoriteSort data)
        {
            return Request("User/FavoriteSort", data, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 常用网站列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Result<List<FavoriteItem>> FavoriteList(FavoriteList data)
        {
            return Request<List<FavoriteItem>>("User/FavoriteList", data, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 专用公司列表
        /// </summary>
        /// <returns></returns>
        public Result<List<UserCompanyItem>> CompanyList()
        {
            // Takes no parameters and returns the full list of companies for the user the logon
            // token identifies.
            return Request<List<UserCompanyItem>>("User/CompanyList", null, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 批量添加专用公司
        /// </summary>
        /// <param name="companyItems"></param>
        /// <returns></returns>
        public Result CompanyAdds(List<UserCompanyAddItemReq> companyItems)
        {
            // The batch add returns only a plain Result, whereas the single CompanyAdd below
            // returns a typed reply for the created item.
            return Request("User/CompanyAdds", companyItems, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 添加专用公司
        /// </summary>
        /// <param name="companyItem"></param>
        /// <returns></returns>
        public Result<UserCompanyAddItemRsp> CompanyAdd(UserCompanyAddItemReq companyItem)
        {
            return Request<UserCompanyAddItemRsp>("User/CompanyAdd", companyItem, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 修改专用公司
        /// </summary>
        /// <param name="companyItem"></param>
        /// <returns></returns>
        public Result CompanyEdit(UserCompanyItem companyItem)
        {
            // Editing posts the full UserCompanyItem, the same type that CompanyList returns.
            return Request("User/CompanyEdit", companyItem, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 删除专用公司
        /// </summary>
        /// <param name="cmpids"></param>
        /// <returns></returns>
        public Result CompanyDel(List<long> cmpids)
        {
            // The post body is the bare list of company ids, with no wrapper object.
            return Request("User/CompanyDel", cmpids, AMToken.LogonAccessToken);
        }

    }
}

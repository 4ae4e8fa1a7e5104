/*
 * Wraps calls to the platform SDK's AccService and UserService as static methods. Each method
 * builds one request, makes one call and returns the result in a form callers can act on. Most
 * wrappers share one pattern: a Success result is returned untouched, and a Failure result is
 * logged in full and replaced by a new failure with a fixed description. Any other status is
 * logged by its header text and passed on, and an exception is logged and turned into a Failure
 * whose header carries s = 3. Some helpers instead change the caller's objects, filling an account
 * token in place or rewriting platform and token fields in a returned list. Incoming MQ task
 * messages go to per-type background queues kept in one static dictionary, each created on the
 * first message of its type.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2;
using Privonex.MQSDK.Model.Response;
using Privonex.MQSDK.MyEnum;
using Privonex.AccountWarning.Client.Manager;
using System.Runtime.CompilerServices;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Jw.Common;
using Privonex.MainSDK.V2.MyModels.Search;
using TaskCallback;
using static AppLogging.AppLog;

namespace Privonex.AccountWarning.Client.Manager
{
    /// <summary>
    /// Holds no instance state, since every method is static; the only shared state is the queue
    /// dictionary used by MQReceivedCallback.
    /// </summary>
    public class ServiceManager
    {
        #region 获取头条对标告警Token
        /// <summary>
        /// 获取头条对标告警Token
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result<TouTiaoTokenRsp> GetTtToken(long accId)
        {
            // An exception from building the request or from the service call ends in the catch
            // below, so callers get a Result object instead of an exception.
            try
            {
                // A new AccService is created on each call; nothing is kept between calls.
                AccService accService = new AccService();
                TouTiaoTokenReq touTiaoTokenReq = new TouTiaoTokenReq();
                touTiaoTokenReq.accid = accId;
                var requestResult = accService.GetTokenTouTiao(touTiaoTokenReq);
                // The branches split on status into Success, Failure, and any other value, and
                // each branch shapes the returned result differently.
                if (requestResult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return requestResult;
                }
                else if (requestResult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure)
                {
                    // The whole Failure result is serialized into the log, but the returned result
                    // drops the service's header and carries only a fixed description.
                    Log.Print.Error("请求获取头条对标告警Token失败：" + Jw.Common.MyJson.SerializeObject(requestResult, ""));
                    return new Result<TouTiaoTokenRsp>
                    {
                        status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                        head = new ResultHeader() { des = "没有找到对应账户" }
                    };
                }
                else
                {
                    // For a status that is neither Success nor Failure, only the header text is
                    // logged; a null head here would throw and be turned into the generic failure
                    // by the catch.
                    Log.Print.Error("请求获取头条对标告警Token失败：" + requestResult.head.des);
                    // Keeps the service's header and status but clears the body, so callers cannot
                    // read partial data from this path.
                    return new Result<TouTiaoTokenRsp>
                    {
                        body = null,
                        head = requestResult.head,
                        status = requestResult.status
                    };
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("请求获取头条对标告警Token失败：", ex);
                // The s = 3 in the header sets this exception path apart from the other failure
                // results built in this class, which leave s unset.
                return new Result<MainSDK.V2.MyModels.Acc.TouTiaoTokenRsp>()
                {
                    status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                    head = new ResultHeader() { des = "处理异常", s = 3 },
                };
            }
        }
        #endregion

        #region 校验点金Token

        /// <summary>
        /// 校验点金Token
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckDjToken(ResAccList aAccount)
        {
            try
            {
                // An account that already has a token is left as it is, so repeated calls make no
                // further service request.
                if (!string.IsNullOrEmpty(aAccount.AToken))
                {
                    return;
                }

                AccService accService = new AccService();
                // Both branches below replace this Failure placeholder with the service's own
                // result.
                var requestResult = new Result<AccTokenDJ>
                {
                    status = MainSDK.V2.MyEnums.ResutStatus.Failure
                };

                // An AgentId of zero or less means a direct account, and the token is requested by
                // Aid. A positive AgentId goes through the agent call with that id instead. For
                // example, Aid 1001 with AgentId 0 sends accid 1001 to GetTokenDianjing, while
                // AgentId 55 sends accid 55 to GetTokenDianjingAgent.
                if (aAccount.AgentId <= 0)
                {
                    requestResult = accService.GetTokenDianjing(new GetTokenDJ
                    {
                        accid = aAccount.Aid
                    });
                }
                else
                {
                    requestResult = accService.GetTokenDianjingAgent(new GetTokenDJ
                    {
                        accid = aAccount.AgentId
                    });
                }

                if (requestResult.status == MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    // A Success with no body leaves AToken empty, so the next call will request a
                    // token again.
                    if (requestResult.body != null)
                    {
                        aAccount.AToken = requestResult.body.at;
                    }
                    return;
                }
                else if (requestResult.status == MainSDK.V2.MyEnums.ResutStatus.Failure)
                {
                    // Failures are only logged; the caller's only sign of them is that AToken is
                    // still empty.
                    Log.Print.Error("请求校验点金Token失败：" + Jw.Common.MyJson.SerializeObject(requestResult, ""));
                    return;
                }
                else
                {
                    Log.Print.Error("请求校验点金Token失败：" + requestResult.head.des);

                    return;
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("校验点金Token失败：", ex);
                return;
            }
        }
        #endregion
        #region 获取当前账户是否有权限

        /// <summary>
        /// 获取当前账户是否有权限
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result<List<ResPers>> GetPermissions(params EProduct[] aProductList)
        {
            try
            {
                // The product list is passed on unchanged as Proids; calling with no arguments
                // sends an empty array.
                var Result = new UserService().GetPermissions(new GetPers { Proids = aProductList });
                //成功的返回
                if (Result.status == MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return Result;
                }
                //处理失败的返回
                else if (Result.status == MainSDK.V2.MyEnums.ResutStatus.Failure)
                {
                    Log.Print.Error("请求获取当前产品权限失败：" + Jw.Common.MyJson.SerializeObject(Result, ""));
                    // A Failure is replaced by a fresh result with a fixed description, and the
                    // service's header is not passed on.
                    return new Result<List<ResPers>>
                    {
                        status = MainSDK.V2.MyEnums.ResutStatus.Failure,
                        head = new ResultHeader() { des = "没有找到对应数据" }
                    };
                }
                else
                {
                    Log.Print.Error("请求获取当前产品权限失败：" + Result.head.des);
                    return new Result<List<ResPers>>
                    {
                        body = null,
                        head = Result.head,
                        status = Result.status
                    };
                }

            }
            catch (Exception ex)
            {
                Log.Print.Error("请求获取当前产品权限失败：", ex);
                return new Result<List<ResPers>>()
                {
                    status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                    head = new ResultHeader() { des = "处理异常", s = 3 },
                };
            }
        }

        /// <summary>
        /// 获取当前账户是否有权限
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result<ResPers> GetPermissions(EProduct aProduct)
        {
            try
            {
                // Status and header are copied from the service result first, so the success path
                // returns them along with at most one entry.
                var Result = new Result<ResPers>();
                var result = new UserService().GetPermissions(new GetPers { Proids = new EProduct[] { aProduct } });
                Result.status = result.status;
                Result.head = result.head;
                Result.body = null;
                //成功的返回
                if (result.status == MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    // Only the first permission entry is kept. A list of three entries yields
                    // entry 0, while an empty or null list yields Success with a null body, so
                    // callers must check the body as well as the status.
                    if (result.body != null && result.body.Count > 0)
                    {
                        Result.body = result.body[0];
                    }
                    return Result;
                }
                //处理失败的返回
                else if (result.status == MainSDK.V2.MyEnums.ResutStatus.Failure)
                {
                    Log.Print.Error("请求获取当前产品权限失败：" + Jw.Common.MyJson.SerializeObject(result, ""));
                    // This Failure path discards the header copied above and returns a new one
                    // with a fixed description.
                    return new Result<ResPers>
                    {
                        status = MainSDK.V2.MyEnums.ResutStatus.Failure,
                        head = new ResultHeader() { des = "没有找到对应数据" }
                    };
                }
                else
                {
                    Log.Print.Error("请求获取当前产品权限失败：" + result.head.des);
                    return new Result<ResPers>
                    {
                        body = null,
                        head = result.head,
                        status = result.status
                    };
                }

            }
            catch (Exception ex)
            {
                Log.Print.Error("请求获取当前产品权限失败：", ex);
                return new Result<ResPers>()
                {
                    status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                    head = new ResultHeader() { des = "处理异常", s = 3 },
                };
            }
        }
        #endregion

        #region 获取账户列表

        /// <summary>
        /// 获取账户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ResAccList> GetAccListInfo()
        {
            try
            {
                var userService = new UserService();
                var rs = new Result<List<ResAccList>>();
                // Asks for AccountWarning accounts on five platforms; the empty Result created
                // above is replaced by the service's answer.
                rs = userService.AccList(new AccList
                {
                    Plats = new List<EPlatform> { EPlatform.TT, EPlatform.IISTT, EPlatform.KS, EPlatform.CSJ, EPlatform.TTWorld },
                    Proid = EProduct.AccountWarning
                });
                // A Success with a null body and any non-Success status both produce an empty
                // list, so callers cannot tell a failed request from having no accounts.
                if (rs.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success && rs.body != null)
                {
                    // The loop edits the accounts in the returned list in place before handing the
                    // list back.
                    foreach (var acc in rs.body)
                    {
                        // For KS and TTWorld accounts the token field is cleared, so any token the
                        // service returned for those platforms is not passed on.
                        if (acc.Plat == EPlatform.KS || acc.Plat == EPlatform.TTWorld)
                        {
                            //如果是快手或者海外版干掉点金授权
                            acc.AToken = null;
                        }
                        // An account arriving with Plat IISTT leaves with Plat TT, so callers see
                        // at most four platform values: TT, KS, CSJ and TTWorld.
                        if (acc.Plat == EPlatform.IISTT)
                        {
                            //如果是IISTT按照TT处理
                            acc.Plat = EPlatform.TT;
                        }
                    }
                    return rs.body;
                }
                else
                {
                    return new List<ResAccList>();
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("请求获取账户列表失败：", ex);
                return new List<ResAccList>();
            }
        }

        /// <summary>
        /// 获取账户数量
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAccListCount()
        {
            try
            {
                var userService = new UserService();
                // The count comes from the warn-rule list, not the account list above. Four rules
                // in ws give 4, and a missing body or list gives 0. Status is not checked; only
                // whether the list is present.
                var rs = userService.GetWarnRule();
                if (rs.body != null && rs.body.ws != null)
                {
                    return rs.body.ws.Count;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("请求获取账户数量失败：", ex);
                return 0;
            }
        }

        /// <summary>
        /// 删除账户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DelAccAlert(WarnAlertDelReq warnAlertDelReq)
        {
            try
            {
                var userService = new UserService();
                // The service result is not inspected; callers get no outcome, and only an
                // exception is logged.
                var rs = userService.DelWarnRule(warnAlertDelReq);
            }
            catch (Exception ex)
            {
                Log.Print.Error("删除账户列表失败：", ex);
            }
        }


        /// <summary>
        /// 保存账户信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAccData(WarnAlertItemRsp warnAlert)
        {
            try
            {
                var userService = new UserService();
                // Only aid, ais, an, uid and plat are copied into a fresh object, so any other
                // fields set on the argument are not sent.
                WarnAlertItemRsp warnAlertRes = new WarnAlertItemRsp();

                warnAlertRes.aid = warnAlert.aid;
                warnAlertRes.ais = warnAlert.ais;
                warnAlertRes.an = warnAlert.an;
                warnAlertRes.uid = warnAlert.uid;
                warnAlertRes.plat = warnAlert.plat;
                var rs = userService.SetWarnRule(warnAlertRes);
            }
            catch (Exception ex)
            {
                Log.Print.Error("保存账户信息失败：", ex);
            }
        }

        /// <summary>
        /// 批量保存账户信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAccData(List<WarnAlertItemRsp> warnAlert)
        {
            try
            {
                var userService = new UserService();
                // The list is passed on as given; as in the single-item version, the service
                // result is not returned to the caller.
                var rs = userService.SetWarnRules(warnAlert);
            }
            catch (Exception ex)
            {
                Log.Print.Error("保存账户信息失败：", ex);
            }
        }


        #endregion

        #region 微信绑定
        /// <summary>
        /// 是否已绑定微信
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsBindWeiXin()
        {
            try
            {
                var userService = new UserService();
                var rs = userService.IsBindWeixin();
                // Only Success counts as bound; Failure and any other status return false.
                if (rs.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    //成功的返回
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Log.Print.Error("账户添加失败：", ex);
                // An exception returns true, so a call that throws is reported the same way as a
                // bound account.
                return true;
            }
        }
        #endregion


        #region 账户添加
        /// <summary>
        /// 账户添加
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result AddAccount(AccAdd aAccount)
        {
            try
            {
                // Follows the shared pattern, except that non-Success, non-Failure results are
                // returned as they are.
                var result = new UserService().AccAdd(aAccount);
                //成功的返回
                if (result.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return result;
                }
                //处理失败的返回
                else if (result.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure)
                {
                    Log.Print.Error("请求账户添加失败：" + Jw.Common.MyJson.SerializeObject(result, ""));
                    // A Failure from the add call is replaced by a fixed description, and the
                    // service's header is dropped.
                    return new Result
                    {
                        status = MainSDK.V2.MyEnums.ResutStatus.Failure,
                        head = new ResultHeader() { des = "没有找到对应账户" }
                    };
                }
                else
                {
                    Log.Print.Error("请求账户添加失败：" + result.head.des);
                    // Other statuses return the service result itself, unlike the token and
                    // permission wrappers, which rebuild it without a body.
                    return result;
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("请求账户添加失败：", ex);
                return new Result()
                {
                    status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                    head = new ResultHeader() { des = "处理异常", s = 3 },
                };
            }
        }

        /// <summary>
        /// 账户删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result DelAccount(AccDelete aAccount)
        {
            try
            {
                // Same handling as AddAccount, applied to the delete call.
                var result = new UserService().AccDelete(aAccount);
                //成功的返回
                if (result.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return result;
                }
                //处理失败的返回
                else if (result.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure)
                {
                    Log.Print.Error("请求账户删除失败：" + Jw.Common.MyJson.SerializeObject(result, ""));
                    return new Result
                    {
                        status = MainSDK.V2.MyEnums.ResutStatus.Failure,
                        head = new ResultHeader() { des = "没有找到对应账户" }
                    };
                }
                else
                {
                    Log.Print.Error("请求账户删除失败：" + result.head.des);
                    // The service result is returned unchanged for statuses other than Success and
                    // Failure.
                    return result;
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("请求账户删除失败：", ex);

                return new Result()
                {
                    status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                    head = new ResultHeader() { des = "处理异常", s = 3 },
                };
            }
        }

        /// <summary>
        /// 账户添加
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result<ResAccAdds> AddAgentAccount(AccAdds aAccounts)
        {
            try
            {
                // Batch add: the whole AccAdds request goes to the service in one call, and its
                // result is handled like AddAccount's.
                var result = new UserService().AccAdds(aAccounts);
                //成功的返回
                if (result.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return result;
                }
                //处理失败的返回
                else if (result.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure)
                {
                    Log.Print.Error("请求账户添加失败：" + Jw.Common.MyJson.SerializeObject(result, ""));
                    return new Result<ResAccAdds>
                    {
                        status = MainSDK.V2.MyEnums.ResutStatus.Failure,
                        head = new ResultHeader() { des = "没有找到对应账户" }
                    };
                }
                else
                {
                    Log.Print.Error("请求账户添加失败：" + result.head.des);
                    return result;
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error("请求账户添加失败：", ex);
                return new Result<ResAccAdds>()
                {
                    status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                    head = new ResultHeader() { des = "处理异常", s = 3 },
                };
            }
        }


        #endregion

        #region 用户
        /// <summary>
        /// 获取用户Info信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result<MUserCache> GetUser()
        {
            try
            {
                UserService userService = new UserService();
                var result = userService.GetUser();
                // Any non-Success status, not only Failure, becomes Failure while keeping the
                // service's header; nothing is logged on this path.
                if (result.status != MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return new Result<MUserCache>
                    {
                        status = MainSDK.V2.MyEnums.ResutStatus.Failure,
                        head = result.head,
                    };
                }
                return result;
            }
            catch (Exception ex)
            {
                Log.Print.Error("请求获取用户额度失败：", ex);
                return new Result<MUserCache>()
                {
                    status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure,
                    head = new ResultHeader() { des = "处理异常", s = 3 },
                };
            }
        }
        #endregion

        #region 点击预警记录
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result<iSearchData<MUserWarn_RecordRsp>> GetWarnHistory(WarnAlertRecordReq warnAlertRecordReq)
        {
            // There is no try/catch here, so an exception from the service reaches the caller,
            // unlike in the wrappers above.
            return new UserService().getWarnRecord(warnAlertRecordReq);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result<List<AccTodayReportItem>> GetTodayReportFirst(AccTodayReport data)
        {
            // Also unwrapped: the service result and any exception go straight to the caller.
            return new UserService().AccountTodayReport(data);
        }

        #region MQTask消息类型回调1301
        /// <summary>
        /// MQTask消息类型回调
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MQReceivedCallback(Res_Task_Info aTaskInfo)
        {
            try
            {
                // Only UpdateCache and RealTimeSelf are named; any other task type falls out of
                // the switch and is ignored.
                switch (aTaskInfo.type)
                {
                    case EMQTaskType.UpdateCache:
                        TaskCallbackQueue aMgr = null;
                        // TryGetValue leaves aMgr null when no queue exists yet for this type.
                        _caches.TryGetValue(aTaskInfo.type, out aMgr);
                        if (aMgr == null)
                        {
                            // The first UpdateCache message creates a queue, starts its worker and
                            // stores it. Later messages reuse that same queue, and nothing here
                            // removes it, so the type keeps a single queue.
                            aMgr = new TaskCallbackQueue();
                            aMgr.StartWorker();
                            _caches[aTaskInfo.type] = aMgr;
                        }
                        // The message is handed to the queue, and its processing is left to the
                        // queue's worker started above.
                        aMgr.Enqueue(aTaskInfo);
                        break;
                    //告警账户请求实时数据
                    case EMQTaskType.RealTimeSelf:
                        // RealTimeSelf messages are accepted but nothing is done with them here.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so whoever delivers the message never
                // sees them.
                Log.Print.Error("接收MQTask消息失败：", ex);
            }
        }

        /// <summary>
        /// Maps a task type to its queue, one queue per type; being static, it is shared by all
        /// calls, and in this class only UpdateCache entries are ever added.
        /// </summary>
        private static Dictionary<EMQTaskType, TaskCallbackQueue> _caches = new Dictionary<EMQTaskType, TaskCallbackQueue>();
        #endregion
    }
}

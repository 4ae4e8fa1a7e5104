/*
 * Wraps the remote keyword operations (create, modify, change status, list IDs by group or by
 * change time, fetch details, delete, query status) behind one method each. Every public method
 * follows the same path: it stamps the inherited methodType field with a label, tries APILock
 * without waiting, turns its input into a list of APIHttpParameter through a matching private
 * data* builder, and hands that list to the inherited serverApiRequest. A caller always gets an
 * APIResult back rather than an exception: a busy lock yields status LocalFail with code -2, and
 * any exception thrown while building or sending yields LocalFail with code -3 and a log entry.
 * Because methodType is written on the instance before each call, concurrent calls on one
 * KeywordService overwrite each other's label.
 */
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using Privonex.zenriria.Model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Api
{
  /// <summary>
  /// Holds no state of its own; the auth header, the methodType label and the request machinery all
  /// come from ParentService.
  /// </summary>
  public class KeywordService : ParentService
  {
      /// <summary>
      /// Passes the caller's auth header and the fixed name "keyword" on to ParentService; nothing
      /// else is set up here.
      /// </summary>
      public KeywordService(APIAuthHeader reqHeader) : base(reqHeader, "keyword")
      {
      }

    /// <summary>
    /// Sends new keywords as one batch. The whole list goes out as a single JSON-valued "keywords"
    /// parameter, so the request holds one parameter however many keywords it carries.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordAddRsp> add(List<MKeywordInfo.keywordAddReq> dataReq)
    {
      APIResult<MKeywordInfo.keywordAddRsp> result = new APIResult<MKeywordInfo.keywordAddRsp>();
      // Set before the lock check, so the label changes even when the call is refused as too fast.
      this.methodType = "新建关键词";
      try
      {
        // A zero timeout makes this a non-blocking try: if another call holds the lock, the method
        // returns at once with a local failure instead of queuing behind it.
        if (!APILock.WaitOne(0))
        {
          // Local failures never reach the server; code -2 marks the "requests too fast" refusal
          // and keeps it apart from the -3 exception case below.
          result.status = ResultStatus.LocalFail;
          result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
          APIConfig.APILog.Error((object) "sdk内部出错，请求过快互斥");
          return result;
        }
        // Serialization happens inside the try, so a failure while turning the list into JSON is
        // reported as code -3 instead of escaping to the caller.
        List<APIHttpParameter> apiHttpParameterList = this.dataAdd(dataReq);
        // The server's result replaces the local one wholesale; the trailing 0 and true are passed
        // unchanged by every method here.
        result = this.serverApiRequest<MKeywordInfo.keywordAddRsp>(apiHttpParameterList, 0, true);
        return result;
      }
      catch (Exception ex)
      {
        // Reached for any exception, including one from serverApiRequest; result is still the
        // fresh object from the start, so only status and failures are filled.
        result.status = ResultStatus.LocalFail;
        result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
        // The exception object goes to the log with the message, while the caller only sees the
        // generic code -3 failure item.
        APIConfig.APILog.Error((object) "sdk内部出错，捕获到的异常：", ex);
        return result;
      }
    }

    /// <summary>
    /// Sends modified keywords, serialized as one "keywords" JSON parameter exactly as add does,
    /// and returns keywordUpdateRsp.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordUpdateRsp> update(List<MKeywordInfo.keywordUpdateReq> dataReq)
    {
      APIResult<MKeywordInfo.keywordUpdateRsp> result = new APIResult<MKeywordInfo.keywordUpdateRsp>();
      this.methodType = "修改关键词";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
                    APIConfig.APILog.Error((object)"sdk内部出错，请求过快互斥");
                    return result;
                }
                // dataUpdate produces the same single-parameter shape as dataAdd; only the element
                // type of the serialized list differs.
                List<APIHttpParameter> apiHttpParameterList = this.dataUpdate(dataReq);
                result = this.serverApiRequest<MKeywordInfo.keywordUpdateRsp>(apiHttpParameterList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
                APIConfig.APILog.Error("sdk内部出错，捕获到的异常：", ex);
                return result;
            }
        }

    /// <summary>
    /// Changes keyword status; it shares the "修改关键词" label and the keywordUpdateRsp result type
    /// with update, and differs only in sending keywordUpdateStatusReq items.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordUpdateRsp> updateStatus(List<MKeywordInfo.keywordUpdateStatusReq> dataReq)
    {
      APIResult<MKeywordInfo.keywordUpdateRsp> result = new APIResult<MKeywordInfo.keywordUpdateRsp>();
      this.methodType = "修改关键词";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
                    APIConfig.APILog.Error((object)"sdk内部出错，请求过快互斥");
                    return result;
                }
                // The status requests are also sent under the "keywords" parameter name, so the
                // server tells this call apart from update only by what the items contain.
                List<APIHttpParameter> apiHttpParameterList = this.dataUpdateStatus(dataReq);
                result = this.serverApiRequest<MKeywordInfo.keywordUpdateRsp>(apiHttpParameterList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
                APIConfig.APILog.Error("sdk内部出错，捕获到的异常：", ex);
                return result;
            }
        }

    /// <summary>
    /// Lists the keyword IDs under one group, optionally narrowed by status and matchType; a null
    /// request object fails inside the builder and comes back as code -3.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordGetIdListRsp> getIdListByGroupId(MKeywordInfo.keywordGetIdListByGroupIdReq dataReq)
    {
      APIResult<MKeywordInfo.keywordGetIdListRsp> result = new APIResult<MKeywordInfo.keywordGetIdListRsp>();
      this.methodType = "获取推广组下全部关键词ID";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
                    APIConfig.APILog.Error((object)"sdk内部出错，请求过快互斥");
                    return result;
                }
                // Unlike the list-based builders, this one sends plain fields, not a JSON array.
                List<APIHttpParameter> apiHttpParameterList = this.dataGetIdListByGroupId(dataReq);
                result = this.serverApiRequest<MKeywordInfo.keywordGetIdListRsp>(apiHttpParameterList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
                APIConfig.APILog.Error("sdk内部出错，捕获到的异常：", ex);
                return result;
            }
        }

    /// <summary>
    /// Lists keyword IDs in a group that changed since a given time; it reuses keywordGetIdListRsp,
    /// the same result type as getIdListByGroupId.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordGetIdListRsp> getChangedIdList(MKeywordInfo.keywordGetChangedIdListReq dataReq)
    {
      APIResult<MKeywordInfo.keywordGetIdListRsp> result = new APIResult<MKeywordInfo.keywordGetIdListRsp>();
      this.methodType = "getChangedIdList";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
                    APIConfig.APILog.Error((object)"sdk内部出错，请求过快互斥");
                    return result;
                }
                // Both groupId and fromTime are always sent, with no check for missing values.
                List<APIHttpParameter> apiHttpParameterList = this.dataGetChangedIdList(dataReq);
                result = this.serverApiRequest<MKeywordInfo.keywordGetIdListRsp>(apiHttpParameterList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
                APIConfig.APILog.Error((object)"sdk内部出错，捕获到的异常：", ex);
                return result;
            }
        }

    /// <summary>
    /// Fetches keyword details for a list of IDs; this is the one ID method whose builder skips the
    /// "ids" parameter when the list is null or empty.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordInfoItemRsp> getInfoByIdList(List<long> dataReq)
    {
      APIResult<MKeywordInfo.keywordInfoItemRsp> result = new APIResult<MKeywordInfo.keywordInfoItemRsp>();
      this.methodType = "根据ID获取关键词信息";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
                    APIConfig.APILog.Error((object)"sdk内部出错，请求过快互斥");
                    return result;
                }
                // For an empty list this yields an empty parameter list, and the request is still
                // sent to the server with no IDs.
                List<APIHttpParameter> apiHttpParameterList = this.dataGetInfoByIdList(dataReq);
                result = this.serverApiRequest<MKeywordInfo.keywordInfoItemRsp>(apiHttpParameterList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
                APIConfig.APILog.Error((object)"sdk内部出错，捕获到的异常：", ex);
                return result;
            }
        }

    /// <summary>
    /// Deletes keywords by ID; the list is serialized without a null or empty check, so whatever
    /// the JSON helper makes of it is sent as "ids".
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordDeleteByIdListRsp> deleteByIdList(List<long> dataReq)
    {
      APIResult<MKeywordInfo.keywordDeleteByIdListRsp> result = new APIResult<MKeywordInfo.keywordDeleteByIdListRsp>();
      this.methodType = "删除关键词";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
                    APIConfig.APILog.Error((object)"sdk内部出错，请求过快互斥");
                    return result;
                }
                // The whole ID list goes out in one request; for example three IDs become a single
                // "ids" parameter holding a three-element JSON array.
                List<APIHttpParameter> apiHttpParameterList = this.dataDeleteByIdList(dataReq);
                result = this.serverApiRequest<MKeywordInfo.keywordDeleteByIdListRsp>(apiHttpParameterList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
                APIConfig.APILog.Error((object)"sdk内部出错，捕获到的异常：", ex);
                return result;
            }
        }

    /// <summary>
    /// Queries the status of keywords by ID and shares the always-send "ids" behaviour of
    /// deleteByIdList.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public APIResult<MKeywordInfo.keywordGetStatusByIdListRsp> getStatusByIdList(List<long> dataReq)
    {
      APIResult<MKeywordInfo.keywordGetStatusByIdListRsp> result = new APIResult<MKeywordInfo.keywordGetStatusByIdListRsp>();
      this.methodType = "查询关键词状态";
            try
            {
                if (!APILock.WaitOne(0))
                {
                    result.status = ResultStatus.LocalFail;
                    result.failures = new List<FailureItem>()
          {
            new FailureItem()
            {
              code = -2L,
              message = "sdk内部出错，请求过快互斥"
            }
          };
                    APIConfig.APILog.Error((object)"sdk内部出错，请求过快互斥");
                    return result;
                }
                // The builder adds exactly one parameter here, whatever the list holds.
                List<APIHttpParameter> apiHttpParameterList = this.dataGetStatusByIdList(dataReq);
                result = this.serverApiRequest<MKeywordInfo.keywordGetStatusByIdListRsp>(apiHttpParameterList, 0, true);
                return result;
            }
            catch (Exception ex)
            {
                result.status = ResultStatus.LocalFail;
                result.failures = new List<FailureItem>()
        {
          new FailureItem()
          {
            code = -3L,
            message = "sdk内部出错，发生异常"
          }
        };
                APIConfig.APILog.Error((object)"sdk内部出错，捕获到的异常：", ex);
                return result;
            }
        }

        /// <summary>
        /// Builds the create request: the whole list is passed to Encrypt.getJSONData and the
        /// returned text becomes the value of "keywords".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataAdd(List<MKeywordInfo.keywordAddReq> e)
    {
      List<APIHttpParameter> apiHttpParameterList = new List<APIHttpParameter>();
      // No null or empty check is made here, so whatever getJSONData returns for such input is
      // sent as is.
      string jsonString = Encrypt.getJSONData((object) e);
      apiHttpParameterList.Add(new APIHttpParameter("keywords", jsonString));
      return apiHttpParameterList;
    }

    /// <summary>
    /// Identical in shape to dataAdd; only the request item type differs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataUpdate(List<MKeywordInfo.keywordUpdateReq> e)
    {
      List<APIHttpParameter> apiHttpParameterList = new List<APIHttpParameter>();
      string jsonString = Encrypt.getJSONData((object) e);
      apiHttpParameterList.Add(new APIHttpParameter("keywords", jsonString));
      return apiHttpParameterList;
    }

    /// <summary>
    /// Also sends under "keywords", matching dataAdd and dataUpdate, so all three write paths share
    /// one parameter name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataUpdateStatus(List<MKeywordInfo.keywordUpdateStatusReq> e)
    {
      List<APIHttpParameter> apiHttpParameterList = new List<APIHttpParameter>();
      string jsonString = Encrypt.getJSONData((object) e);
      apiHttpParameterList.Add(new APIHttpParameter("keywords", jsonString));
      return apiHttpParameterList;
    }

    /// <summary>
    /// Returns either one "ids" parameter or none at all.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataGetInfoByIdList(List<long> e)
    {
      List<APIHttpParameter> apiHttpParameterList = new List<APIHttpParameter>();
      // Both conditions are needed: the null check keeps e.Count from throwing, and the count
      // check leaves out an empty array, so a list [] yields zero parameters while [7, 9] yields
      // one "ids" parameter.
      if (e != null && e.Count > 0)
      {
        string jsonString = Encrypt.getJSONData((object) e);
        apiHttpParameterList.Add(new APIHttpParameter("ids", jsonString));
      }
      return apiHttpParameterList;
    }

    /// <summary>
    /// Unlike dataGetInfoByIdList, this serializes even a null or empty list and always adds "ids".
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataDeleteByIdList(List<long> e)
    {
      List<APIHttpParameter> apiHttpParameterList = new List<APIHttpParameter>();
      string jsonString = Encrypt.getJSONData((object) e);
      apiHttpParameterList.Add(new APIHttpParameter("ids", jsonString));
      return apiHttpParameterList;
    }

    /// <summary>
    /// Always sends groupId and adds the two filters only when set; for example status null and
    /// matchType non-empty gives two parameters, groupId then matchType.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataGetIdListByGroupId(MKeywordInfo.keywordGetIdListByGroupIdReq e)
    {
      List<APIHttpParameter> apiHttpParameterList = new List<APIHttpParameter>();
      // groupId is boxed to object and added unconditionally; if e is null this line throws, and
      // the caller turns that into code -3.
      apiHttpParameterList.Add(new APIHttpParameter("groupId", (object) e.groupId));
      // Empty strings count as unset, so passing "" for status is the same as leaving it null.
      if (!string.IsNullOrEmpty(e.status))
      {
        apiHttpParameterList.Add(new APIHttpParameter("status", e.status));
      }

            // Checked independently of status, so either filter can be sent alone or both
            // together.
            if (!string.IsNullOrEmpty(e.matchType))
            {
                apiHttpParameterList.Add(new APIHttpParameter("matchType", e.matchType));
            }

            return apiHttpParameterList;
    }

    /// <summary>
    /// Builds both parameters in a collection initializer, always in the order groupId then
    /// fromTime.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataGetChangedIdList(MKeywordInfo.keywordGetChangedIdListReq e)
    {
      // fromTime is handed to APIHttpParameter as given, with no formatting or validation in this
      // method.
      return new List<APIHttpParameter>()
      {
        new APIHttpParameter("groupId", (object) e.groupId),
        new APIHttpParameter("fromTime", e.fromTime)
      };
    }

    /// <summary>
    /// Same always-serialize pattern as dataDeleteByIdList: one "ids" parameter holding the JSON
    /// text of the list.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<APIHttpParameter> dataGetStatusByIdList(List<long> e)
    {
      List<APIHttpParameter> apiHttpParameterList = new List<APIHttpParameter>();
      string jsonString = Encrypt.getJSONData((object) e);
      apiHttpParameterList.Add(new APIHttpParameter("ids", jsonString));
      return apiHttpParameterList;
    }
  }
}

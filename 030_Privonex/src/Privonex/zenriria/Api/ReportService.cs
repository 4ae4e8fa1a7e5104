/*
 * Wraps the report endpoints of a remote statistics API as synchronous calls that return an
 * APIResult instead of throwing. Each report method first stores its operation code in methodType.
 * It then makes a non-blocking attempt on the shared APILock and turns its request object into a
 * list of named HTTP parameters through a matching private Build*Params method. That list goes to
 * the inherited serverApiRequest. Methods ending in Count deserialize straight into
 * reportReportCountRsp, while the others read a *Middle type, convert its body with ToActual and
 * copy the remaining result fields across. A busy lock becomes a local failure with code -2, and
 * any exception becomes a local failure with code -3.
 */
using System.Collections.Generic;
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using Privonex.zenriria.Model;
using static Privonex.zenriria.Model.MReportInfo;

namespace Privonex.zenriria.Api
{

	/// <summary>
	/// Keeps no state of its own: every report method works through members of ParentService, the
	/// auth header given at construction and the methodType member, which each method overwrites
	/// before doing anything else.
	/// </summary>
	public class ReportService : ParentService
	{
		/// <summary>
		/// Hands the caller's header and the fixed service name "report" to ParentService, so every
		/// method below runs against that one base configuration.
		/// </summary>
		public ReportService(APIAuthHeader reqHeader) : base(reqHeader, "report")
		{
		}

		/// <summary>
		/// 账户-日指标
		/// 查询账号下所有推广计划的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportAccountDailyRsp> accountDaily(reportAccountDailyReq dataReq)
		{
			// The operation code is stored before the lock test and before the try block, so the
			// catch block's log line can name the report that failed. After a call returns,
			// methodType still holds the code of the last method that ran on this instance.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_ACCOUNT_7;
			try
			{
				// A zero timeout makes WaitOne non-blocking: it only tests the lock and returns
				// false at once when it is unavailable. A competing caller therefore gets an
				// immediate local failure instead of waiting for the lock.
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					// Code -2 marks the busy-lock case. Only status and failures are filled in, so
					// body, quotaCost, quotaRemain, resultCode and authheader keep their default
					// values, and no request is sent.
					return new APIResult<reportAccountDailyRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// The builder runs inside the try, so a null dataReq raises NullReferenceException
				// on its first property access and is caught below as code -3 rather than escaping
				// to the caller.
				var reqlist = this.BuildAccountDailyParams(dataReq);
				// The server reply is read into the intermediate reportAccountDailyRspMiddle
				// shape. The arguments 0 and true are the same ones passed by every other report
				// method in this class.
				var apiRet = this.serverApiRequest<reportAccountDailyRspMiddle>(reqlist, 0, true);
				// Rebuilds the result field by field, converting only body with ToActual. The
				// null-conditional operator keeps body null when the reply carried none, for
				// example on a failed request, instead of throwing during the conversion.
				return new APIResult<reportAccountDailyRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				// Logs methodType together with the exception object, because the failure returned
				// to the caller carries only a fixed message that points to the log and does not
				// include the exception.
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				// Code -3 covers anything thrown while building parameters, sending the request or
				// converting the body. The caller cannot tell these cases apart from the result
				// alone and must rely on the log.
				return new APIResult<reportAccountDailyRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广计划-日指标
		/// 查询推广计划的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> campaignCount(reportCampaignCountReq dataReq)
		{
			// Count endpoints need no conversion step, so this method is shorter than its data
			// counterpart campaign. The whole result of serverApiRequest, including quota and
			// header fields, reaches the caller untouched.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CAMPAIGN_8;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// Sends the same parameters as accountDaily: startDate and endDate always, and
				// type only when it is set.
				var reqlist = this.BuildCampaignCountParams(dataReq);
				// Returns the serverApiRequest result directly, typed as reportReportCountRsp.
				// Every Count method in this class shares that one response type, whatever level
				// it reports on.
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广计划-推广数据
		/// 查询推广计划的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportCampaignRsp> campaign(reportCampaignReq dataReq)
		{
			// Pairs with campaignCount. The builder adds page to the date range and type, and the
			// reply is read through reportCampaignRspMiddle rather than the shared count type.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CAMPAIGN_9;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportCampaignRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// BuildCampaignParams adds page unconditionally, so whatever value dataReq.page
				// holds is sent, even one that was never explicitly assigned.
				var reqlist = this.BuildCampaignParams(dataReq);
				var apiRet = this.serverApiRequest<reportCampaignRspMiddle>(reqlist, 0, true);
				// Shares its conversion with campaignNow: both read reportCampaignRspMiddle and
				// convert it to reportCampaignRsp, so a change to that ToActual affects both
				// methods.
				return new APIResult<reportCampaignRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportCampaignRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广计划-当日推广统计
		/// 查询当日实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> campaignNowCount(reportCampaignNowCountReq dataReq)
		{
			// The realtime campaign variants send no startDate or endDate. When type is null or
			// empty, BuildCampaignNowCountParams returns an empty list and the request goes out
			// with no parameters from dataReq.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CAMPAIGNNOW_3;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// dataReq is still dereferenced here even though only type is read, so a null
				// request object ends in the -3 branch like the other methods.
				var reqlist = this.BuildCampaignNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广计划-当日推广数据
		/// 查询当日实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportCampaignRsp> campaignNow(reportCampaignNowReq dataReq)
		{
			// Returns the same reportCampaignRsp type as campaign, but its builder omits the date
			// range and sends only type, when set, and page.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CAMPAIGNNOW_4;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportCampaignRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCampaignNowParams(dataReq);
				// The reply uses the same intermediate type as campaign, so both methods produce
				// identically shaped bodies after ToActual.
				var apiRet = this.serverApiRequest<reportCampaignRspMiddle>(reqlist, 0, true);
				return new APIResult<reportCampaignRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportCampaignRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广单元-日指标
		/// 查询推广单元的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> groupCount(reportGroupCountReq dataReq)
		{
			// Sends the date range and an optional type, the same parameter set that accountDaily
			// and campaignCount use, and returns the shared count response unconverted.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_GROUP_10;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// BuildGroupCountParams yields two entries when type is unset and three when it is
				// set.
				var reqlist = this.BuildGroupCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广单元-推广数据
		/// 查询推广单元的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportGroupRsp> group(reportGroupReq dataReq)
		{
			// Pairs with groupCount and adds a page parameter. The reply is read through
			// reportGroupRspMiddle and converted with ToActual before being returned.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_GROUP_11;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportGroupRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildGroupParams(dataReq);
				// reportGroupRspMiddle is shared with groupNow, so both methods depend on the same
				// conversion into reportGroupRsp.
				var apiRet = this.serverApiRequest<reportGroupRspMiddle>(reqlist, 0, true);
				return new APIResult<reportGroupRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportGroupRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广单元-当日推广统计
		/// 查询当日实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> groupNowCount(reportGroupNowCountReq dataReq)
		{
			// Like the other realtime Count calls except invalidClickNowCount, its builder can
			// send only type and leaves it out when it is empty, so the request may carry no
			// parameters.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_GROUPNOW_5;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildGroupNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 推广单元-当日推广数据
		/// 查询当日实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportGroupRsp> groupNow(reportGroupNowReq dataReq)
		{
			// The realtime group data call sends type, when set, and page, but no date range. It
			// converts through the same middle type as group.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_GROUPNOW_6;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportGroupRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildGroupNowParams(dataReq);
				// The failure and quota fields are copied one by one in the return below, so any
				// new field added to APIResult would also need copying here to reach the caller.
				var apiRet = this.serverApiRequest<reportGroupRspMiddle>(reqlist, 0, true);
				return new APIResult<reportGroupRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportGroupRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 关键词-日指标
		/// 查询关键词的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> keywordCount(reportKeywordCountReq dataReq)
		{
			// Unlike the plain date-range Count calls, the keyword builder also sends level
			// unconditionally and, when it is non-null, idList serialized to JSON text.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_KEYWORD_12;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// BuildKeywordCountParams can produce between three and five entries, depending on
				// whether type and idList are set.
				var reqlist = this.BuildKeywordCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 关键词-推广数据
		/// 查询关键词的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportKeywordRsp> keyword(reportKeywordReq dataReq)
		{
			// Pairs with keywordCount. Its builder sends page and level as well as the date range,
			// and the reply is converted from reportKeywordRspMiddle.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_KEYWORD_13;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportKeywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildKeywordParams(dataReq);
				// Shares reportKeywordRspMiddle and reportKeywordRsp with keywordNow, so both
				// methods return the same body shape.
				var apiRet = this.serverApiRequest<reportKeywordRspMiddle>(reqlist, 0, true);
				return new APIResult<reportKeywordRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportKeywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 关键词-当日推广统计
		/// 查询当日实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> keywordNowCount(reportKeywordNowCountReq dataReq)
		{
			// Its builder puts level first, sends no date range, and adds idList as JSON only when
			// it is non-null.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_KEYWORDNOW_7;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildKeywordNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 关键词-当日推广数据
		/// 查询当日实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportKeywordRsp> keywordNow(reportKeywordNowReq dataReq)
		{
			// The realtime keyword data call sends type, page, level and idList, but no dates. The
			// body is converted exactly as in keyword.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_KEYWORDNOW_8;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportKeywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildKeywordNowParams(dataReq);
				var apiRet = this.serverApiRequest<reportKeywordRspMiddle>(reqlist, 0, true);
				return new APIResult<reportKeywordRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportKeywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 分时指标
		/// 全量指标。支持推广计划、推广单元、创意、关键词、底层链接数据。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> hourListCount(reportHourListCountReq dataReq)
		{
			// The hour-list builders always send groupBy next to the date range. Whatever value
			// dataReq.groupBy holds is passed on without checks here.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_HOURLIST_14;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// Returns the shared count response directly. Only the parameters, not the result
				// handling, distinguish this call from the other Count methods.
				var reqlist = this.BuildHourListCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 分时数据
		/// 全量指标。支持推广计划、推广单元、创意、关键词、底层链接数据。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportHourListRsp> hourList(reportHourListReq dataReq)
		{
			// Pairs with hourListCount and adds page. The body is read through
			// reportHourListRspMiddle and converted with ToActual.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_HOURLIST_15;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportHourListRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildHourListParams(dataReq);
				// This is the only method that uses reportHourListRspMiddle, so its conversion
				// affects no other call in this class.
				var apiRet = this.serverApiRequest<reportHourListRspMiddle>(reqlist, 0, true);
				return new APIResult<reportHourListRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportHourListRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 排行指标
		/// 全量指标。支持查询推广计划 消费，展现，点击，消费 排行;
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> hourRankCount(reportHourRankCountReq dataReq)
		{
			// Its builder sends only the date range and type. Nothing beyond those fields of
			// dataReq is passed to the server.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_HOURRANK_16;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildHourRankCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 排行数据
		/// 全量指标。支持查询推广计划 消费，展现，点击，消费 排行;
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportHourRankListRsp> hourRankList(reportHourRankListReq dataReq)
		{
			// Pairs with hourRankCount and adds page. The reply is read through
			// reportHourRankListRspMiddle before conversion.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_HOURRANK_17;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportHourRankListRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildHourRankListParams(dataReq);
				// The conversion below follows the same copy-all-but-body pattern as every other
				// data method, so status, failures and quota values are passed through unchanged.
				var apiRet = this.serverApiRequest<reportHourRankListRspMiddle>(reqlist, 0, true);
				return new APIResult<reportHourRankListRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportHourRankListRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 搜索词-日指标
		/// 查询搜索词的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> querywordCount(reportQuerywordCountReq dataReq)
		{
			// The queryword Count builder sends the date range and an optional type, without level
			// or idList, unlike the keyword and creative builders.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_QUERYWORD_18;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// Two or three entries reach serverApiRequest, depending only on whether type is
				// set.
				var reqlist = this.BuildQuerywordCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 搜索词-推广数据
		/// 查询搜索词的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportQuerywordRsp> queryword(reportQuerywordReq dataReq)
		{
			// Pairs with querywordCount and adds page. Both queryword data calls read
			// reportQuerywordRspMiddle and convert it to reportQuerywordRsp.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_QUERYWORD_19;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportQuerywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildQuerywordParams(dataReq);
				var apiRet = this.serverApiRequest<reportQuerywordRspMiddle>(reqlist, 0, true);
				return new APIResult<reportQuerywordRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportQuerywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 搜索词-当日推广统计
		/// 查询搜索词实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> querywordNowCount(reportQuerywordNowCountReq dataReq)
		{
			// The realtime queryword Count call sends only type. An unset type leaves the
			// parameter list empty.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_QUERYWORDNOW_9;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildQuerywordNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 搜索词-当日推广数据
		/// 查询搜索词实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportQuerywordRsp> querywordNow(reportQuerywordNowReq dataReq)
		{
			// Sends type, when set, and page, with no dates, and converts the reply exactly as
			// queryword does.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_QUERYWORDNOW_10;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportQuerywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildQuerywordNowParams(dataReq);
				var apiRet = this.serverApiRequest<reportQuerywordRspMiddle>(reqlist, 0, true);
				return new APIResult<reportQuerywordRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportQuerywordRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 创意-日指标
		/// 查询创意的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> creativeCount(reportCreativeCountReq dataReq)
		{
			// The creative builders follow the keyword pattern, with level always sent and idList
			// sent as JSON when it is non-null.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CREATIVE_20;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// BuildCreativeCountParams yields three to five entries: the date range and level
				// always, type and idList only when present.
				var reqlist = this.BuildCreativeCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 创意-推广数据
		/// 查询创意的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportCreativeRsp> creative(reportCreativeReq dataReq)
		{
			// Pairs with creativeCount and adds page. The reply is converted from
			// reportCreativeRspMiddle, a type shared with creativeNow.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CREATIVE_21;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportCreativeRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCreativeParams(dataReq);
				var apiRet = this.serverApiRequest<reportCreativeRspMiddle>(reqlist, 0, true);
				return new APIResult<reportCreativeRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportCreativeRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 创意-当日推广统计
		/// 查询创意实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> creativeNowCount(reportCreativeNowCountReq dataReq)
		{
			// Its builder sends level first, then type when set, then idList when non-null, and no
			// date range.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CREATIVENOW_11;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCreativeNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 创意-当日推广数据
		/// 查询创意实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportCreativeRsp> creativeNow(reportCreativeNowReq dataReq)
		{
			// The realtime creative data call sends type, page, level and idList, but no dates,
			// and returns the same reportCreativeRsp shape as creative.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CREATIVENOW_12;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportCreativeRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCreativeNowParams(dataReq);
				var apiRet = this.serverApiRequest<reportCreativeRspMiddle>(reqlist, 0, true);
				return new APIResult<reportCreativeRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportCreativeRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 底层链接-日指标
		/// 查询底层链接的每日推广统计指标。底层链接为系统自动匹配，并不表示用户推广的真实网页。全量指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> sublinkCount(reportSublinkCountReq dataReq)
		{
			// The sublink builders send level and an optional idList in the same way as the
			// keyword and creative builders.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_SUBLINK_13;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// As with every Count method, no ToActual step runs, so the server body is
				// returned in the form serverApiRequest produced.
				var reqlist = this.BuildSublinkCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 底层链接-推广数据
		/// 查询底层链接的每日推广统计指标。底层链接为系统自动匹配，并不表示用户推广的真实网页。全量指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportSublinkRsp> sublink(reportSublinkReq dataReq)
		{
			// Pairs with sublinkCount and adds page. Both sublink data calls read
			// reportSublinkRspMiddle and convert it with ToActual.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_SUBLINK_14;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportSublinkRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildSublinkParams(dataReq);
				var apiRet = this.serverApiRequest<reportSublinkRspMiddle>(reqlist, 0, true);
				return new APIResult<reportSublinkRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportSublinkRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 底层链接-当日推广统计
		/// 查询底层链接实时的推广统计指标。是点击意图下的链接。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> sublinkNowCount(reportSublinkNowCountReq dataReq)
		{
			// Sends level, an optional type and an optional idList, but no date range.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_SUBLINKNOW_15;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildSublinkNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 底层链接-当日推广数据
		/// 查询底层链接实时的推广统计指标。是点击意图下的链接。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportSublinkRsp> sublinkNow(reportSublinkNowReq dataReq)
		{
			// The realtime sublink data call sends type, page, level and idList, and converts the
			// body as sublink does.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_SUBLINKNOW_16;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportSublinkRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildSublinkNowParams(dataReq);
				var apiRet = this.serverApiRequest<reportSublinkRspMiddle>(reqlist, 0, true);
				return new APIResult<reportSublinkRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportSublinkRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 省域-日指标
		/// 查询省域的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> regionCount(reportRegionCountReq dataReq)
		{
			// The region builders are the only ones that also serialize a region field to JSON.
			// region and idList are each checked for null on their own.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_REGION_17;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// BuildRegionCountParams can return between three and six entries, depending on
				// which of type, region and idList are set.
				var reqlist = this.BuildRegionCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 省域-推广数据
		/// 查询省域的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportRegionRsp> region(reportRegionReq dataReq)
		{
			// Pairs with regionCount and adds page. The reply is read through
			// reportRegionRspMiddle, which regionNow also uses.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_REGION_18;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportRegionRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildRegionParams(dataReq);
				var apiRet = this.serverApiRequest<reportRegionRspMiddle>(reqlist, 0, true);
				return new APIResult<reportRegionRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportRegionRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 省域-当日推广统计
		/// 查询省域实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> regionNowCount(reportRegionNowCountReq dataReq)
		{
			// Sends level, an optional type, and region and idList as JSON when they are non-null,
			// but no date range.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_REGIONNOW_17;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildRegionNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 省域-当日推广数据
		/// 查询省域实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportRegionRsp> regionNow(reportRegionNowReq dataReq)
		{
			// Sends type, page, level, region and idList, with no dates, and returns the same
			// reportRegionRsp shape as region.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_REGIONNOW_18;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportRegionRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildRegionNowParams(dataReq);
				var apiRet = this.serverApiRequest<reportRegionRspMiddle>(reqlist, 0, true);
				return new APIResult<reportRegionRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportRegionRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 城市-日指标
		/// 查询城市的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> cityCount(reportCityCountReq dataReq)
		{
			// The city Count builder sends only the date range and an optional type.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CITY_19;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCityCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 城市-推广数据
		/// 查询城市的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportCityRsp> city(reportCityReq dataReq)
		{
			// Pairs with cityCount and adds page. The reply is converted from reportCityRspMiddle
			// into reportCityRsp.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CITY_20;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportCityRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCityParams(dataReq);
				var apiRet = this.serverApiRequest<reportCityRspMiddle>(reqlist, 0, true);
				return new APIResult<reportCityRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportCityRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 城市-当日推广统计
		/// 查询城市实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> cityNowCount(reportCityNowCountReq dataReq)
		{
			// The realtime city Count call sends only type, so an unset type sends no parameters
			// from dataReq.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CITYNOW_19;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCityNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 城市-当日推广数据
		/// 查询城市实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportCityNowRsp> cityNow(reportCityNowReq dataReq)
		{
			// Unlike the other realtime data methods, this one has its own response pair,
			// reportCityNowRspMiddle and reportCityNowRsp, rather than reusing the types of city.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_CITYNOW_20;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportCityNowRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildCityNowParams(dataReq);
				// The type argument passed to serverApiRequest here differs from the one in city,
				// so the two calls can deserialize differently shaped replies.
				var apiRet = this.serverApiRequest<reportCityNowRspMiddle>(reqlist, 0, true);
				return new APIResult<reportCityNowRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportCityNowRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 无效点击-日指标
		/// 查询账户无效点击的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> invalidClickCount(reportInvalidClickCountReq dataReq)
		{
			// The invalid-click Count builder sends the date range and an optional type, and
			// nothing else from dataReq.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_INVALIDCLICK_21;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildInvalidClickCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 无效点击-推广数据
		/// 查询账户无效点击的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportInvalidClickRsp> invalidClick(reportInvalidClickReq dataReq)
		{
			// Pairs with invalidClickCount and adds page. Both invalid-click data calls convert
			// reportInvalidClickRspMiddle into reportInvalidClickRsp.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_INVALIDCLICK_22;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportInvalidClickRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildInvalidClickParams(dataReq);
				var apiRet = this.serverApiRequest<reportInvalidClickRspMiddle>(reqlist, 0, true);
				return new APIResult<reportInvalidClickRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportInvalidClickRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 无效点击-当日推广统计
		/// 查询账户无效点击实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> invalidClickNowCount(reportInvalidClickNowCountReq dataReq)
		{
			// Its builder is the only realtime builder that sends startDate and endDate, so the
			// date fields of dataReq are transmitted for this call.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_INVALIDCLICKNOW_21;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildInvalidClickNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 无效点击-当日推广数据
		/// 查询账户无效点击实时的推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportInvalidClickRsp> invalidClickNow(reportInvalidClickNowReq dataReq)
		{
			// Sends type, when set, and page, without dates, even though its Count sibling does
			// send a date range.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_INVALIDCLICKNOW_22;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportInvalidClickRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildInvalidClickNowParams(dataReq);
				var apiRet = this.serverApiRequest<reportInvalidClickRspMiddle>(reqlist, 0, true);
				return new APIResult<reportInvalidClickRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportInvalidClickRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 蜂巢页-日指标
		/// 查询蜂巢页的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> fengwuCount(reportFengwuCountReq dataReq)
		{
			// The fengwu Count builder maps the ad_type property to the parameter name adType and
			// leaves it out when it is null or empty.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_FENGWU_23;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				// Between two and four entries are produced, depending on whether type and ad_type
				// are set.
				var reqlist = this.BuildFengwuCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 蜂巢页-推广数据
		/// 查询蜂巢页的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportFengwuRsp> fengwu(reportFengwuReq dataReq)
		{
			// BuildFengwuParams does not read ad_type. Only the fengwu Count and realtime builders
			// send adType.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_FENGWU_24;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportFengwuRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildFengwuParams(dataReq);
				// Both fengwu data calls read reportFengwuRspMiddle and convert it to
				// reportFengwuRsp, so their bodies share one shape.
				var apiRet = this.serverApiRequest<reportFengwuRspMiddle>(reqlist, 0, true);
				return new APIResult<reportFengwuRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportFengwuRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 蜂巢页-当日推广统计
		/// 查询蜂巢页的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportReportCountRsp> fengwuNowCount(reportFengwuNowCountReq dataReq)
		{
			// Sends only type and adType, each when set, so the list may be empty.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_FENGWUNOW_23;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildFengwuNowCountParams(dataReq);
				return this.serverApiRequest<reportReportCountRsp>(reqlist, 0, true);
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportReportCountRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}

		/// <summary>
		/// 蜂巢页-当日推广数据
		/// 查询蜂巢页的每日推广统计指标。
		/// </summary>
		/// <param name="dataReq">请求对象层级data内的业务参数对象，由于服务器端layer.data包含POST、GET参数，故请求参数相对特殊，需要全字段设置。</param>
		/// <returns name="body">返回对象层级body内的业务参数对象</returns>
		public APIResult<reportFengwuRsp> fengwuNow(reportFengwuNowReq dataReq)
		{
			// Its builder sends type and adType when set and always sends page, with no date
			// range.
			this.methodType = APIRequestMethod.GOTYPE_REPORT_FENGWUNOW_24;
			try
			{
				if (!APILock.WaitOne(0))
				{
					APIConfig.APILog.Error("Too many requests currently for this thread.");
					return new APIResult<reportFengwuRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -2, message = "Too many requests currently for this thread." } } };
				}
				var reqlist = this.BuildFengwuNowParams(dataReq);
				var apiRet = this.serverApiRequest<reportFengwuRspMiddle>(reqlist, 0, true);
				return new APIResult<reportFengwuRsp> { body = apiRet.body?.ToActual(), failures = apiRet.failures, quotaCost = apiRet.quotaCost, quotaRemain = apiRet.quotaRemain, resultCode = apiRet.resultCode, status = apiRet.status, authheader = apiRet.authheader };
			}
			catch (System.Exception ex)
			{
				APIConfig.APILog.Error("发生异常：" + this.methodType + ".", ex);
				return new APIResult<reportFengwuRsp> { status = ResultStatus.LocalFail, failures = new List<FailureItem> { new FailureItem { code = -3, message = "操作抛出异常，具体请参看日志。" } } };
			}
		}
		#region 私有函数
		/// <summary>
		/// NoInlining keeps each builder as a separate method at run time, so it shows up as its
		/// own frame in the stack traces the calling catch block logs. This builder yields two or
		/// three entries: startDate and endDate are always added as given, and type only when it is
		/// set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildAccountDailyParams(Privonex.zenriria.Model.MReportInfo.reportAccountDailyReq e)
		{
			// A new list is created on every call, and the caller passes it straight to
			// serverApiRequest without keeping a reference.
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			// IsNullOrEmpty treats a null type and an empty one alike, so in both cases the
			// parameter is left out instead of being sent blank.
			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Builds the same parameter set as BuildAccountDailyParams: the date range always, and
		/// type when it is set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCampaignCountParams(Privonex.zenriria.Model.MReportInfo.reportCampaignCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Yields three or four entries: the date range, type when set, and page.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCampaignParams(Privonex.zenriria.Model.MReportInfo.reportCampaignReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			// page is added without any check, so its current value is sent even when the caller
			// never assigned it.
			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// Same shape as the account and campaign Count builders: two entries, or three when type
		/// is set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildGroupCountParams(Privonex.zenriria.Model.MReportInfo.reportGroupCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Date range, optional type and an unconditional page. The order of Add calls sets the
		/// order of the list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildGroupParams(Privonex.zenriria.Model.MReportInfo.reportGroupReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// A worked case: with type empty and idList null the list holds startDate, endDate and
		/// level, three entries. With both set it holds five, with idList last.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildKeywordCountParams(Privonex.zenriria.Model.MReportInfo.reportKeywordCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			// level is always added, unlike type, so its value is sent as it stands even when it
			// was never assigned.
			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				// The whole idList goes out as one JSON string made by Encrypt.getJSONData rather
				// than as repeated parameters. Only null is skipped, so an empty collection is
				// still serialized and sent.
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Yields four to six entries: the date range, type when set, page, level, and idList as
		/// JSON when non-null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildKeywordParams(Privonex.zenriria.Model.MReportInfo.reportKeywordReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));
			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Sends no level or idList, unlike the keyword and creative Count builders. The list has
		/// two or three entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildQuerywordCountParams(Privonex.zenriria.Model.MReportInfo.reportQuerywordCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Date range, optional type and page, so three or four entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildQuerywordParams(Privonex.zenriria.Model.MReportInfo.reportQuerywordReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// Same layout as BuildKeywordCountParams: date range, optional type, level, and optional
		/// JSON idList.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCreativeCountParams(Privonex.zenriria.Model.MReportInfo.reportCreativeCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Same layout as BuildKeywordParams, with page added before level and idList last when
		/// non-null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCreativeParams(Privonex.zenriria.Model.MReportInfo.reportCreativeReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));
			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Date range, optional type, level, and idList as JSON when non-null: three to five
		/// entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildSublinkCountParams(Privonex.zenriria.Model.MReportInfo.reportSublinkCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Adds page and level after the date range and optional type. idList follows only when
		/// non-null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildSublinkParams(Privonex.zenriria.Model.MReportInfo.reportSublinkReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));
			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// region and idList are serialized separately, each with its own null check, so either can
		/// be sent without the other. The list ranges from three entries (dates and level) to six.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildRegionCountParams(Privonex.zenriria.Model.MReportInfo.reportRegionCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("level", e.level));

			// Only a null region is skipped, so a non-null but empty region is serialized and
			// sent.
			if (e.region != null)
			{
				string regionstr = Encrypt.getJSONData(e.region);
				list.Add(new APIHttpParameter("region", regionstr));
			}

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// level is added before page here, the reverse of the keyword, creative and sublink data
		/// builders. Up to seven entries are produced when type, region and idList are all set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildRegionParams(Privonex.zenriria.Model.MReportInfo.reportRegionReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("level", e.level));
			list.Add(new APIHttpParameter("page", e.page));

			if (e.region != null)
			{
				string regionstr = Encrypt.getJSONData(e.region);
				list.Add(new APIHttpParameter("region", regionstr));
			}

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Two or three entries: the date range and, when set, type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCityCountParams(Privonex.zenriria.Model.MReportInfo.reportCityCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Date range, optional type and page.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCityParams(Privonex.zenriria.Model.MReportInfo.reportCityReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// Sends only the date range and type when set, like the city and queryword Count builders.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildInvalidClickCountParams(Privonex.zenriria.Model.MReportInfo.reportInvalidClickCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Date range, optional type and page, giving three or four entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildInvalidClickParams(Privonex.zenriria.Model.MReportInfo.reportInvalidClickReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// The C# property ad_type is sent under the name adType. With neither type nor ad_type
		/// set, only the two date entries remain.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildFengwuCountParams(Privonex.zenriria.Model.MReportInfo.reportFengwuCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			if (!string.IsNullOrEmpty(e.ad_type))
			{
				list.Add(new APIHttpParameter("adType", e.ad_type));
			}

			return list;
		}

		/// <summary>
		/// page is added before type here, and ad_type is not read at all, unlike the other fengwu
		/// builders.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildFengwuParams(Privonex.zenriria.Model.MReportInfo.reportFengwuReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));
			list.Add(new APIHttpParameter("page", e.page));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Reads only type. An unset type gives an empty list, yet e is still dereferenced, so a
		/// null request throws here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCampaignNowCountParams(Privonex.zenriria.Model.MReportInfo.reportCampaignNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Always yields at least one entry, page, and adds type before it when set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCampaignNowParams(Privonex.zenriria.Model.MReportInfo.reportCampaignNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// The same single optional parameter as BuildCampaignNowCountParams: type, or nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildGroupNowCountParams(Privonex.zenriria.Model.MReportInfo.reportGroupNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// type when set, then page, with no date range.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildGroupNowParams(Privonex.zenriria.Model.MReportInfo.reportGroupNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// level is added first and unconditionally, then type when set, then idList as JSON when
		/// non-null. One to three entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildKeywordNowCountParams(Privonex.zenriria.Model.MReportInfo.reportKeywordNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("level", e.level));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// type when set, then page and level, then idList when non-null, for two to four entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildKeywordNowParams(Privonex.zenriria.Model.MReportInfo.reportKeywordNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));
			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Reads only type, so the list is empty when type is unset.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildQuerywordNowCountParams(Privonex.zenriria.Model.MReportInfo.reportQuerywordNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// type when set, then page, for one or two entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildQuerywordNowParams(Privonex.zenriria.Model.MReportInfo.reportQuerywordNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// Same layout as BuildKeywordNowParams: optional type, page, level and optional JSON
		/// idList.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCreativeNowParams(Privonex.zenriria.Model.MReportInfo.reportCreativeNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));
			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// level first, then type when set, then idList as JSON when non-null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCreativeNowCountParams(Privonex.zenriria.Model.MReportInfo.reportCreativeNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("level", e.level));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Optional type, page and level, then idList when non-null: two to four entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildSublinkNowParams(Privonex.zenriria.Model.MReportInfo.reportSublinkNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));
			list.Add(new APIHttpParameter("level", e.level));

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Mirrors the keyword and creative realtime Count builders: level, optional type, optional
		/// idList.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildSublinkNowCountParams(Privonex.zenriria.Model.MReportInfo.reportSublinkNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("level", e.level));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Up to five entries: type when set, page, level, and region and idList as JSON when
		/// non-null. With none of the optional fields set, only page and level remain.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildRegionNowParams(Privonex.zenriria.Model.MReportInfo.reportRegionNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));
			list.Add(new APIHttpParameter("level", e.level));

			if (e.region != null)
			{
				string regionstr = Encrypt.getJSONData(e.region);
				list.Add(new APIHttpParameter("region", regionstr));
			}

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// level always, then type, region and idList when present, for one to four entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildRegionNowCountParams(Privonex.zenriria.Model.MReportInfo.reportRegionNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("level", e.level));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			if (e.region != null)
			{
				string regionstr = Encrypt.getJSONData(e.region);
				list.Add(new APIHttpParameter("region", regionstr));
			}

			if (e.idList != null)
			{
				string idListstr = Encrypt.getJSONData(e.idList);
				list.Add(new APIHttpParameter("idList", idListstr));
			}

			return list;
		}

		/// <summary>
		/// Reads only type and may return an empty list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCityNowCountParams(Privonex.zenriria.Model.MReportInfo.reportCityNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// type when set, then page.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildCityNowParams(Privonex.zenriria.Model.MReportInfo.reportCityNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// Unlike every other realtime builder, this one sends startDate and endDate, giving two or
		/// three entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildInvalidClickNowCountParams(Privonex.zenriria.Model.MReportInfo.reportInvalidClickNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Sends no date range, only type when set and page.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildInvalidClickNowParams(Privonex.zenriria.Model.MReportInfo.reportInvalidClickNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// type and adType, each only when set, so anywhere from zero to two entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildFengwuNowCountParams(Privonex.zenriria.Model.MReportInfo.reportFengwuNowCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			if (!string.IsNullOrEmpty(e.ad_type))
			{
				list.Add(new APIHttpParameter("adType", e.ad_type));
			}

			return list;
		}

		/// <summary>
		/// adType comes before page here. With type and ad_type unset, page is the only entry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildFengwuNowParams(Privonex.zenriria.Model.MReportInfo.reportFengwuNowReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			if (!string.IsNullOrEmpty(e.ad_type))
			{
				list.Add(new APIHttpParameter("adType", e.ad_type));
			}

			list.Add(new APIHttpParameter("page", e.page));

			return list;
		}

		/// <summary>
		/// groupBy is added unconditionally next to the date range, so three or four entries
		/// depending on type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildHourListCountParams(Privonex.zenriria.Model.MReportInfo.reportHourListCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));
			list.Add(new APIHttpParameter("groupBy", e.groupBy));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Date range, groupBy and page always, with type last when set, for four or five entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildHourListParams(Privonex.zenriria.Model.MReportInfo.reportHourListReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));
			list.Add(new APIHttpParameter("groupBy", e.groupBy));
			list.Add(new APIHttpParameter("page", e.page));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Sends only the date range and an optional type, like the plain Count builders.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildHourRankCountParams(Privonex.zenriria.Model.MReportInfo.reportHourRankCountReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}

		/// <summary>
		/// Date range and page always, then type when set, for three or four entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<APIHttpParameter> BuildHourRankListParams(Privonex.zenriria.Model.MReportInfo.reportHourRankListReq e)
		{
			List<APIHttpParameter> list = new List<APIHttpParameter>();

			list.Add(new APIHttpParameter("startDate", e.startDate));
			list.Add(new APIHttpParameter("endDate", e.endDate));
			list.Add(new APIHttpParameter("page", e.page));

			if (!string.IsNullOrEmpty(e.type))
			{
				list.Add(new APIHttpParameter("type", e.type));
			}

			return list;
		}
		#endregion
	}
}

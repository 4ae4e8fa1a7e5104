/*
 * Wraps advertiser account endpoints. Each public or internal method resolves a missing advertiser
 * id from the shared header, then assigns a decoded action string to the inherited ServiceAction.
 * It then sends a parameter string through an ApiRequest typed to the expected response. Private
 * builders produce that string by appending decoded prefixes followed by values, in a fixed order,
 * with the advertiser id first. Every request is constructed with this service instance and the
 * same decoded second argument. budget_get also unwraps its response, so callers receive the
 * budget list directly instead of the wrapper object.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Privonex.toutiaoapi.helper;
using Privonex.toutiaoapi.Common;
using Privonex.toutiaoapi.HttpRequest;
using Privonex.toutiaoapi.Strings;

namespace Privonex.toutiaoapi.Api
{
	/// <summary>
	/// Most methods read the default advertiser id from the ApiHeader handed to the base class, so
	/// that header must carry a usable id whenever callers omit one.
	/// </summary>
	public class AdvertiserServices : ParentService
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AdvertiserServices(ApiHeader apiHeader) : base(apiHeader)
		{
		}

		/// <summary>
		/// A null or empty id list falls back to a one-item list holding the header's advertiser
		/// id. For example, with header id 42 and no arguments, the ids become [42], and no fields
		/// part is sent because fields is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<List<AdvertiserInfoRsp>> info(List<long> advertiser_ids = null, params string[] fields)
		{
			if (advertiser_ids == null || advertiser_ids.Count <= 0)
			{
				advertiser_ids = new List<long>
				{
					base.Header.AdvertiserId
				};
			}
			// ServiceAction is instance state on the base service, and each call overwrites
			// whatever value the previous call left there.
			base.ServiceAction = StringDecoder.Decode(621526);
			ApiRequest<List<AdvertiserInfoRsp>> apiRequest = new ApiRequest<List<AdvertiserInfoRsp>>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildAdvertiserIdsParams(advertiser_ids, fields), Common.HttpMethod.GET, null, 0);
		}

		/// <summary>
		/// An id of 0 means "not given" and is replaced by the header's advertiser id, so an
		/// advertiser with id 0 can never be queried through this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<AdvertiserQualificationGetRsp> qualification_get(long advertiser_id = 0L)
		{
			if (advertiser_id == 0L)
			{
				advertiser_id = base.Header.AdvertiserId;
			}
			base.ServiceAction = StringDecoder.Decode(621562);
			ApiRequest<AdvertiserQualificationGetRsp> apiRequest = new ApiRequest<AdvertiserQualificationGetRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildAdvertiserIdParams(advertiser_id), Common.HttpMethod.GET, null, 0);
		}

		/// <summary>
		/// There is no default id here: req.advertiser_id is sent as is, and the reply is parsed
		/// into the same response type qualification_get uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<AdvertiserQualificationGetRsp> qualification_submit(AdvertiserQualificationSubmitReq req)
		{
			base.ServiceAction = StringDecoder.Decode(621624);
			ApiRequest<AdvertiserQualificationGetRsp> apiRequest = new ApiRequest<AdvertiserQualificationGetRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildQualificationSubmitParams(req), Common.HttpMethod.POST, null, 0);
		}

		/// <summary>
		/// Like the submit call, this sends req.advertiser_id unchanged and parses the reply into
		/// the qualification_get response type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<AdvertiserQualificationGetRsp> qualification_create(AdvertiserQualificationCreateReq req)
		{
			base.ServiceAction = StringDecoder.Decode(621692);
			ApiRequest<AdvertiserQualificationGetRsp> apiRequest = new ApiRequest<AdvertiserQualificationGetRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildQualificationCreateParams(req), Common.HttpMethod.POST, null, 0);
		}

		/// <summary>
		/// Uses the same empty-list fallback as info but passes an empty fields array, so only the
		/// ids part is ever sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<List<AdvertiserPublicInfoItem>> advertiser_public_info(List<long> advertiser_ids = null)
		{
			if (advertiser_ids == null || advertiser_ids.Count <= 0)
			{
				advertiser_ids = new List<long>
				{
					base.Header.AdvertiserId
				};
			}
			base.ServiceAction = StringDecoder.Decode(621760);
			ApiRequest<List<AdvertiserPublicInfoItem>> apiRequest = new ApiRequest<List<AdvertiserPublicInfoItem>>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildAdvertiserIdsParams(advertiser_ids, new string[0]), Common.HttpMethod.GET, null, 0);
		}

		/// <summary>
		/// Follows the same 0-means-header rule as qualification_get, but parses the reply into
		/// AdvertiserQualificationRsp rather than the public get type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ApiResult<AdvertiserQualificationRsp> GetQualification(long advertiser_id = 0L)
		{
			if (advertiser_id == 0L)
			{
				advertiser_id = base.Header.AdvertiserId;
			}
			base.ServiceAction = StringDecoder.Decode(621810);
			ApiRequest<AdvertiserQualificationRsp> apiRequest = new ApiRequest<AdvertiserQualificationRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildAdvertiserIdParams(advertiser_id), Common.HttpMethod.GET, null, 0);
		}

		/// <summary>
		/// The advertiser id comes only from req, with no header fallback.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ApiResult<AdvertiserAvatarSubmitRsp> SubmitAvatar(AdvertiserAvatarSubmitReq req)
		{
			base.ServiceAction = StringDecoder.Decode(621884);
			ApiRequest<AdvertiserAvatarSubmitRsp> apiRequest = new ApiRequest<AdvertiserAvatarSubmitRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildAvatarSubmitParams(req), Common.HttpMethod.POST, null, 0);
		}

		/// <summary>
		/// Applies the same 0-means-header id rule as the other single-id lookups, but sends the
		/// request with POST.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ApiResult<AdvertiserAvatarGetRsp> GetAvatar(long advertiser_id = 0L)
		{
			if (advertiser_id == 0L)
			{
				advertiser_id = base.Header.AdvertiserId;
			}
			base.ServiceAction = StringDecoder.Decode(621938);
			ApiRequest<AdvertiserAvatarGetRsp> apiRequest = new ApiRequest<AdvertiserAvatarGetRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildAdvertiserIdParams(advertiser_id), Common.HttpMethod.POST, null, 0);
		}

		/// <summary>
		/// An id of 0 is replaced by the header's advertiser id before the id-only parameter string
		/// is built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<AdvertiserFundGetRsp> fund_get(long advertiser_id = 0L)
		{
			if (advertiser_id == 0L)
			{
				advertiser_id = base.Header.AdvertiserId;
			}
			base.ServiceAction = StringDecoder.Decode(621986);
			ApiRequest<AdvertiserFundGetRsp> apiRequest = new ApiRequest<AdvertiserFundGetRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildAdvertiserIdParams(advertiser_id), Common.HttpMethod.GET, null, 0);
		}

		/// <summary>
		/// The builder drops optional filters in req when they are empty or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<AdvertiserFundDailyStatRsp> fund_daily_stat(AdvertiserFundDailyStatReq req)
		{
			base.ServiceAction = StringDecoder.Decode(622030);
			ApiRequest<AdvertiserFundDailyStatRsp> apiRequest = new ApiRequest<AdvertiserFundDailyStatRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildFundDailyStatParams(req), Common.HttpMethod.GET, null, 0);
		}

		/// <summary>
		/// Dates and transaction type are always sent. Paging is sent only when set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<AdvertiserFundTransactionGetRsp> fund_transaction_get(AdvertiserFundTransactionGetReq req)
		{
			base.ServiceAction = StringDecoder.Decode(622088);
			ApiRequest<AdvertiserFundTransactionGetRsp> apiRequest = new ApiRequest<AdvertiserFundTransactionGetRsp>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildFundTransactionParams(req), Common.HttpMethod.GET, null, 0);
		}

		/// <summary>
		/// Requests the BudgetGetRsp wrapper, then returns its inner list in a new result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<List<BudgetGetItem>> budget_get(List<long> advertiser_ids = null)
		{
			if (advertiser_ids == null || advertiser_ids.Count <= 0)
			{
				advertiser_ids = new List<long>
				{
					base.Header.AdvertiserId
				};
			}
			base.ServiceAction = StringDecoder.Decode(622156);
			ApiResult<BudgetGetRsp> apiResult = new ApiRequest<BudgetGetRsp>(this, StringDecoder.Decode(610998)).Response(this.BuildAdvertiserIdsParams(advertiser_ids, new string[0]), Common.HttpMethod.GET, null, 0);
			// code, message, request_id and status are copied whatever the outcome, so callers can
			// still inspect failures.
			ApiResult<List<BudgetGetItem>> apiResult2 = new ApiResult<List<BudgetGetItem>>
			{
				code = apiResult.code,
				message = apiResult.message,
				request_id = apiResult.request_id,
				status = apiResult.status
			};
			// data is copied only when the call succeeded with a non-null body. Otherwise it is
			// left unset, so a Success status can still come back without a list.
			if (apiResult.status == EResutStatus.Success && apiResult.data != null)
			{
				apiResult2.data = apiResult.data.list;
			}
			return apiResult2;
		}

		/// <summary>
		/// The response body is not mapped to a specific type, and the id comes only from req.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiResult<object> budget_update(BudgetUpdateReq req)
		{
			base.ServiceAction = StringDecoder.Decode(622204);
			ApiRequest<object> apiRequest = new ApiRequest<object>(this, StringDecoder.Decode(610998));
			return apiRequest.Response(this.BuildBudgetUpdateParams(req), Common.HttpMethod.POST, null, 0);
		}

		/// <summary>
		/// The prefix decoded from 616016 is the first thing every builder in this class appends,
		/// so the advertiser id always leads the parameter string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildAdvertiserIdParams(long advertiser_id)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(616016) + advertiser_id.ToString());
			return stringBuilder.ToString();
		}

		/// <summary>
		/// After the id, subject, others and promotion are serialized through
		/// JsonHelper.SerializeWithOut0 and appended in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildQualificationSubmitParams(AdvertiserQualificationSubmitReq req)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(616016) + req.advertiser_id.ToString());
			stringBuilder.Append(StringDecoder.Decode(622258) + JsonHelper.SerializeWithOut0(req.subject));
			stringBuilder.Append(StringDecoder.Decode(622278) + JsonHelper.SerializeWithOut0(req.others));
			stringBuilder.Append(StringDecoder.Decode(622296) + JsonHelper.SerializeWithOut0(req.promotion));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Values are appended as strings. Concatenating a null member adds only its prefix,
		/// because C# string concatenation treats null as empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildQualificationCreateParams(AdvertiserQualificationCreateReq req)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(616016) + req.advertiser_id.ToString());
			stringBuilder.Append(StringDecoder.Decode(622320) + req.qualification_type);
			stringBuilder.Append(StringDecoder.Decode(622362) + req.qualification_img_id);
			stringBuilder.Append(StringDecoder.Decode(622408) + req.ad_qualification_type);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Appends the id, then image_id, then source_info, each after its own decoded prefix. A
		/// null member contributes only its prefix.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildAvatarSubmitParams(AdvertiserAvatarSubmitReq req)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(616016) + req.advertiser_id.ToString());
			stringBuilder.Append(StringDecoder.Decode(622456) + req.image_id);
			stringBuilder.Append(StringDecoder.Decode(622480) + req.source_info);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Dates are skipped when null or empty, and page values are skipped when null, so only the
		/// id part is always present. For example, with only start_date set, the result is the id
		/// part followed by the start_date part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildFundDailyStatParams(AdvertiserFundDailyStatReq req)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(616016) + req.advertiser_id.ToString());
			if (!string.IsNullOrEmpty(req.start_date))
			{
				stringBuilder.Append(StringDecoder.Decode(620358) + req.start_date);
			}
			if (!string.IsNullOrEmpty(req.end_date))
			{
				stringBuilder.Append(StringDecoder.Decode(620410) + req.end_date);
			}
			if (req.page != null)
			{
				stringBuilder.Append(StringDecoder.Decode(616126) + req.page.ToString());
			}
			if (req.page_size != null)
			{
				stringBuilder.Append(StringDecoder.Decode(616142) + req.page_size.ToString());
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Unlike the daily-stat builder, this one always appends start_date, end_date and
		/// transaction_type, even when null, while page and page_size stay optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildFundTransactionParams(AdvertiserFundTransactionGetReq req)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(616016) + req.advertiser_id.ToString());
			stringBuilder.Append(StringDecoder.Decode(620358) + req.start_date);
			stringBuilder.Append(StringDecoder.Decode(620410) + req.end_date);
			stringBuilder.Append(StringDecoder.Decode(622510) + req.transaction_type);
			if (req.page != null)
			{
				stringBuilder.Append(StringDecoder.Decode(616126) + req.page.ToString());
			}
			if (req.page_size != null)
			{
				stringBuilder.Append(StringDecoder.Decode(616142) + req.page_size.ToString());
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// After the id, budget_mode is appended as given and budget through its ToString, in that
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildBudgetUpdateParams(BudgetUpdateReq req)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(616016) + req.advertiser_id.ToString());
			stringBuilder.Append(StringDecoder.Decode(617426) + req.budget_mode);
			stringBuilder.Append(StringDecoder.Decode(617456) + req.budget.ToString());
			return stringBuilder.ToString();
		}

		/// <summary>
		/// The ids are always sent as one serialized value. Fields are appended only when the array
		/// is non-null and non-empty, so omitting fields and passing new string[0] produce the same
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildAdvertiserIdsParams(List<long> advertiser_ids, params string[] fields)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(617298) + JsonHelper.SerializeWithOut0(advertiser_ids));
			if (fields != null && fields.Length != 0)
			{
				stringBuilder.Append(StringDecoder.Decode(616658) + JsonHelper.SerializeWithOut0(fields));
			}
			return stringBuilder.ToString();
		}
	}
}

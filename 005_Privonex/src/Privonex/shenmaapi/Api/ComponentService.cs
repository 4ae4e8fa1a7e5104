/*
 * Wraps the component operations of the remote API as one method per call. Each method first
 * checks its input and, if it is null or empty, returns a LocalFail result whose description says
 * the input is empty, without sending anything. Otherwise it records the operation in MethodType
 * on this service instance, puts the header and payload in an ApiReqModel, and hands that to an
 * ApiRequest built around this service, returning what its Response yields. Every call goes out as
 * POST except deleteComponent, which uses DELETE.
 */
using Privonex.shenmaapi.Model;
using Pro.Custom.HttpRequest.Enum;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Api
{
	public class ComponentService : ParentService
	{
		/// <summary>
		/// Binds the service to ServiceType.component once; no method here changes it, so every
		/// call targets the component service with the header passed in.
		/// </summary>
		public ComponentService(ApiHeader reqHeader) : base(reqHeader, ServiceType.component)
		{
		}

		public ApiResult<MComponentReturn> updateComponentSwitchByCampaignIds(updateComponentSwitchByCampaignIdsModel aModel)
		{
			if (aModel == null)
			{
				// Returns before any network call. header is filled through a nested object
				// initializer, so desc is written into the header object ApiResult already holds
				// rather than into a new one.
				return new ApiResult<MComponentReturn>
				{
					status = ResultStatus.LocalFail,
					header =
					{
						desc = "传入参数为空"
					}
				};
			}
			// MethodType is set before the ApiRequest is created from this service, since the
			// request learns which operation to run only through the service instance.
			MethodType = MethodType.updateComponentSwitchByCampaignIds;
			ApiReqModel<updateComponentSwitchByCampaignIdsModel> data = new ApiReqModel<updateComponentSwitchByCampaignIdsModel>(Header)
			{
				body = aModel
			};
			ApiRequest<MComponentReturn> apiRequest = new ApiRequest<MComponentReturn>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}

		/// <summary>
		/// Unlike the methods that take a model, this rejects an empty list as well as null, so a
		/// call with zero ids never reaches the server.
		/// </summary>
		public ApiResult<MCompaignComponentReturn> getComponentSwitchByCampaignIds(List<long> campaignIds)
		{
			if (campaignIds == null || campaignIds.Count <= 0)
			{
				return new ApiResult<MCompaignComponentReturn>
				{
					status = ResultStatus.LocalFail,
					header =
					{
						desc = "传入参数为空"
					}
				};
			}
			MethodType = MethodType.getComponentSwitchByCampaignIds;
			// The body is not replaced here: the ids are written into the body the ApiReqModel
			// already holds, so this line relies on that constructor providing one.
			ApiReqModel<campaign_Ids> data = new ApiReqModel<campaign_Ids>(Header);
			data.body.campaignIds = campaignIds;
			ApiRequest<MCompaignComponentReturn> apiRequest = new ApiRequest<MCompaignComponentReturn>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}

		/// <summary>
		/// Has the same null-or-empty guard as the campaign lookup; the ids go into the existing
		/// body, and the request is sent with DELETE rather than POST.
		/// </summary>
		public ApiResult<MComponentReturn> deleteComponent(List<long> componentIds)
		{
			if (componentIds == null || componentIds.Count <= 0)
			{
				return new ApiResult<MComponentReturn>
				{
					status = ResultStatus.LocalFail,
					header =
					{
						desc = "传入参数为空"
					}
				};
			}
			MethodType = MethodType.deleteComponent;
			ApiReqModel<component_Ids> data = new ApiReqModel<component_Ids>(Header);
			data.body.componentIds = componentIds;
			ApiRequest<MComponentReturn> apiRequest = new ApiRequest<MComponentReturn>(this);
			return apiRequest.Response(data, RequestMethod.DELETE);
		}

		/// <summary>
		/// updateComponent and addComponent take the same request model and return the same result
		/// type; only the MethodType each one sets tells the two operations apart.
		/// </summary>
		public ApiResult<MComponentUpdateReturn> updateComponent(MComponentUpdateRequest aModel)
		{
			if (aModel == null)
			{
				return new ApiResult<MComponentUpdateReturn>
				{
					status = ResultStatus.LocalFail,
					header =
					{
						desc = "传入参数为空"
					}
				};
			}
			MethodType = MethodType.updateComponent;
			ApiReqModel<MComponentUpdateRequest> data = new ApiReqModel<MComponentUpdateRequest>(Header)
			{
				body = aModel
			};
			ApiRequest<MComponentUpdateReturn> apiRequest = new ApiRequest<MComponentUpdateReturn>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}

		public ApiResult<MComponentUpdateReturn> addComponent(MComponentUpdateRequest aModel)
		{
			if (aModel == null)
			{
				return new ApiResult<MComponentUpdateReturn>
				{
					status = ResultStatus.LocalFail,
					header =
					{
						desc = "传入参数为空"
					}
				};
			}
			MethodType = MethodType.addComponent;
			ApiReqModel<MComponentUpdateRequest> data = new ApiReqModel<MComponentUpdateRequest>(Header)
			{
				body = aModel
			};
			ApiRequest<MComponentUpdateReturn> apiRequest = new ApiRequest<MComponentUpdateReturn>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}

		/// <summary>
		/// Only null is checked here; any ids inside the request model are passed on as given,
		/// whether or not the list is empty.
		/// </summary>
		public ApiResult<GroupComponentsReturn> getComponentIdByAdgroupIds(GetComponentIdByGroupIDReq aModel)
		{
			if (aModel == null)
			{
				return new ApiResult<GroupComponentsReturn>
				{
					status = ResultStatus.LocalFail,
					header =
					{
						desc = "传入参数为空"
					}
				};
			}
			MethodType = MethodType.getComponentIdByAdgroupIds;
			ApiReqModel<GetComponentIdByGroupIDReq> data = new ApiReqModel<GetComponentIdByGroupIDReq>(Header)
			{
				body = aModel
			};
			ApiRequest<GroupComponentsReturn> apiRequest = new ApiRequest<GroupComponentsReturn>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}

		public ApiResult<CompaignComponentReturn> getComponentIdByCampaignIds(GetComponentIdByCampaignIdsReq aModel)
		{
			if (aModel == null)
			{
				return new ApiResult<CompaignComponentReturn>
				{
					status = ResultStatus.LocalFail,
					header =
					{
						desc = "传入参数为空"
					}
				};
			}
			MethodType = MethodType.getComponentIdByCampaignIds;
			ApiReqModel<GetComponentIdByCampaignIdsReq> data = new ApiReqModel<GetComponentIdByCampaignIdsReq>(Header)
			{
				body = aModel
			};
			ApiRequest<CompaignComponentReturn> apiRequest = new ApiRequest<CompaignComponentReturn>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}

		/// <summary>
		/// Takes no input, so there is no guard; the ApiReqModel&lt;object&gt; carries only the
		/// header, with no body set.
		/// </summary>
		public ApiResult<ComponentTemReturn> getComponentTemplates()
		{
			MethodType = MethodType.getComponentTemplates;
			ApiReqModel<object> data = new ApiReqModel<object>(Header);
			ApiRequest<ComponentTemReturn> apiRequest = new ApiRequest<ComponentTemReturn>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}
	}
}

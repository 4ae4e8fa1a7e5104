/*
 * Sends image-list and site-page requests through ApiRequest, in the same pattern as the component
 * calls, but switches ServiceType on each call because its two methods target different services.
 */
using Privonex.shenmaapi.Model;
using Pro.Custom.HttpRequest.Enum;

namespace Privonex.shenmaapi.Api
{
	public class ToolService : ParentService
	{
		public ToolService(ApiHeader aHeader) : base(aHeader, ServiceType.image)
		{
		}

		public ApiResult<ListIdeaImgaesResponseType> ListIdeaImages(ListIdeaImagesRequestType aType)
		{
			// Resets ServiceType because SitePage switches it to site; without this line, a call
			// made after SitePage would go to the site service. aType is not checked for null.
			ServiceType = ServiceType.image;
			MethodType = MethodType.listIdeaImages;
			ApiReqModel<ListIdeaImagesRequestType> data = new ApiReqModel<ListIdeaImagesRequestType>(Header)
			{
				body = aType
			};
			ApiRequest<ListIdeaImgaesResponseType> apiRequest = new ApiRequest<ListIdeaImgaesResponseType>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}

		public ApiResult<SitePageResponse> SitePage()
		{
			ServiceType = ServiceType.site;
			MethodType = MethodType.page;
			ApiReqModel<object> data = new ApiReqModel<object>(Header);
			ApiRequest<SitePageResponse> apiRequest = new ApiRequest<SitePageResponse>(this);
			return apiRequest.Response(data, RequestMethod.POST);
		}
	}
}

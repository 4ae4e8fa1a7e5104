namespace Privonex.toutiaoapi.Api { using System; using System.Collections.Generic; using System.Net; using HttpRequest; public class UserServices : ParentService{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public UserServices(ApiHeader apiHeader) : base(apiHeader){}/// <summary>
/// 获取推广者信息
/// </summary>
/// <returns>返回结果</returns>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public ApiResult<UserInfoRsp> info(){this.ServiceAction = knhPrxaUHYHsAFDTnj.jYR9GNQpFCEHjc7OEj.DrhHPG1fQC(610922); ApiRequest<UserInfoRsp> request = new ApiRequest<UserInfoRsp>(this, ""); return request.Response("", Common.HttpMethod.GET, null, 0);}}}

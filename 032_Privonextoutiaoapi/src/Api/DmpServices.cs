/*
 * Wraps the data service platform endpoints for data sources and audience packages, with one
 * method per endpoint. Each public method assigns the endpoint path to ServiceAction, builds an
 * ApiRequest from this service, and calls Response with either the request object itself or a
 * payload built by a private helper. Read and select calls flatten their requests into query
 * strings and send them with GET. The file upload builds a multipart body. Because ServiceAction
 * is shared state on the instance, it holds whichever path the last method set.
 */
using System.Text;
using Privonex.toutiaoapi.helper;
using Privonex.toutiaoapi.Common;
using Dto = Privonex.toutiaoapi.Api;
using Privonex.toutiaoapi.HttpRequest;
using Privonex.toutiaoapi.HttpRequest.Enum;
using Model = Privonex.toutiaoapi;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Holds no state of its own beyond what ParentService keeps, and every method depends on
    /// setting the inherited ServiceAction before it builds a request.
    /// </summary>
    public class DmpServices : ParentService
    {
        /// <summary>
        /// The header goes straight to the base class and is not used further here.
        /// </summary>
        public DmpServices(ApiHeader apiHeader)
            : base(apiHeader)
        {
        }
        /// <summary>
        /// 文件上传到数据服务平台
        /// </summary>   
        /// 文件上传到数据服务平台 
        public ApiResult<Dto.DmpDataSourceFileUploadRsp> data_source_file_upload(Dto.DmpDataSourceFileUploadReq req)
        {
            // The path must be set before the ApiRequest is created, because the request is built
            // from this service and every method reuses the same property for its own path.
            ServiceAction = "v1.3/culture/dmp/data_source/file/upload/";
            Model.ApiRequest<Dto.DmpDataSourceFileUploadRsp> request = new ApiRequest<DmpDataSourceFileUploadRsp>(this, "");
            var item = GetDataSourceFileUploadData(req);
            // The body is sent as multipart form data. The boundary in the content type must match
            // the one the upload item used when it merged its parts, or the fields could not be
            // told apart.
            return request.Response(item.MergeContent(), HttpMethod.POST, new ContentTypeParam()
            {
                ContentType = EContentType.multipart_form_data,
                Boundary = item.Boundary,
            });
        }
        /// <summary>
        /// 创建数据服务平台数据源
        /// </summary>   
        /// 创建数据服务平台数据源 
        public ApiResult<Dto.DmpDataSourceCreateRsp> data_source_create(Dto.DmpDataSourceCreateReq req)
        {
            ServiceAction = "v1.3/culture/dmp/data_source/create/";
            Model.ApiRequest<Dto.DmpDataSourceCreateRsp> request = new ApiRequest<DmpDataSourceCreateRsp>(this, "");
            // Create, update, publish, push, delete, lookalike, calc and rule all pass the request
            // object unchanged and leave the HTTP method to the default overload of Response.
            return request.Response(req);
        }
        /// <summary>
        /// 修改数据服务平台数据源
        /// </summary>   
        /// 修改数据服务平台数据源 
        public ApiResult<object> data_source_update(Dto.DmpDataSourceUpdateReq req)
        {
            ServiceAction = "v1.3/culture/dmp/data_source/update/";
            Model.ApiRequest<object> request = new ApiRequest<object>(this, "");
            return request.Response(req);
        }
        /// <summary>
        /// 读取数据服务平台数据源
        /// </summary>   
        /// 读取数据服务平台数据源 
        public ApiResult<Dto.DmpDataSourceReadRsp> data_source_read(Dto.DmpDataSourceReadReq req)
        {
            ServiceAction = "v1.3/culture/dmp/data_source/read/";
            Model.ApiRequest<Dto.DmpDataSourceReadRsp> request = new ApiRequest<DmpDataSourceReadRsp>(this, "");
            // This endpoint takes its parameters as a query string, so GetDataSourceReadData
            // flattens the request first and it is sent with GET.
            return request.Response(GetDataSourceReadData(req), HttpMethod.GET);
        }
        /// <summary>
        /// 查询数据服务平台人群包信息
        /// </summary>   
        /// 查询数据服务平台人群包信息 
        public ApiResult<Dto.DmpDataCustomAudienceRsp> custom_audience_select(Dto.DmpDataCustomAudienceSelectReq req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/select/";
            Model.ApiRequest<Dto.DmpDataCustomAudienceRsp> request = new ApiRequest<DmpDataCustomAudienceRsp>(this, "");
            return request.Response(GetCustomAudienceSelectData(req), HttpMethod.GET);
        }
        /// <summary>
        /// 读取数据服务平台人群包信息
        /// </summary>   
        /// 读取数据服务平台人群包信息 
        public ApiResult<Dto.DmpDataCustomAudienceRsp> custom_audience_read(Dto.DmpDataCustomAudienceReadReq req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/read/";
            Model.ApiRequest<Dto.DmpDataCustomAudienceRsp> request = new ApiRequest<DmpDataCustomAudienceRsp>(this, "");
            // Select and read share a response type but build different queries: select pages by
            // select_type, offset and limit, while read names the audience ids directly.
            return request.Response(GetCustomAudienceReadData(req), HttpMethod.GET);
        }
        /// <summary>
        /// 人群包投放
        /// </summary>   
        /// APP人群包投放 
        public ApiResult<object> custom_audience_publish(Dto.DmpDataCustomAudiencePublishReq req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/publish/";
            Model.ApiRequest<object> request = new ApiRequest<object>(this, "");
            return request.Response(req);
        }
        /// <summary>
        /// 重新推送人群包（V2.0）
        /// </summary>   
        /// 重新推送人群包（V2.0） 
        public ApiResult<object> custom_audience_push_v2(Dto.DmpDataCustomAudiencePushV2Req req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/push/v2/";
            Model.ApiRequest<object> request = new ApiRequest<object>(this, "");
            return request.Response(req);
        }
        /// <summary>
        /// 批量删除账户下人群包
        /// </summary>   
        /// 批量删除账户下人群包（暂不支持批量删除QQ平台人群包） 
        public ApiResult<Dto.DmpDataCustomAudienceDeleteRsp> custom_audience_delete(Dto.DmpDataCustomAudienceDeleteReq req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/delete/";
            Model.ApiRequest<Dto.DmpDataCustomAudienceDeleteRsp> request = new ApiRequest<DmpDataCustomAudienceDeleteRsp>(this, "");
            return request.Response(req);
        }
        /// <summary>
        /// 扩展人群包
        /// </summary>   
        /// 扩展人群包 
        public ApiResult<Dto.DmpDataCustomAudienceLookalikeRsp> custom_audience_lookalike(Dto.DmpDataCustomAudienceLookalikeReq req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/lookalike/";
            Model.ApiRequest<Dto.DmpDataCustomAudienceLookalikeRsp> request = new ApiRequest<DmpDataCustomAudienceLookalikeRsp>(this, "");
            return request.Response(req);
        }
        /// <summary>
        /// 预估DMP人群包覆盖用户数
        /// </summary>   
        /// 预估DMP人群包覆盖用户数 
        public ApiResult<Dto.DmpDataCustomAudienceCalcRsp> custom_audience_calc(Dto.DmpDataCustomAudienceCalcReq req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/calc/";
            Model.ApiRequest<Dto.DmpDataCustomAudienceCalcRsp> request = new ApiRequest<DmpDataCustomAudienceCalcRsp>(this, "");
            return request.Response(req);
        }
        /// <summary>
        /// 组合包生成
        /// </summary>   
        /// 组合包生成 
        public ApiResult<Dto.DmpDataCustomAudienceRuleRsp> custom_audience_rule(Dto.DmpDataCustomAudienceRuleReq req)
        {
            ServiceAction = "v1.3/culture/dmp/custom_audience/rule/";
            Model.ApiRequest<Dto.DmpDataCustomAudienceRuleRsp> request = new ApiRequest<DmpDataCustomAudienceRuleRsp>(this, "");
            return request.Response(req);
        }
        /// <summary>
        /// DMP文件上传，转化为上传参数
        /// </summary>   
        /// DMP文件上传，转化为上传参数 
        private HttpUploadItem GetDataSourceFileUploadData(DmpDataSourceFileUploadReq item)
        {
            // advertiser_id is always added, and the file fields follow only when the path exists.
            HttpUploadItem content = new HttpUploadItem();
            content.SetFieldValue("advertiser_id", item.advertiser_id.ToString());
            // When the path does not exist, no error is raised and the upload carries only
            // advertiser_id, so the server gets a request without a file.
            if (System.IO.File.Exists(item.file))
            {
                // The part is always named file.csv, whatever the local file is called, and the
                // whole file is read into memory as bytes.
                content.SetFieldValue("file", item.file, "file.csv", FileManager.GetFileBytes(item.file));
                // The hash is computed from the same path, so the file is read a second time after
                // its bytes were loaded.
                content.SetFieldValue("md5_file", FileManager.GetMD5HashFromFile(item.file));
            }
            return content;
        }
        /// <summary>
        /// 读取数据源，转化为请求参数
        /// </summary>   
        /// 读取数据源，转化为请求参数 
        private string GetDataSourceReadData(DmpDataSourceReadReq item)
        {
            StringBuilder querybuilder = new StringBuilder();
            querybuilder.Append("advertiser_id=" + item.advertiser_id.ToString());
            // The id list is serialized to JSON text and appended as it is, with advertiser_id
            // always coming first in the query.
            querybuilder.Append("&data_source_id_list=" + JsonHelper.SerializeWithOut0(item.data_source_id_list));
            return querybuilder.ToString();
        }
        /// <summary>
        /// 查询人群包信息，转化为请求参数
        /// </summary>   
        /// 查询人群包信息，转化为请求参数 
        private string GetCustomAudienceSelectData(DmpDataCustomAudienceSelectReq item)
        {
            StringBuilder querybuilder = new StringBuilder();
            querybuilder.Append("advertiser_id=" + item.advertiser_id.ToString());
            querybuilder.Append("&select_type=" + item.select_type.ToString());
            // Offset and limit are each appended only when they have a value. For example, with
            // offset unset and limit 20, the string ends in &limit=20 and has no offset key at
            // all, so the server applies its own default.
            if (item.offset.HasValue)
            {
                querybuilder.Append("&offset=" + item.offset.ToString());
            }
            if (item.limit.HasValue)
            {
                querybuilder.Append("&limit=" + item.limit.ToString());
            }
            return querybuilder.ToString();
        }
        /// <summary>
        /// 读取人群包信息，转化为请求参数
        /// </summary>   
        /// 读取人群包信息，转化为请求参数 
        private string GetCustomAudienceReadData(DmpDataCustomAudienceReadReq item)
        {
            StringBuilder querybuilder = new StringBuilder();
            querybuilder.Append("advertiser_id=" + item.advertiser_id.ToString());
            // Follows the same pattern as the data source read: advertiser_id first, then the
            // audience id list as JSON text, with no paging parameters.
            querybuilder.Append("&custom_audience_ids=" + JsonHelper.SerializeWithOut0(item.custom_audience_ids));
            return querybuilder.ToString();
        }
    }
}

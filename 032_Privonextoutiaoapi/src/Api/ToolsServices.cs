/*
 * Wraps a set of remote HTTP endpoints for file uploads and lookups, DPA catalogue data, async
 * tasks, audience packages and many tool features, with one public method per endpoint. Each
 * endpoint method writes the endpoint's relative path into the inherited ServiceAction and builds
 * an ApiRequest typed to the expected response. It then hands Response one of three payload
 * shapes: a query string for GET, the request object or a hand-built dictionary for POST, or
 * merged multipart bytes plus their boundary for uploads. Private CreateQueryString_ helpers
 * flatten request objects into key=value pairs joined by '&', adding the optional ones only when
 * set, and CreateUploadForm_ helpers fill an HttpUploadItem from a local file or a URL.
 * ServiceAction lives on the instance, so a call must set it before building its request, and it
 * keeps that value until the next call replaces it.
 */
using Privonex.toutiaoapi.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;


namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Takes the API header through the base constructor and adds no fields of its own, so the only
    /// state an endpoint call changes here is the inherited ServiceAction. Endpoint methods are
    /// independent of one another; none needs another to run first.
    /// </summary>
    public class ToolsServices : ParentService
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="apiHeader">接口请求头信息，其中json_response为true，请求信息body中为返回json字符串形式，false时请求信息body中为返回请求信息对象，token代表access_token</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ToolsServices(ApiHeader apiHeader) : base(apiHeader)
        {
        }
        //图片上传-父账户
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ImageInfo> file_image_advertiser(FileImageAdvertiserReq req)
        {
            // The path is relative and ends in a slash. It is assigned before the ApiRequest is
            // created from this instance, and every endpoint method below keeps that order: set
            // the path, then build the request.
            this.ServiceAction = "2/file/image/advertiser/";
            ApiRequest<ImageInfo> Request = new ApiRequest<ImageInfo>(this, "");
            // The form builder decides the fields: advertiser_id, upload_type and upload_to are
            // always set, and then either the local file with its signature or the image URL,
            // depending on upload_type.
            HttpRequest.HttpUploadItem item = CreateUploadForm_file_image_advertiser(req);
            // The body bytes and the Boundary come from the same HttpUploadItem, because a
            // multipart body is only readable when the boundary named in the content type matches
            // the delimiters inside the body. Building a second item for either value would break
            // that match.
            return Request.Response(item.MergeContent(), Common.HttpMethod.POST, new HttpRequest.ContentTypeParam { ContentType = HttpRequest.Enum.EContentType.multipart_form_data, Boundary = item.Boundary });
        }
        //图片上传-广告账户
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ImageInfo> file_image_ad(FileImageAdReq req)
        {
            // Same flow as file_image_advertiser with a different path and form builder; unlike
            // that one, this form carries no upload_to field.
            this.ServiceAction = "2/file/image/ad/";
            ApiRequest<ImageInfo> Request = new ApiRequest<ImageInfo>(this, "");
            // Builds the form before the request is sent, so a missing local file only means the
            // file part is left out; nothing here checks that the form ends up with an image.
            HttpRequest.HttpUploadItem item = CreateUploadForm_file_image_ad(req);
            return Request.Response(item.MergeContent(), Common.HttpMethod.POST, new HttpRequest.ContentTypeParam { ContentType = HttpRequest.Enum.EContentType.multipart_form_data, Boundary = item.Boundary });
        }
        //视频上传-广告账户
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<VideoInfo> file_video_ad(FileVideoAdReq req)
        {
            // The video upload follows the image upload flow but its form has no upload_type
            // switch and no URL option: it carries a local file or nothing beyond advertiser_id.
            this.ServiceAction = "2/file/video/ad/";
            ApiRequest<VideoInfo> Request = new ApiRequest<VideoInfo>(this, "");
            HttpRequest.HttpUploadItem item = CreateUploadForm_file_video_ad(req);
            // Passes multipart content the same way as the image uploads: the merged bytes plus
            // the boundary of the same item.
            return Request.Response(item.MergeContent(), Common.HttpMethod.POST, new HttpRequest.ContentTypeParam { ContentType = HttpRequest.Enum.EContentType.multipart_form_data, Boundary = item.Boundary });
        }
        //图片获取-广告账户
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<FileImageAdGetRsp> file_image_ad_get(FileImageAdGetReq req)
        {
            // GET endpoints send the query string as the payload and null as the content-type
            // parameter; only the upload methods supply that parameter.
            this.ServiceAction = "2/file/image/ad/get/";
            ApiRequest<FileImageAdGetRsp> Request = new ApiRequest<FileImageAdGetRsp>(this, "");
            // With advertiser_id 123 and image_ids null, the helper returns just
            // "advertiser_id=123"; image_ids is added only when the list is not null.
            return Request.Response(CreateQueryString_file_image_ad_get(req), Common.HttpMethod.GET, null);
        }
        //视频获取-广告账户
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<FileVideoAdGetRsp> file_video_ad_get(FileVideoAdGetReq req)
        {
            // Mirrors file_image_ad_get, but the optional list is video_ids and the response is
            // typed FileVideoAdGetRsp.
            this.ServiceAction = "2/file/video/ad/get/";
            ApiRequest<FileVideoAdGetRsp> Request = new ApiRequest<FileVideoAdGetRsp>(this, "");
            // The query carries advertiser_id plus video_ids when that list is not null.
            return Request.Response(CreateQueryString_file_video_ad_get(req), Common.HttpMethod.GET, null);
        }
        //图片获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<FileImageGetRsp> file_image_get(FileImageGetReq req)
        {
            // Unlike the ad-level lookups, this one filters and pages: filtering, page and
            // page_size are each added only when present.
            this.ServiceAction = "2/file/image/get/";
            ApiRequest<FileImageGetRsp> Request = new ApiRequest<FileImageGetRsp>(this, "");
            // For advertiser_id 5, page 2 and page_size 20 with no filtering, the helper yields
            // "advertiser_id=5&page=2&page_size=20".
            return Request.Response(CreateQueryString_file_image_get(req), Common.HttpMethod.GET, null);
        }
        //视频获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<FileVideoGetRsp> file_video_get(FileVideoGetReq req)
        {
            // Same query shape as file_image_get (advertiser_id, optional filtering, page and
            // page_size), typed to FileVideoGetRsp.
            this.ServiceAction = "2/file/video/get/";
            ApiRequest<FileVideoGetRsp> Request = new ApiRequest<FileVideoGetRsp>(this, "");
            // The helper gives the same result as the image variant for equal inputs; only the
            // path and response type differ.
            return Request.Response(CreateQueryString_file_video_get(req), Common.HttpMethod.GET, null);
        }
        //DPA可搜索产品信息获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<DpaProductAvailablesRsp> dpa_product_availables(DpaProductAvailablesReq req)
        {
            // The query for this path holds advertiser_id only; no other request field is sent.
            this.ServiceAction = "2/dpa/product/availables/";
            ApiRequest<DpaProductAvailablesRsp> Request = new ApiRequest<DpaProductAvailablesRsp>(this, "");
            // Any extra field added to DpaProductAvailablesReq is ignored until its helper appends
            // it.
            return Request.Response(CreateQueryString_dpa_product_availables(req), Common.HttpMethod.GET, null);
        }
        //DPA定向可搜索行为数据获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<DpaBehaviourAvailablesRsp> dpa_behaviour_availables(DpaBehaviourAvailablesReq req)
        {
            // This and the next three DPA lookups build identical queries from advertiser_id and
            // platform_id, both appended without a null check.
            this.ServiceAction = "2/dpa/behaviour/availables/";
            ApiRequest<DpaBehaviourAvailablesRsp> Request = new ApiRequest<DpaBehaviourAvailablesRsp>(this, "");
            // For advertiser_id 7 and platform_id 3 the query reads
            // "advertiser_id=7&platform_id=3".
            return Request.Response(CreateQueryString_dpa_behaviour_availables(req), Common.HttpMethod.GET, null);
        }
        //DPA推广系列筛选枚举元数据获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<DpaMetaGetRsp> dpa_meta_get(DpaMetaGetReq req)
        {
            // Same advertiser_id plus platform_id query as dpa_behaviour_availables, sent to the
            // meta path and typed to DpaMetaGetRsp.
            this.ServiceAction = "2/dpa/meta/get/";
            ApiRequest<DpaMetaGetRsp> Request = new ApiRequest<DpaMetaGetRsp>(this, "");
            return Request.Response(CreateQueryString_dpa_meta_get(req), Common.HttpMethod.GET, null);
        }
        //DPA商品分类获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<DpaCategoryGetRsp> dpa_category_get(DpaCategoryGetReq req)
        {
            // Uses the same two-field query as the other platform-based DPA lookups, with a
            // category path and response type.
            this.ServiceAction = "2/dpa/category/get/";
            ApiRequest<DpaCategoryGetRsp> Request = new ApiRequest<DpaCategoryGetRsp>(this, "");
            return Request.Response(CreateQueryString_dpa_category_get(req), Common.HttpMethod.GET, null);
        }
        //DPA商品数据字典获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<DpaDictGetRsp> dpa_dict_get(DpaDictGetReq req)
        {
            // Same two-field query again; only the path and the DpaDictGetRsp result type
            // distinguish it.
            this.ServiceAction = "2/dpa/dict/get/";
            ApiRequest<DpaDictGetRsp> Request = new ApiRequest<DpaDictGetRsp>(this, "");
            return Request.Response(CreateQueryString_dpa_dict_get(req), Common.HttpMethod.GET, null);
        }
        //DPA程序化创意模板获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<DpaTemplateGetRsp> dpa_template_get(DpaTemplateGetReq req)
        {
            // Unlike the platform-based DPA lookups, this query has no platform_id and is paged
            // instead.
            this.ServiceAction = "2/dpa/template/get/";
            ApiRequest<DpaTemplateGetRsp> Request = new ApiRequest<DpaTemplateGetRsp>(this, "");
            // page and page_size are added only when each has a value, so leaving both null lets
            // the server pick the paging.
            return Request.Response(CreateQueryString_dpa_template_get(req), Common.HttpMethod.GET, null);
        }
        //异步任务创建
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AsyncTaskCreateRsp> async_task_create(AsyncTaskCreateReq req)
        {
            // POST endpoints hand the request object itself to Response rather than a query string
            // or dictionary, so no helper in this class picks which of its fields are sent.
            this.ServiceAction = "2/async_task/create/";
            ApiRequest<AsyncTaskCreateRsp> Request = new ApiRequest<AsyncTaskCreateRsp>(this, "");
            // The content-type parameter is null here, as for every non-upload call.
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //异步任务获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AsyncTaskGetRsp> async_task_get(AsyncTaskGetReq req)
        {
            // The query carries advertiser_id plus optional filtering, page and page_size.
            this.ServiceAction = "2/async_task/get/";
            ApiRequest<AsyncTaskGetRsp> Request = new ApiRequest<AsyncTaskGetRsp>(this, "");
            // The task id for the download call below comes from results of this call or of
            // async_task_create; nothing in this class links them.
            return Request.Response(CreateQueryString_async_task_get(req), Common.HttpMethod.GET, null);
        }
        //异步任务下载
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<object> async_task_download(AsyncTaskDownloadReq req)
        {
            // The result is typed as object, so the caller receives whatever Response produces for
            // that type parameter rather than a dedicated response class.
            this.ServiceAction = "2/async_task/download/";
            ApiRequest<object> Request = new ApiRequest<object>(this, "");
            // task_id is always sent; range_from and range_to are added only when they have
            // values, so omitting both asks for no range.
            return Request.Response(CreateQueryString_async_task_download(req), Common.HttpMethod.GET, null);
        }
        //获取人群包
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AudiencePackageGetRsp> audience_package_get(AudiencePackageGetReq req)
        {
            // The query holds advertiser_id and, when set, filtering, page and page_size.
            this.ServiceAction = "2/audience_package/get/";
            ApiRequest<AudiencePackageGetRsp> Request = new ApiRequest<AudiencePackageGetRsp>(this, "");
            return Request.Response(CreateQueryString_audience_package_get(req), Common.HttpMethod.GET, null);
        }
        //创建
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public Dictionary<string, object> getParam(AudiencePackageCreateReq req)
        {
            // Sends exactly four keys for create; each key is added even when its value is null,
            // unlike getparam for the picture-to-video task, which skips empty optional strings. A
            // field not listed here never reaches the request.
            return new Dictionary<string, object>()
        {
            { "advertiser_id", req.advertiser_id }
            ,{ "name", req.name }
            ,{ "description", req.description }
            ,{ "landing_type", req.landing_type }
        };
        }
        //创建
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AudiencePackageCurrencyRsp> audience_package_create(AudiencePackageCreateReq req)
        {
            // Unlike delete and bind, create does not pass the request object: it passes the
            // dictionary from the getParam overload chosen by the AudiencePackageCreateReq
            // argument type.
            this.ServiceAction = "2/audience_package/create/";
            ApiRequest<AudiencePackageCurrencyRsp> Request = new ApiRequest<AudiencePackageCurrencyRsp>(this, "");

            // Overload resolution picks getParam(AudiencePackageCreateReq) here because of the
            // argument's static type; passing an update request would select the other overload
            // and its different keys.
            return Request.Response(getParam(req), Common.HttpMethod.POST, null);
        }
        //修改
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public Dictionary<string, object> getParam(AudiencePackageUpdateReq req)
        {
            // The update dictionary swaps landing_type for audience_package_id, so landing_type
            // cannot be changed through this path; like the create version it keeps keys whose
            // values are null.
            return new Dictionary<string, object>()
        {
            { "advertiser_id", req.advertiser_id }
            ,{ "name", req.name }
            ,{ "description", req.description }
            ,{ "audience_package_id", req.audience_package_id }
        };
        }
        //修改
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AudiencePackageCurrencyRsp> audience_package_update(AudiencePackageUpdateReq req)
        {
            // Shares AudiencePackageCurrencyRsp with create, delete, bind and unbind.
            this.ServiceAction = "2/audience_package/update/";
            ApiRequest<AudiencePackageCurrencyRsp> Request = new ApiRequest<AudiencePackageCurrencyRsp>(this, "");
            // As with create, only the keys listed in getParam(AudiencePackageUpdateReq) reach the server.
            return Request.Response(getParam(req), Common.HttpMethod.POST, null);
        }
        //删除
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AudiencePackageCurrencyRsp> audience_package_delete(AudiencePackageDeleteReq req)
        {
            // Delete sends the whole request object, not a getParam dictionary, so all of its
            // serializable fields go to Response.
            this.ServiceAction = "2/audience_package/delete/";
            ApiRequest<AudiencePackageCurrencyRsp> Request = new ApiRequest<AudiencePackageCurrencyRsp>(this, "");
            // Shares the AudiencePackageCurrencyRsp result type with the other audience package
            // writes.
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //绑定（新）广告计划
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AudiencePackageCurrencyRsp> audience_package_ad_bind(AudiencePackageAdBindReq req)
        {
            // Bind and unbind pass the request object directly, and both are typed to
            // AudiencePackageCurrencyRsp.
            this.ServiceAction = "2/audience_package/ad/bind/";
            ApiRequest<AudiencePackageCurrencyRsp> Request = new ApiRequest<AudiencePackageCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //解除绑定（新）广告计划
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<AudiencePackageCurrencyRsp> audience_package_ad_unbind(AudiencePackageAdUnBindReq req)
        {
            // Mirrors audience_package_ad_bind with the unbind path and
            // AudiencePackageAdUnBindReq.
            this.ServiceAction = "2/audience_package/ad/unbind/";
            ApiRequest<AudiencePackageCurrencyRsp> Request = new ApiRequest<AudiencePackageCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //图片转视频创建生成任务
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public Dictionary<string, object> getparam(ToolsPicToVideoTaskCreateReq req)
        {
            // Builds the POST body for the picture-to-video task by hand; the lowercase name keeps
            // it apart from the getParam overloads above.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The four leading keys are always present, even if their values are null.
            dict.Add("advertiser_id", req.advertiser_id);
            dict.Add("map_id_resource", req.map_id_resource);
            dict.Add("music_name", req.music_name);
            dict.Add("template_type", req.template_type);
            // other_info is left out entirely when it is null or "", so the server sees no key
            // rather than an empty value.
            if (!string.IsNullOrEmpty(req.other_info))
            {
                dict.Add("other_info", req.other_info);
            }

            // callback_url follows the same rule: a missing or empty URL means no callback_url key
            // at all.
            if (!string.IsNullOrEmpty(req.callback_url))
            {
                dict.Add("callback_url", req.callback_url);
            }

            // With only the required fields set, the dictionary holds four keys; with both
            // optional strings set, six.
            return dict;
        }
        //图片转视频创建生成任务
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsPicToVideoTaskCreateRsp> tools_pic_to_video_task_create(ToolsPicToVideoTaskCreateReq req)
        {
            // The body is the getparam dictionary, not the request object, so only the six keys it
            // can add are sent.
            this.ServiceAction = "2/tools/pic_to_video/task/create/";
            ApiRequest<ToolsPicToVideoTaskCreateRsp> Request = new ApiRequest<ToolsPicToVideoTaskCreateRsp>(this, "");
            // A null req fails inside getparam at the first member access, before any request is
            // sent.
            return Request.Response(getparam(req), Common.HttpMethod.POST, null);

        }
        //图片转视频获取可用音乐
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsPicToVideoMusicGetRsp> tools_pic_to_video_music_get(ToolsPicToVideoMusicGetReq req)
        {
            // Music lookup sends only advertiser_id in the query.
            this.ServiceAction = "2/tools/pic_to_video/music/get/";
            ApiRequest<ToolsPicToVideoMusicGetRsp> Request = new ApiRequest<ToolsPicToVideoMusicGetRsp>(this, "");
            // Any field beyond advertiser_id on the request is not sent for this path.
            return Request.Response(CreateQueryString_tools_pic_to_video_music_get(req), Common.HttpMethod.GET, null);
        }
        //图片转视频获取生成状态
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsPicToVideoStatusGetRsp> tools_pic_to_video_status_get(ToolsPicToVideoStatusGetReq req)
        {
            // Status lookup sends advertiser_id and video_id, the latter only when it is
            // non-empty.
            this.ServiceAction = "2/tools/pic_to_video/status/get/";
            ApiRequest<ToolsPicToVideoStatusGetRsp> Request = new ApiRequest<ToolsPicToVideoStatusGetRsp>(this, "");
            // For advertiser_id 9 and video_id "v1" the query reads "advertiser_id=9&video_id=v1";
            // with an empty video_id it stops after the advertiser id.
            return Request.Response(CreateQueryString_tools_pic_to_video_status_get(req), Common.HttpMethod.GET, null);
        }
        //选择转化目标
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdvConvertSelectRsp> tools_adv_convert_select(ToolsAdvConvertSelectReq req)
        {
            // Uses CreateQueryString_tools_adv_convert_select (the "adv" helper), which sends
            // convert_ids, opt_status and paging, not the "ad" helper used by
            // tools_ad_convert_select.
            this.ServiceAction = "2/tools/adv_convert/select/";
            ApiRequest<ToolsAdvConvertSelectRsp> Request = new ApiRequest<ToolsAdvConvertSelectRsp>(this, "");
            // Optional fields are added only when set: convert_ids when not null, opt_status when
            // non-empty, page and page_size when they have values.
            return Request.Response(CreateQueryString_tools_adv_convert_select(req), Common.HttpMethod.GET, null);
        }
        //查询转化
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdConvertReadRsp> tools_ad_convert_read(ToolsAdConvertReadReq req)
        {
            // Reads one conversion: advertiser_id and convert_id are both appended
            // unconditionally.
            this.ServiceAction = "2/tools/ad_convert/read/";
            ApiRequest<ToolsAdConvertReadRsp> Request = new ApiRequest<ToolsAdConvertReadRsp>(this, "");
            // Typed to ToolsAdConvertReadRsp.
            return Request.Response(CreateQueryString_tools_ad_convert_read(req), Common.HttpMethod.GET, null);
        }
        //获取转化可选回传事件
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdConvertSelectRsp> tools_ad_convert_select(ToolsAdConvertSelectReq req)
        {
            // Uses the "ad" helper, whose optional inputs are external_url, package_name,
            // itunes_url and fields, unlike tools_adv_convert_select.
            this.ServiceAction = "2/tools/ad_convert/select/";
            ApiRequest<ToolsAdConvertSelectRsp> Request = new ApiRequest<ToolsAdConvertSelectRsp>(this, "");
            // Each optional string is skipped when null or empty, and fields only when the list is
            // null.
            return Request.Response(CreateQueryString_tools_ad_convert_select(req), Common.HttpMethod.GET, null);
        }
        //创建转化
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdConvertCreateRsp> tools_ad_convert_create(ToolsAdConvertCreateReq req)
        {
            // Create, update, status update and push all POST the request object unchanged.
            this.ServiceAction = "2/tools/ad_convert/create/";
            ApiRequest<ToolsAdConvertCreateRsp> Request = new ApiRequest<ToolsAdConvertCreateRsp>(this, "");
            // Typed to ToolsAdConvertCreateRsp.
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //编辑转化
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<object> tools_ad_convert_update(ToolsAdConvertUpdateReq req)
        {
            // The response is typed as object, so no dedicated result class is used for this
            // update.
            this.ServiceAction = "2/tools/ad_convert/update/";
            ApiRequest<object> Request = new ApiRequest<object>(this, "");
            // Sends the whole ToolsAdConvertUpdateReq.
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //编辑转化状态
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<object> tools_ad_convert_update_status(ToolsAdConvertUpdateStatusReq req)
        {
            // The status change has its own path under update and, like update, returns
            // ApiResult<object>.
            this.ServiceAction = "2/tools/ad_convert/update/status/";
            ApiRequest<object> Request = new ApiRequest<object>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //推送转化
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdConvertPushRsp> tools_ad_convert_push(ToolsAdConvertPushReq req)
        {
            // Push is typed to ToolsAdConvertPushRsp and sends the request object as is.
            this.ServiceAction = "2/tools/ad_convert/push/";
            ApiRequest<ToolsAdConvertPushRsp> Request = new ApiRequest<ToolsAdConvertPushRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //获取创意标题
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsCreativeWordSelectRsp> tools_creative_word_select(ToolsCreativeWordSelectReq req)
        {
            // The title lookup sends advertiser_id and, when the list is not null,
            // creative_word_ids.
            this.ServiceAction = "2/tools/creative_word/select/";
            ApiRequest<ToolsCreativeWordSelectRsp> Request = new ApiRequest<ToolsCreativeWordSelectRsp>(this, "");
            return Request.Response(CreateQueryString_tools_creative_word_select(req), Common.HttpMethod.GET, null);
        }
        //创建创意标题
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsCreativeWordCurrencyRsp> tools_creative_word_create(ToolsCreativeWordCreateReq req)
        {
            // Create, delete and update for titles share ToolsCreativeWordCurrencyRsp and all send
            // the request object.
            this.ServiceAction = "2/tools/creative_word/create/";
            ApiRequest<ToolsCreativeWordCurrencyRsp> Request = new ApiRequest<ToolsCreativeWordCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //删除创意标题
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsCreativeWordCurrencyRsp> tools_creative_word_delete(ToolsCreativeWordDeleteReq req)
        {
            // Same shape as tools_creative_word_create, with the delete path.
            this.ServiceAction = "2/tools/creative_word/delete/";
            ApiRequest<ToolsCreativeWordCurrencyRsp> Request = new ApiRequest<ToolsCreativeWordCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //更新创意标题
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsCreativeWordCurrencyRsp> tools_creative_word_update(ToolsCreativeWordUpdateReq req)
        {
            // Same shape as create and delete, with the update path.
            this.ServiceAction = "2/tools/creative_word/update/";
            ApiRequest<ToolsCreativeWordCurrencyRsp> Request = new ApiRequest<ToolsCreativeWordCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //搜索兴趣标签库
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestTagsSelectRsp> tools_interest_tags_select(ToolsInterestTagsSelectReq req)
        {
            // The tag search query carries advertiser_id only.
            this.ServiceAction = "2/tools/interest_tags/select/";
            ApiRequest<ToolsInterestTagsSelectRsp> Request = new ApiRequest<ToolsInterestTagsSelectRsp>(this, "");
            return Request.Response(CreateQueryString_tools_interest_tags_select(req), Common.HttpMethod.GET, null);
        }
        //兴趣标签ID转文字
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestTagsId2wordRsp> tools_interest_tags_id2word(ToolsInterestTagsId2wordReq req)
        {
            // id2word sends advertiser_id and word_ids when that list is not null.
            this.ServiceAction = "2/tools/interest_tags/id2word/";
            ApiRequest<ToolsInterestTagsId2wordRsp> Request = new ApiRequest<ToolsInterestTagsId2wordRsp>(this, "");
            return Request.Response(CreateQueryString_tools_interest_tags_id2word(req), Common.HttpMethod.GET, null);
        }
        //兴趣标签文字转ID
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestTagsWord2idRsp> tools_interest_tags_word2id(ToolsInterestTagsWord2idReq req)
        {
            // word2id sends advertiser_id and words when that list is not null.
            this.ServiceAction = "2/tools/interest_tags/word2id/";
            ApiRequest<ToolsInterestTagsWord2idRsp> Request = new ApiRequest<ToolsInterestTagsWord2idRsp>(this, "");
            return Request.Response(CreateQueryString_tools_interest_tags_word2id(req), Common.HttpMethod.GET, null);
        }
        //创建兴趣标签
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestTagsCreateRsp> tools_interest_tags_create(ToolsInterestTagsCreateReq req)
        {
            // Create POSTs the request object and is typed to ToolsInterestTagsCreateRsp.
            this.ServiceAction = "2/tools/interest_tags/create/";
            ApiRequest<ToolsInterestTagsCreateRsp> Request = new ApiRequest<ToolsInterestTagsCreateRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //编辑兴趣标签
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestTagsCreateRsp> tools_interest_tags_update(ToolsInterestTagsUpdateReq req)
        {
            // Update reuses ToolsInterestTagsCreateRsp as its result type rather than a separate
            // update response.
            this.ServiceAction = "2/tools/interest_tags/update/";
            ApiRequest<ToolsInterestTagsCreateRsp> Request = new ApiRequest<ToolsInterestTagsCreateRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //删除兴趣标签
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<object> tools_interest_tags_delete(ToolsInterestTagsDeleteReq req)
        {
            // Delete returns ApiResult<object> and sends the request object.
            this.ServiceAction = "2/tools/interest_tags/delete/";
            ApiRequest<object> Request = new ApiRequest<object>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //获取流量可用话题
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsUnionFlowPackageGetRsp> tools_union_flow_package_get(ToolsUnionFlowPackageGetReq req)
        {
            // Query: advertiser_id plus optional filtering, page and page_size.
            this.ServiceAction = "2/tools/union/flow_package/get/";
            ApiRequest<ToolsUnionFlowPackageGetRsp> Request = new ApiRequest<ToolsUnionFlowPackageGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_union_flow_package_get(req), Common.HttpMethod.GET, null);
        }
        //搜索流量团包
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsUnionFlowPackageReportRsp> tools_union_flow_package_report(ToolsUnionFlowPackageReportReq req)
        {
            // The report query appends filter without a null check, then optional page and
            // page_size.
            this.ServiceAction = "2/tools/union/flow_package/report/";
            ApiRequest<ToolsUnionFlowPackageReportRsp> Request = new ApiRequest<ToolsUnionFlowPackageReportRsp>(this, "");
            return Request.Response(CreateQueryString_tools_union_flow_package_report(req), Common.HttpMethod.GET, null);
        }
        //创建流量团包
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsUnionFlowPackageCurrencyRsp> tools_union_flow_package_create(ToolsUnionFlowPackageCreateReq req)
        {
            // Create, update and delete for flow packages all send the request object and share
            // ToolsUnionFlowPackageCurrencyRsp.
            this.ServiceAction = "2/tools/union/flow_package/create/";
            ApiRequest<ToolsUnionFlowPackageCurrencyRsp> Request = new ApiRequest<ToolsUnionFlowPackageCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //编辑流量团包
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsUnionFlowPackageCurrencyRsp> tools_union_flow_package_update(ToolsUnionFlowPackageUpdateReq req)
        {
            // Same shape as create, with the update path.
            this.ServiceAction = "2/tools/union/flow_package/update/";
            ApiRequest<ToolsUnionFlowPackageCurrencyRsp> Request = new ApiRequest<ToolsUnionFlowPackageCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //删除流量团包
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsUnionFlowPackageCurrencyRsp> tools_union_flow_package_delete(ToolsUnionFlowPackageDeleteReq req)
        {
            // Same shape as create, with the delete path.
            this.ServiceAction = "2/tools/union/flow_package/delete/";
            ApiRequest<ToolsUnionFlowPackageCurrencyRsp> Request = new ApiRequest<ToolsUnionFlowPackageCurrencyRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //查询计划诊断结果
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsDiagnosisAdGetRsp> tools_diagnosis_ad_get(ToolsDiagnosisAdGetReq req)
        {
            // Sends advertiser_id and ad_ids, both without a null check.
            this.ServiceAction = "2/tools/diagnosis/ad/get/";
            ApiRequest<ToolsDiagnosisAdGetRsp> Request = new ApiRequest<ToolsDiagnosisAdGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_diagnosis_ad_get(req), Common.HttpMethod.GET, null);
        }
        //展现概率分桶曲线
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsDiagnosisAdCurveRsp> tools_diagnosis_ad_curve(ToolsDiagnosisAdCurveReq req)
        {
            // Sends advertiser_id, ad_id, inventory_type and type, all four unconditionally.
            this.ServiceAction = "2/tools/diagnosis/ad/curve/";
            ApiRequest<ToolsDiagnosisAdCurveRsp> Request = new ApiRequest<ToolsDiagnosisAdCurveRsp>(this, "");
            return Request.Response(CreateQueryString_tools_diagnosis_ad_curve(req), Common.HttpMethod.GET, null);
        }
        //【商业化线索实时回传接口】线索转化上报-仅支持部分客户使用
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<object> tools_clue_callback(ToolsClueCallbackReq req)
        {
            // POSTs the request object and returns ApiResult<object>.
            this.ServiceAction = "2/tools/clue/callback/";
            ApiRequest<object> Request = new ApiRequest<object>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //获取线索数据列表，包含4大商业化能力类型，仅服务于白名单中的广告主
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsClueGetRsp> tools_clue_get(ToolsClueGetReq req)
        {
            // Unlike the other lookups, this query begins with advertiser_ids, a list, instead of
            // a single advertiser_id.
            this.ServiceAction = "2/tools/clue/get/";
            ApiRequest<ToolsClueGetRsp> Request = new ApiRequest<ToolsClueGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_clue_get(req), Common.HttpMethod.GET, null);
        }
        //获取广告质量分质量度
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdQualityGetRsp> tools_ad_quality_get(ToolsAdQualityGetReq req)
        {
            // Sends advertiser_id and ad_ids, both required by the helper.
            this.ServiceAction = "2/tools/ad_quality/get/";
            ApiRequest<ToolsAdQualityGetRsp> Request = new ApiRequest<ToolsAdQualityGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_ad_quality_get(req), Common.HttpMethod.GET, null);
        }
        //获取行业类目
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdIndustryGetRsp> tools_industry_get(ToolsAdIndustryGetReq req)
        {
            // The industry query has no advertiser_id; it holds only level and type, each
            // optional.
            this.ServiceAction = "2/tools/industry/get/";
            ApiRequest<ToolsAdIndustryGetRsp> Request = new ApiRequest<ToolsAdIndustryGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_industry_get(req), Common.HttpMethod.GET, null);
        }
        //获取出价建议
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsBidSuggestRsp> tools_bid_suggest(ToolsBidSuggestReq req)
        {
            // Bid suggestion builds the longest query in the class; only advertiser_id is required
            // and every other targeting field is optional.
            this.ServiceAction = "2/tools/bid/suggest/";
            ApiRequest<ToolsBidSuggestRsp> Request = new ApiRequest<ToolsBidSuggestRsp>(this, "");
            return Request.Response(CreateQueryString_tools_bid_suggest(req), Common.HttpMethod.GET, null);
        }
        //新建站获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsSiteGetRsp> tools_site_get(ToolsSiteGetReq req)
        {
            // Site lookup query: advertiser_id, optional paging, status when non-empty, filtering
            // when not null.
            this.ServiceAction = "2/tools/site/get/";
            ApiRequest<ToolsSiteGetRsp> Request = new ApiRequest<ToolsSiteGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_site_get(req), Common.HttpMethod.GET, null);
        }
        //新建站基础信息读取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsSiteReadRsp> tools_site_read(ToolsSiteReadReq req)
        {
            // Read and preview both send advertiser_id and site_id with no checks.
            this.ServiceAction = "2/tools/site/read/";
            ApiRequest<ToolsSiteReadRsp> Request = new ApiRequest<ToolsSiteReadRsp>(this, "");
            return Request.Response(CreateQueryString_tools_site_read(req), Common.HttpMethod.GET, null);
        }
        //新建站预览
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsSitePreviewRsp> tools_site_preview(ToolsSitePreviewReq req)
        {
            // Uses the same two-field query as tools_site_read, sent to the preview path.
            this.ServiceAction = "2/tools/site/preview/";
            ApiRequest<ToolsSitePreviewRsp> Request = new ApiRequest<ToolsSitePreviewRsp>(this, "");
            return Request.Response(CreateQueryString_tools_site_preview(req), Common.HttpMethod.GET, null);
        }
        //新建站创建
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsSiteCreateRsp> tools_site_create(ToolsSiteCreateReq req)
        {
            // Create POSTs the request object and is typed to ToolsSiteCreateRsp.
            this.ServiceAction = "2/tools/site/create/";
            ApiRequest<ToolsSiteCreateRsp> Request = new ApiRequest<ToolsSiteCreateRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //新建站修改
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<object> tools_site_update(ToolsSiteUpdateReq req)
        {
            // Update returns ApiResult<object>.
            this.ServiceAction = "2/tools/site/update/";
            ApiRequest<object> Request = new ApiRequest<object>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //新建站状态修改
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsSiteUpdateStatusRsp> tools_site_update_status(ToolsSiteUpdateStatusReq req)
        {
            // The status change has its own path and is typed to ToolsSiteUpdateStatusRsp.
            this.ServiceAction = "2/tools/site/update/status/";
            ApiRequest<ToolsSiteUpdateStatusRsp> Request = new ApiRequest<ToolsSiteUpdateStatusRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //获取站内表单
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsClueFormGetRsp> tools_clue_form_get(ToolsClueFormGetReq req)
        {
            // Form lookup query: advertiser_id, then optional page, page_size, start_time,
            // end_time, instance_id, name, is_del and form_type.
            this.ServiceAction = "2/tools/clue/form/get/";
            ApiRequest<ToolsClueFormGetRsp> Request = new ApiRequest<ToolsClueFormGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_clue_form_get(req), Common.HttpMethod.GET, null);
        }
        //获取表单详情
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsClueFormDetailRsp> tools_clue_form_detail(ToolsClueFormDetailReq req)
        {
            // Sends advertiser_id and instance_id, both required by the helper.
            this.ServiceAction = "2/tools/clue/form/detail/";
            ApiRequest<ToolsClueFormDetailRsp> Request = new ApiRequest<ToolsClueFormDetailRsp>(this, "");
            return Request.Response(CreateQueryString_tools_clue_form_detail(req), Common.HttpMethod.GET, null);
        }
        //获取智能电话组件
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsClueSmartPhoneGetRsp> tools_clue_smart_phone_get(ToolsClueSmartPhoneGetReq req)
        {
            // Sends advertiser_id with optional page and page_size.
            this.ServiceAction = "2/tools/clue/smart_phone/get/";
            ApiRequest<ToolsClueSmartPhoneGetRsp> Request = new ApiRequest<ToolsClueSmartPhoneGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_clue_smart_phone_get(req), Common.HttpMethod.GET, null);
        }
        //获取落地页组
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsLandingGroupGetRsp> tools_landing_group_get(ToolsLandingGroupGetReq req)
        {
            // Sends advertiser_id with optional filtering, page and page_size.
            this.ServiceAction = "2/tools/landing_group/get/";
            ApiRequest<ToolsLandingGroupGetRsp> Request = new ApiRequest<ToolsLandingGroupGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_landing_group_get(req), Common.HttpMethod.GET, null);
        }
        //创建落地页组
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsLandingGroupCreateRsp> tools_landing_group_create(ToolsLandingGroupCreateReq req)
        {
            // Create and update for landing groups share ToolsLandingGroupCreateRsp and send the
            // request object.
            this.ServiceAction = "2/tools/landing_group/create/";
            ApiRequest<ToolsLandingGroupCreateRsp> Request = new ApiRequest<ToolsLandingGroupCreateRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //批量更新落地页
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<Dictionary<string, string>> tools_landing_group_site_opt_status_update(ToolsLandingGroupSiteOptStatusUpdateReq req)
        {
            // The result is typed as a string-to-string dictionary rather than a response class.
            this.ServiceAction = "2/tools/landing_group/site/opt_status/update/";
            ApiRequest<Dictionary<string, string>> Request = new ApiRequest<Dictionary<string, string>>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //修改落地页组
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsLandingGroupCreateRsp> tools_landing_group_update(ToolsLandingGroupUpdateReq req)
        {
            // Update reuses ToolsLandingGroupCreateRsp, the create result type.
            this.ServiceAction = "2/tools/landing_group/update/";
            ApiRequest<ToolsLandingGroupCreateRsp> Request = new ApiRequest<ToolsLandingGroupCreateRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //获取 Playable 列表
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsPlayableListGetRsp> tools_playable_list_get(ToolsPlayableListGetReq req)
        {
            // List query: advertiser_id, then playable_url and status when non-empty, then
            // optional paging.
            this.ServiceAction = "2/tools/playable/list/get/";
            ApiRequest<ToolsPlayableListGetRsp> Request = new ApiRequest<ToolsPlayableListGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_playable_list_get(req), Common.HttpMethod.GET, null);
        }
        //上传 Playable
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsPlayableUploadRsp> tools_playable_upload(ToolsPlayableUploadReq req)
        {
            // Upload here is a plain POST of the request object, not a multipart form like the
            // file uploads above.
            this.ServiceAction = "2/tools/playable/upload/";
            ApiRequest<ToolsPlayableUploadRsp> Request = new ApiRequest<ToolsPlayableUploadRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //验证 Playable
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsPlayableValidateRsp> tools_playable_validate(ToolsPlayableValidateReq req)
        {
            // Validation is a GET with advertiser_id and playable_id.
            this.ServiceAction = "2/tools/playable/validate/";
            ApiRequest<ToolsPlayableValidateRsp> Request = new ApiRequest<ToolsPlayableValidateRsp>(this, "");
            return Request.Response(CreateQueryString_tools_playable_validate(req), Common.HttpMethod.GET, null);
        }
        //转存 Playable
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsPlayableSaveRsp> tools_playable_save(ToolsPlayableSaveReq req)
        {
            // Save POSTs the request object and is typed to ToolsPlayableSaveRsp.
            this.ServiceAction = "2/tools/playable/save/";
            ApiRequest<ToolsPlayableSaveRsp> Request = new ApiRequest<ToolsPlayableSaveRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //获取回复评论
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsCommentGetRsp> tools_comment_get(ToolsCommentGetReq req)
        {
            // Comment query: advertiser_id, ad_ids and inventory_type always, then optional
            // start_time, end_time and paging.
            this.ServiceAction = "2/tools/comment/get/";
            ApiRequest<ToolsCommentGetRsp> Request = new ApiRequest<ToolsCommentGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_comment_get(req), Common.HttpMethod.GET, null);
        }
        //获取评论中的回复
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsCommentReplyGetRsp> tools_comment_reply_get(ToolsCommentReplyGetReq req)
        {
            // Reply query: advertiser_id, comment_id and inventory_type always, with string time
            // bounds added only when non-empty.
            this.ServiceAction = "2/tools/comment/reply/get/";
            ApiRequest<ToolsCommentReplyGetRsp> Request = new ApiRequest<ToolsCommentReplyGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_comment_reply_get(req), Common.HttpMethod.GET, null);
        }
        //评论批量操作
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsCommentOperateRsp> tools_comment_operate(ToolsCommentOperateReq req)
        {
            // The batch operation POSTs the request object.
            this.ServiceAction = "2/tools/comment/operate/";
            ApiRequest<ToolsCommentOperateRsp> Request = new ApiRequest<ToolsCommentOperateRsp>(this, "");
            return Request.Response(req, Common.HttpMethod.POST, null);
        }
        //查询基于兴趣分类
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<List<ToolsInterestActionCategoryRsp>> tools_interest_action_interest_category(ToolsInterestActionInterestCategoryReq req)
        {
            // The result is a list of ToolsInterestActionCategoryRsp; the query has only
            // advertiser_id.
            this.ServiceAction = "2/tools/interest_action/interest_category/";
            ApiRequest<List<ToolsInterestActionCategoryRsp>> Request = new ApiRequest<List<ToolsInterestActionCategoryRsp>>(this, "");
            return Request.Response(CreateQueryString_tools_interest_action_interest_category(req), Common.HttpMethod.GET, null);
        }
        //查询基于行为分类
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<List<ToolsInterestActionCategoryRsp>> tools_interest_action_action_category(ToolsInterestActionCategoryReq req)
        {
            // Shares the list result type with the interest category call but also sends
            // action_scene and action_days.
            this.ServiceAction = "2/tools/interest_action/action_category/";
            ApiRequest<List<ToolsInterestActionCategoryRsp>> Request = new ApiRequest<List<ToolsInterestActionCategoryRsp>>(this, "");
            return Request.Response(CreateQueryString_tools_interest_action_action_category(req), Common.HttpMethod.GET, null);
        }
        //查询基于兴趣 - 标签库（可搜索）
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestActionInterestKeywordRsp> tools_interest_action_interest_keyword(ToolsInterestActionInterestKeywordReq req)
        {
            // Sends advertiser_id and, when non-empty, query_words.
            this.ServiceAction = "2/tools/interest_action/interest_keyword/";
            ApiRequest<ToolsInterestActionInterestKeywordRsp> Request = new ApiRequest<ToolsInterestActionInterestKeywordRsp>(this, "");
            return Request.Response(CreateQueryString_tools_interest_action_interest_keyword(req), Common.HttpMethod.GET, null);
        }
        //查询基于行为 - 标签库（可搜索）
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestActionActionKeywordRsp> tools_interest_action_action_keyword(ToolsInterestActionActionKeywordReq req)
        {
            // Sends advertiser_id, query_words, action_scene and action_days, all unconditionally.
            this.ServiceAction = "2/tools/interest_action/action_keyword/";
            ApiRequest<ToolsInterestActionActionKeywordRsp> Request = new ApiRequest<ToolsInterestActionActionKeywordRsp>(this, "");
            return Request.Response(CreateQueryString_tools_interest_action_action_keyword(req), Common.HttpMethod.GET, null);
        }
        //根据标签ID查询标签名称
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestActionId2wordRsp> tools_interest_action_id2word(ToolsInterestActionId2wordReq req)
        {
            // Sends ids, tag_type and targeting_type always, with action_scene and action_days
            // optional.
            this.ServiceAction = "2/tools/interest_action/id2word/";
            ApiRequest<ToolsInterestActionId2wordRsp> Request = new ApiRequest<ToolsInterestActionId2wordRsp>(this, "");
            return Request.Response(CreateQueryString_tools_interest_action_id2word(req), Common.HttpMethod.GET, null);
        }
        //标签联想
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsInterestActionKeywordSuggestRsp> tools_interest_action_keyword_suggest(ToolsInterestActionKeywordSuggestReq req)
        {
            // Same optional tail as id2word but with a single id instead of the ids list.
            this.ServiceAction = "2/tools/interest_action/keyword_suggest/";
            ApiRequest<ToolsInterestActionKeywordSuggestRsp> Request = new ApiRequest<ToolsInterestActionKeywordSuggestRsp>(this, "");
            return Request.Response(CreateQueryString_tools_interest_action_keyword_suggest(req), Common.HttpMethod.GET, null);
        }
        //搜索泛商品商品列表
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdvertiserStoreSearchRsp> tools_advertiser_store_search(ToolsAdvertiserStoreSearchReq req)
        {
            // Store search query: advertiser_id, type when non-empty, optional paging.
            this.ServiceAction = "2/tools/advertiser/store/search/";
            ApiRequest<ToolsAdvertiserStoreSearchRsp> Request = new ApiRequest<ToolsAdvertiserStoreSearchRsp>(this, "");
            return Request.Response(CreateQueryString_tools_advertiser_store_search(req), Common.HttpMethod.GET, null);
        }
        //搜索泛商品商品列表（绑定套餐后置）
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdvertiserStoreSearchPackRsp> tools_advertiser_store_search_pack(ToolsAdvertiserStoreSearchPackReq req)
        {
            // Adds keyword and store_type, each only when non-empty, to advertiser_id and paging.
            this.ServiceAction = "2/tools/advertiser/store/search_pack/";
            ApiRequest<ToolsAdvertiserStoreSearchPackRsp> Request = new ApiRequest<ToolsAdvertiserStoreSearchPackRsp>(this, "");
            return Request.Response(CreateQueryString_tools_advertiser_store_search_pack(req), Common.HttpMethod.GET, null);
        }
        //获取产品库商品ID信息
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdvertiserGoodsListRsp> tools_advertiser_goods_list(ToolsAdvertiserGoodsListReq req)
        {
            // Goods list query: advertiser_id, optional paging, filtering when not null.
            this.ServiceAction = "2/tools/advertiser/goods/list/";
            ApiRequest<ToolsAdvertiserGoodsListRsp> Request = new ApiRequest<ToolsAdvertiserGoodsListRsp>(this, "");
            return Request.Response(CreateQueryString_tools_advertiser_goods_list(req), Common.HttpMethod.GET, null);
        }
        //获取抖音号搜索
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<List<ToolsIesAccountSearchItem>> tools_ies_account_search(ToolsIesAccountSearchReq req)
        {
            // The result is a list of ToolsIesAccountSearchItem; the query has only advertiser_id.
            this.ServiceAction = "2/tools/ies_account/search/";
            ApiRequest<List<ToolsIesAccountSearchItem>> Request = new ApiRequest<List<ToolsIesAccountSearchItem>>(this, "");
            return Request.Response(CreateQueryString_tools_ies_account_search(req), Common.HttpMethod.GET, null);
        }
        //获取相似作者搜索列表
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAwemeSimilarAuthorSearchRsp> tools_aweme_similar_author_search(ToolsAwemeSimilarAuthorSearchReq req)
        {
            // Sends advertiser_id, aweme_id when non-empty, and behaviors when not null.
            this.ServiceAction = "2/tools/aweme/similar_author/search/";
            ApiRequest<ToolsAwemeSimilarAuthorSearchRsp> Request = new ApiRequest<ToolsAwemeSimilarAuthorSearchRsp>(this, "");
            return Request.Response(CreateQueryString_tools_aweme_similar_author_search(req), Common.HttpMethod.GET, null);
        }
        //获取视频搜索列表
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAwemeInfoSearchRsp> tools_aweme_info_search(ToolsAwemeInfoSearchReq req)
        {
            // Sends advertiser_id and query_word always, behaviors only when not null.
            this.ServiceAction = "2/tools/aweme/info/search/";
            ApiRequest<ToolsAwemeInfoSearchRsp> Request = new ApiRequest<ToolsAwemeInfoSearchRsp>(this, "");
            return Request.Response(CreateQueryString_tools_aweme_info_search(req), Common.HttpMethod.GET, null);
        }
        //巨量广告对象的转化路径页面二维码获取
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdPreviewQrcodeGetRsp> tools_ad_preview_qrcode_get(ToolsAdPreviewQrcodeGetReq req)
        {
            // Sends advertiser_id, id_type and id, all unconditionally.
            this.ServiceAction = "2/tools/ad_preview/qrcode/get/";
            ApiRequest<ToolsAdPreviewQrcodeGetRsp> Request = new ApiRequest<ToolsAdPreviewQrcodeGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_ad_preview_qrcode_get(req), Common.HttpMethod.GET, null);
        }
        //开屏TV直达链接查询API
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsAdvertiserPackageGetRsp> tools_advertiser_package_get(ToolsAdvertiserPackageGetReq req)
        {
            // Sends advertiser_id with optional page and page_size.
            this.ServiceAction = "2/tools/advertiser/package/get/";
            ApiRequest<ToolsAdvertiserPackageGetRsp> Request = new ApiRequest<ToolsAdvertiserPackageGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_advertiser_package_get(req), Common.HttpMethod.GET, null);
        }
        //网盟大数据原文日志下载
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsLogSearchRsp> tools_log_search(ToolsLogSearchReq req)
        {
            // Log query: advertiser_id, then object_id, start_time, end_time, page and page_size
            // when present.
            this.ServiceAction = "2/tools/log/search/";
            ApiRequest<ToolsLogSearchRsp> Request = new ApiRequest<ToolsLogSearchRsp>(this, "");
            return Request.Response(CreateQueryString_tools_log_search(req), Common.HttpMethod.GET, null);
        }
        //获取可投放互动广告的流量团包信息
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ApiResult<ToolsProceduralPackageGetRsp> tools_procedural_package_get(ToolsProceduralPackageGetReq req)
        {
            // Sends advertiser_id, then optional ad_id, keyword when non-empty, and paging.
            this.ServiceAction = "2/tools/procedural/package/get/";
            ApiRequest<ToolsProceduralPackageGetRsp> Request = new ApiRequest<ToolsProceduralPackageGetRsp>(this, "");
            return Request.Response(CreateQueryString_tools_procedural_package_get(req), Common.HttpMethod.GET, null);
        }

        /// <summary>
        /// Every query helper starts a StringBuilder with the first key without a leading '&amp;'
        /// and prefixes each later key with '&amp;', so the string is ready to follow the '?' of a
        /// URL. A null request argument fails at the first member access.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_file_image_ad_get(FileImageAdGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            // The list is turned into text by the ConvertListToSring extension; the key is left
            // out entirely when the list is null.
            if (e.image_ids != null) sb.Append("&image_ids=").Append(e.image_ids.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// Same two-field pattern as the image version, with video_ids as the optional list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_file_video_ad_get(FileVideoAdGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.video_ids != null) sb.Append("&video_ids=").Append(e.video_ids.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// Paging fields are nullable; HasValue decides inclusion, so page 0 is sent while a null
        /// page is not.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_file_image_get(FileImageGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering.ConvertListToSring());
            // For page = 3 the Nullable's ToString yields "3", giving "&page=3".
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Identical in shape to the image lookup helper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_file_video_get(FileVideoGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering.ConvertListToSring());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Single-field query; the result is "advertiser_id=" followed by the id's ToString text.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_dpa_product_availables(DpaProductAvailablesReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Both fields are appended without checks; if platform_id is a nullable without a value,
        /// its ToString gives "" and the key is sent empty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_dpa_behaviour_availables(DpaBehaviourAvailablesReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&platform_id=").Append(e.platform_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Same two fields as the behaviour query.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_dpa_meta_get(DpaMetaGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&platform_id=").Append(e.platform_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Same two fields as the behaviour query.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_dpa_category_get(DpaCategoryGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&platform_id=").Append(e.platform_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Same two fields as the behaviour query.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_dpa_dict_get(DpaDictGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&platform_id=").Append(e.platform_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Advertiser id plus optional paging; no filtering is supported here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_dpa_template_get(DpaTemplateGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// filtering is sent through the object's own ToString rather than ConvertListToSring, so
        /// its text is whatever that type's ToString returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_async_task_get(AsyncTaskGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering?.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// task_id is always sent; the range keys are optional.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_async_task_download(AsyncTaskDownloadReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&task_id=").Append(e.task_id.ToString());
            // With range_from 0 and range_to 999 the tail is "&range_from=0&range_to=999"; with
            // both null the query ends at task_id.
            if (e.range_from.HasValue) sb.Append("&range_from=").Append(e.range_from.ToString());
            if (e.range_to.HasValue) sb.Append("&range_to=").Append(e.range_to.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Same shape as the file image query: advertiser_id, optional filtering and paging.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_audience_package_get(AudiencePackageGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering.ConvertListToSring());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Builds the multipart form for the advertiser-level image upload; fields are set in
        /// order, with the file branch chosen by upload_type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private HttpRequest.HttpUploadItem CreateUploadForm_file_image_advertiser(FileImageAdvertiserReq e)
        {
            HttpRequest.HttpUploadItem item = new HttpRequest.HttpUploadItem();
            // Field values are strings, so the numeric id is converted here.
            item.SetFieldValue("advertiser_id", e.advertiser_id.ToString());
            item.SetFieldValue("upload_type", e.upload_type);
            // The comparison is exact and case-sensitive; any other upload_type, including null,
            // takes the URL branch.
            if (e.upload_type == "UPLOAD_BY_FILE")
            {
                // File.Exists returns false for null, empty or missing paths, and then neither the
                // file part nor image_signature is added and no error is raised here.
                if (System.IO.File.Exists(e.image_file))
                {
                    // The four-argument call adds a file part: the path as its name, a fixed
                    // octet-stream type and the bytes read from disk.
                    item.SetFieldValue("image_file", e.image_file, "application/octet-stream", FileManager.GetFileBytes(e.image_file));
                    item.SetFieldValue("image_signature", FileManager.GetMD5HashFromFile(e.image_file));
                }
            }
            else
            {
                // In the URL branch image_url is set as given; no file is read.
                item.SetFieldValue("image_url", e.image_url);
            }
            // upload_to is set after either branch, so it appears in both file and URL uploads.
            item.SetFieldValue("upload_to", e.upload_to);
            return item;
        }
        /// <summary>
        /// Same form as the advertiser-level builder minus the upload_to field.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private HttpRequest.HttpUploadItem CreateUploadForm_file_image_ad(FileImageAdReq e)
        {
            HttpRequest.HttpUploadItem item = new HttpRequest.HttpUploadItem();
            item.SetFieldValue("advertiser_id", e.advertiser_id.ToString());
            item.SetFieldValue("upload_type", e.upload_type);
            // The same exact "UPLOAD_BY_FILE" match picks between a local file and image_url.
            if (e.upload_type == "UPLOAD_BY_FILE")
            {
                if (System.IO.File.Exists(e.image_file))
                {
                    item.SetFieldValue("image_file", e.image_file, "application/octet-stream", FileManager.GetFileBytes(e.image_file));
                    item.SetFieldValue("image_signature", FileManager.GetMD5HashFromFile(e.image_file));
                }
            }
            else
            {
                item.SetFieldValue("image_url", e.image_url);
            }
            return item;
        }
        /// <summary>
        /// Video uploads have no upload_type choice; the form is advertiser_id plus, if the path
        /// exists, the file and video_signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private HttpRequest.HttpUploadItem CreateUploadForm_file_video_ad(FileVideoAdReq e)
        {
            HttpRequest.HttpUploadItem item = new HttpRequest.HttpUploadItem();
            item.SetFieldValue("advertiser_id", e.advertiser_id.ToString());
            // When the path is missing, the form holds only advertiser_id.
            if (System.IO.File.Exists(e.video_file))
            {
                item.SetFieldValue("video_file", e.video_file, "application/octet-stream", FileManager.GetFileBytes(e.video_file));
                item.SetFieldValue("video_signature", FileManager.GetMD5HashFromFile(e.video_file));
            }
            return item;
        }
        /// <summary>
        /// Single-field query with advertiser_id.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_pic_to_video_music_get(ToolsPicToVideoMusicGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// video_id is a string here, so emptiness rather than HasValue decides inclusion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_pic_to_video_status_get(ToolsPicToVideoStatusGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            // Both null and "" skip the key.
            if (!string.IsNullOrEmpty(e.video_id))
            {
                sb.Append("&video_id=").Append(e.video_id);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Serves tools_ad_convert_select; each optional string is added only when non-empty and
        /// fields only when not null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_ad_convert_select(ToolsAdConvertSelectReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (!string.IsNullOrEmpty(e.external_url))
            {
                sb.Append("&external_url=").Append(e.external_url);
            }

            if (!string.IsNullOrEmpty(e.package_name))
            {
                sb.Append("&package_name=").Append(e.package_name);
            }
            if (!string.IsNullOrEmpty(e.itunes_url))
            {
                sb.Append("&itunes_url=").Append(e.itunes_url);
            }
            if (e.fields != null) sb.Append("&fields=").Append(e.fields.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// Serves tools_adv_convert_select; convert_ids is optional, opt_status is a string checked
        /// for emptiness, paging uses HasValue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_adv_convert_select(ToolsAdvConvertSelectReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.convert_ids != null) sb.Append("&convert_ids=").Append(e.convert_ids.ConvertListToSring());
            if (!string.IsNullOrEmpty(e.opt_status))
            {
                sb.Append("&opt_status=").Append(e.opt_status);
            }
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Both keys are sent unconditionally.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_ad_convert_read(ToolsAdConvertReadReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&convert_id=").Append(e.convert_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// creative_word_ids is omitted when null, so the query then asks by advertiser_id only.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_creative_word_select(ToolsCreativeWordSelectReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.creative_word_ids != null) sb.Append("&creative_word_ids=").Append(e.creative_word_ids.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// Single-field query.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_tags_select(ToolsInterestTagsSelectReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// word_ids is optional and omitted when null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_tags_id2word(ToolsInterestTagsId2wordReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.word_ids != null) sb.Append("&word_ids=").Append(e.word_ids.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// words is optional and omitted when null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_tags_word2id(ToolsInterestTagsWord2idReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.words != null) sb.Append("&words=").Append(e.words.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// Single-field query.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_action_interest_category(ToolsInterestActionInterestCategoryReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// All four keys are appended without checks, so each is treated as required here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_action_action_keyword(ToolsInterestActionActionKeywordReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&query_words=").Append(e.query_words);
            // action_scene goes through ConvertListToSring with no null check in front of it.
            sb.Append("&action_scene=").Append(e.action_scene.ConvertListToSring());
            sb.Append("&action_days=").Append(e.action_days.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// action_scene and action_days are sent unconditionally after advertiser_id.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_action_action_category(ToolsInterestActionCategoryReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&action_scene=").Append(e.action_scene.ConvertListToSring());
            sb.Append("&action_days=").Append(e.action_days.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// query_words is added only when non-empty; otherwise the query carries advertiser_id
        /// alone.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_action_interest_keyword(ToolsInterestActionInterestKeywordReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (!string.IsNullOrEmpty(e.query_words))
            {
                sb.Append("&query_words=").Append(e.query_words);
            }
            return sb.ToString();
        }
        /// <summary>
        /// ids, tag_type and targeting_type are required here; the action fields follow only when
        /// present.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_action_id2word(ToolsInterestActionId2wordReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&ids=").Append(e.ids.ConvertListToSring());
            sb.Append("&tag_type=").Append(e.tag_type);
            sb.Append("&targeting_type=").Append(e.targeting_type);
            // action_scene is a list and action_days a nullable, so each is checked in its own
            // way.
            if (e.action_scene != null) sb.Append("&action_scene=").Append(e.action_scene.ConvertListToSring());
            if (e.action_days.HasValue) sb.Append("&action_days=").Append(e.action_days.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Same layout as the id2word helper but with a single id.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_interest_action_keyword_suggest(ToolsInterestActionKeywordSuggestReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&id=").Append(e.id.ToString());
            sb.Append("&tag_type=").Append(e.tag_type);
            sb.Append("&targeting_type=").Append(e.targeting_type);
            if (e.action_scene != null) sb.Append("&action_scene=").Append(e.action_scene.ConvertListToSring());
            if (e.action_days.HasValue) sb.Append("&action_days=").Append(e.action_days.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Both keys are sent unconditionally.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_playable_validate(ToolsPlayableValidateReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&playable_id=").Append(e.playable_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// String filters use IsNullOrEmpty and paging uses HasValue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_playable_list_get(ToolsPlayableListGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (!string.IsNullOrEmpty(e.playable_url))
            {
                sb.Append("&playable_url=").Append(e.playable_url);
            }
            if (!string.IsNullOrEmpty(e.status))
            {
                sb.Append("&status=").Append(e.status);
            }
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// ad_ids and inventory_type are required; time bounds here are nullable values checked
        /// with HasValue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_comment_get(ToolsCommentGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            // ad_ids is appended with no null check ahead of ConvertListToSring.
            sb.Append("&ad_ids=").Append(e.ad_ids.ConvertListToSring());
            sb.Append("&inventory_type=").Append(e.inventory_type);
            if (e.start_time.HasValue) sb.Append("&start_time=").Append(e.start_time.ToString());
            if (e.end_time.HasValue) sb.Append("&end_time=").Append(e.end_time.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Unlike the comment helper, start_time and end_time here are strings, so emptiness
        /// decides whether they are sent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_comment_reply_get(ToolsCommentReplyGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&comment_id=").Append(e.comment_id.ToString());
            sb.Append("&inventory_type=").Append(e.inventory_type);
            // For start_time "a" and an empty end_time, only "&start_time=a" is added before
            // paging.
            if (!string.IsNullOrEmpty(e.start_time))
            {
                sb.Append("&start_time=").Append(e.start_time);
            }
            if (!string.IsNullOrEmpty(e.end_time))
            {
                sb.Append("&end_time=").Append(e.end_time);
            }
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Both keys are sent without checks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_diagnosis_ad_get(ToolsDiagnosisAdGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&ad_ids=").Append(e.ad_ids.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// All four keys are sent without checks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_diagnosis_ad_curve(ToolsDiagnosisAdCurveReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&ad_id=").Append(e.ad_id.ToString());
            sb.Append("&inventory_type=").Append(e.inventory_type);
            sb.Append("&type=").Append(e.type);
            return sb.ToString();
        }
        /// <summary>
        /// Filtering is optional here, unlike filter in the report helper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_union_flow_package_get(ToolsUnionFlowPackageGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering.ConvertListToSring());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// filter is sent without a null check; paging is optional.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_union_flow_package_report(ToolsUnionFlowPackageReportReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            // The key name is "filter", not "filtering" as in most other helpers.
            sb.Append("&filter=").Append(e.filter.ConvertListToSring());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// The first key is the list advertiser_ids; time bounds are strings, paging nullable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_clue_get(ToolsClueGetReq e)
        {
            var sb = new StringBuilder();
            // advertiser_ids goes through ConvertListToSring with no null check.
            sb.Append("advertiser_ids=").Append(e.advertiser_ids.ConvertListToSring());
            if (!string.IsNullOrEmpty(e.start_time))
            {
                sb.Append("&start_time=").Append(e.start_time);
            }
            if (!string.IsNullOrEmpty(e.end_time))
            {
                sb.Append("&end_time=").Append(e.end_time);
            }
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Industry lookup sends neither advertiser_id nor any other required key.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_industry_get(ToolsAdIndustryGetReq e)
        {
            var sb = new StringBuilder();
            // With level 1 and type null the result is "level=1"; with neither set the result is
            // an empty string.
            if (e.level.HasValue) sb.Append("level=").Append(e.level.ToString());
            if (e.type != null) sb.Append("&type=").Append(e.type);
            return sb.ToString();
        }
        /// <summary>
        /// Only advertiser_id is required; every other key is appended when its string is
        /// non-empty, its nullable has a value or its list is not null, in a fixed order that does
        /// not depend on which are present.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_bid_suggest(ToolsBidSuggestReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (!string.IsNullOrEmpty(e.pricing))
            {
                sb.Append("&pricing=").Append(e.pricing);
            }
            // Numeric ids and the budget use HasValue, so a 0 value is still sent.
            if (e.campaign_id.HasValue) sb.Append("&campaign_id=").Append(e.campaign_id.ToString());
            if (e.ad_id.HasValue) sb.Append("&ad_id=").Append(e.ad_id.ToString());
            if (!string.IsNullOrEmpty(e.bid_mode))
            {
                sb.Append("&bid_mode=").Append(e.bid_mode);
            }
            if (!string.IsNullOrEmpty(e.budget_mode))
            {
                sb.Append("&budget_mode=").Append(e.budget_mode);
            }
            if (e.budget.HasValue) sb.Append("&budget=").Append(e.budget.ToString());
            if (!string.IsNullOrEmpty(e.schedule_type))
            {
                sb.Append("&schedule_type=").Append(e.schedule_type);
            }
            if (!string.IsNullOrEmpty(e.flow_control_mode))
            {
                sb.Append("&flow_control_mode=").Append(e.flow_control_mode);
            }
            if (e.convert_id.HasValue) sb.Append("&convert_id=").Append(e.convert_id.ToString());
            if (!string.IsNullOrEmpty(e.retargeting_type))
            {
                sb.Append("&retargeting_type=").Append(e.retargeting_type);
            }
            if (e.retargeting_tags != null) sb.Append("&retargeting_tags=").Append(e.retargeting_tags.ConvertListToSring());
            if (e.retargeting_tags_include != null) sb.Append("&retargeting_tags_include=").Append(e.retargeting_tags_include.ConvertListToSring());
            if (e.retargeting_tags_exclude != null) sb.Append("&retargeting_tags_exclude=").Append(e.retargeting_tags_exclude.ConvertListToSring());
            if (!string.IsNullOrEmpty(e.gender))
            {
                sb.Append("&gender=").Append(e.gender);
            }
            // age uses its own ToString rather than ConvertListToSring, so its text depends on
            // that type's ToString.
            if (e.age != null) sb.Append("&age=").Append(e.age?.ToString());
            if (!string.IsNullOrEmpty(e.android_osv))
            {
                sb.Append("&android_osv=").Append(e.android_osv);
            }
            if (!string.IsNullOrEmpty(e.ios_osv))
            {
                sb.Append("&ios_osv=").Append(e.ios_osv);
            }
            // From here on most targeting lists share one pattern: key plus ConvertListToSring
            // text, omitted when the list is null.
            if (e.carrier != null) sb.Append("&carrier=").Append(e.carrier.ConvertListToSring());
            if (e.ac != null) sb.Append("&ac=").Append(e.ac.ConvertListToSring());
            if (e.device_brand != null) sb.Append("&device_brand=").Append(e.device_brand.ConvertListToSring());
            if (e.article_category != null) sb.Append("&article_category=").Append(e.article_category.ConvertListToSring());
            if (e.activate_type != null) sb.Append("&activate_type=").Append(e.activate_type.ConvertListToSring());
            if (e.platform != null) sb.Append("&platform=").Append(e.platform.ConvertListToSring());
            if (e.city != null) sb.Append("&city=").Append(e.city.ConvertListToSring());
            if (e.district != null) sb.Append("&district=").Append(e.district.ConvertListToSring());
            if (e.business_ids != null) sb.Append("&business_ids=").Append(e.business_ids.ConvertListToSring());
            if (!string.IsNullOrEmpty(e.location_type))
            {
                sb.Append("&location_type=").Append(e.location_type);
            }
            if (e.ad_tag != null) sb.Append("&ad_tag=").Append(e.ad_tag.ConvertListToSring());
            if (e.interest_tags != null) sb.Append("&interest_tags=").Append(e.interest_tags.ConvertListToSring());
            if (!string.IsNullOrEmpty(e.app_behavior_target))
            {
                sb.Append("&app_behavior_target=").Append(e.app_behavior_target);
            }
            if (e.app_category != null) sb.Append("&app_category=").Append(e.app_category.ConvertListToSring());
            if (e.app_ids != null) sb.Append("&app_ids=").Append(e.app_ids.ConvertListToSring());
            if (!string.IsNullOrEmpty(e.superior_popularity_type))
            {
                sb.Append("&superior_popularity_type=").Append(e.superior_popularity_type);
            }
            if (e.flow_package != null) sb.Append("&flow_package=").Append(e.flow_package.ConvertListToSring());
            if (e.exclude_flow_package != null) sb.Append("&exclude_flow_package=").Append(e.exclude_flow_package.ConvertListToSring());
            if (e.include_custom_actions != null) sb.Append("&include_custom_actions=").Append(e.include_custom_actions.ConvertListToSring());
            if (e.exclude_custom_actions != null) sb.Append("&exclude_custom_actions=").Append(e.exclude_custom_actions.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// Both keys are sent without checks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_ad_quality_get(ToolsAdQualityGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&ad_ids=").Append(e.ad_ids.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// type is optional; paging uses HasValue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_advertiser_store_search(ToolsAdvertiserStoreSearchReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (!string.IsNullOrEmpty(e.type))
            {
                sb.Append("&type=").Append(e.type);
            }
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Paging comes before filtering here, unlike most helpers; the order in the string does
        /// not affect key lookup by name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_advertiser_goods_list(ToolsAdvertiserGoodsListReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// All three keys are sent without checks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_ad_preview_qrcode_get(ToolsAdPreviewQrcodeGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&id_type=").Append(e.id_type);
            sb.Append("&id=").Append(e.id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Single-field query.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_ies_account_search(ToolsIesAccountSearchReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Advertiser id plus optional paging.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_advertiser_package_get(ToolsAdvertiserPackageGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// object_id is checked against null and then sent through its own ToString.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_log_search(ToolsLogSearchReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            // Time bounds and paging after this point are nullable values gated by HasValue.
            if (e.object_id != null) sb.Append("&object_id=").Append(e.object_id?.ToString());
            if (e.start_time.HasValue) sb.Append("&start_time=").Append(e.start_time.ToString());
            if (e.end_time.HasValue) sb.Append("&end_time=").Append(e.end_time.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// ad_id uses HasValue, keyword uses IsNullOrEmpty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_procedural_package_get(ToolsProceduralPackageGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.ad_id.HasValue) sb.Append("&ad_id=").Append(e.ad_id.ToString());
            if (!string.IsNullOrEmpty(e.keyword))
            {
                sb.Append("&keyword=").Append(e.keyword);
            }
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// query_word is required; behaviors is converted with ConvertListToSring when not null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_aweme_info_search(ToolsAwemeInfoSearchReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&query_word=").Append(e.query_word);
            if (e.behaviors != null) sb.Append("&behaviors=").Append(e.behaviors.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// aweme_id is optional; behaviors here is sent through its own ToString rather than
        /// ConvertListToSring as in the info search helper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_aweme_similar_author_search(ToolsAwemeSimilarAuthorSearchReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (!string.IsNullOrEmpty(e.aweme_id))
            {
                sb.Append("&aweme_id=").Append(e.aweme_id);
            }
            if (e.behaviors != null) sb.Append("&behaviors=").Append(e.behaviors?.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// keyword and store_type are each optional strings.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_advertiser_store_search_pack(ToolsAdvertiserStoreSearchPackReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (!string.IsNullOrEmpty(e.keyword))
            {
                sb.Append("&keyword=").Append(e.keyword);
            }
            if (!string.IsNullOrEmpty(e.store_type))
            {
                sb.Append("&store_type=").Append(e.store_type);
            }
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Paging, then status when non-empty, then filtering when not null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_site_get(ToolsSiteGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            if (!string.IsNullOrEmpty(e.status))
            {
                sb.Append("&status=").Append(e.status);
            }
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering.ConvertListToSring());
            return sb.ToString();
        }
        /// <summary>
        /// site_id is appended as is, without ToString or a check.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_site_read(ToolsSiteReadReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&site_id=").Append(e.site_id);
            return sb.ToString();
        }
        /// <summary>
        /// Same fields as the site read helper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_site_preview(ToolsSitePreviewReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&site_id=").Append(e.site_id);
            return sb.ToString();
        }
        /// <summary>
        /// The longest optional set after the bid helper; each field is gated by HasValue or
        /// IsNullOrEmpty according to its type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_clue_form_get(ToolsClueFormGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            if (!string.IsNullOrEmpty(e.start_time))
            {
                sb.Append("&start_time=").Append(e.start_time);
            }
            if (!string.IsNullOrEmpty(e.end_time))
            {
                sb.Append("&end_time=").Append(e.end_time);
            }
            // instance_id and is_del are nullables, so a false or 0 value is still sent.
            if (e.instance_id.HasValue) sb.Append("&instance_id=").Append(e.instance_id.ToString());
            if (!string.IsNullOrEmpty(e.name))
            {
                sb.Append("&name=").Append(e.name);
            }
            if (e.is_del.HasValue) sb.Append("&is_del=").Append(e.is_del.ToString());
            if (!string.IsNullOrEmpty(e.form_type))
            {
                sb.Append("&form_type=").Append(e.form_type);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Advertiser id plus optional paging.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_clue_smart_phone_get(ToolsClueSmartPhoneGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Both keys are sent without checks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_clue_form_detail(ToolsClueFormDetailReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            sb.Append("&instance_id=").Append(e.instance_id.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Advertiser id plus optional filtering and paging, in that order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string CreateQueryString_tools_landing_group_get(ToolsLandingGroupGetReq e)
        {
            var sb = new StringBuilder();
            sb.Append("advertiser_id=").Append(e.advertiser_id.ToString());
            if (e.filtering != null) sb.Append("&filtering=").Append(e.filtering.ConvertListToSring());
            if (e.page.HasValue) sb.Append("&page=").Append(e.page.ToString());
            if (e.page_size.HasValue) sb.Append("&page_size=").Append(e.page_size.ToString());
            return sb.ToString();
        }
    }
}

/*
 * Plain data classes for the image and video search calls and the DPA metadata, category,
 * behaviour and template calls, with only auto-properties and no logic. Request classes carry
 * advertiser_id plus filters or paging, and the matching response classes wrap a list. The image
 * and video responses also carry a PageInfo. A caller fills a Req, and for video a nested
 * FileVideoGetFilter, then reads the reply through the matching Rsp.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    //文件管理

    public class FileImageGetFilter {
        public List<string> image_ids { get; set; }//素材id列表，最多不超过100个，超出将报错。多个id请求时请使用POST方式请求
        /// <summary>
        /// Non-nullable, so an unset width reads as 0 rather than null, while FileVideoGetFilter
        /// uses double? for the same fields and keeps unset distinct from 0.
        /// </summary>
        public double width { get; set; }//图片的宽度，搜索将匹配从0开始到输入值结束的范围
        public double height { get; set; }//图片的高度，搜索值将匹配从0开始到输入值结束的范围
        public List<float> ratio { get; set; }//图片的长宽比，精度为小数点后两位，多个长宽比之间使用“;”进行拼接
    }

    public class FileImageGetRsp {
        public List<ImageInfo> list { get; set; }//搜索的结果列表
        public PageInfo page_info { get; set; }//分页信息
    }

    public class FileVideoGetReq {
        public long  advertiser_id { get; set; }//广告主ID
        public FileVideoGetFilter filtering  { get; set; }//搜索条件
        /// <summary>
        /// page and page_size are int?, so null marks a value the caller did not set, which is the
        /// case the field comments give defaults for.
        /// </summary>
        public int? page { get; set; }//取值为：[1，+∞），不传默认为1
        public int? page_size { get; set; }//取值为：[10，100]，不传默认为10
  
    }

    public class FileVideoGetFilter {
        public double? width { get; set; }//视频的宽度，搜索将匹配从0开始到输入值结束的范围
        public double? height { get; set; }//视频的高度，搜索值将匹配从0开始到输入值结束的范围
        public List<float> ratio { get; set; }//视频的长宽比，精度为小数点后两位，多个长宽比之间使用“;”进行拼接
        public List<string> video_ids { get; set; }//素材ID列表，最多不超过100个。多个id请求时请使用POST方式请求，避免URL过长
    }

    public class FileVideoGetRsp {
        public List<VideoInfo> list { get; set; }//列表数据
        public PageInfo page_info { get; set; }//分页信息
    }

    public class DpaMetaGetReq {
        public long advertiser_id { get; set; }//广告主ID
        public long platform_id { get; set; }//平台id	 CATALOG_TYPE_GOODS;CATALOG_TYPE_AUTO;CATALOG_TYPE_MOVIE;CATALOG_TYPE_TRAVEL;CATALOG_TYPE_AUTO_SERVICE;CATALOG_TYPE_DATA;CATALOG_TYPE_HOTEL;CATALOG_TYPE_EDUCATION;
        
    }

    public class DpaMetaGetRsp {
        public List<DpaMetaGetItem> list { get; set; }//数据包填充字段的元数据列表
    }

    public class DpaMetaGetItem {
        public string status { get; set; }//元数据状态 NONMANDATORY非必填字段;MANDATORY必填字段;CONDITION_REQUIRED;COMBINED_REQUIRED 三选一
        public string name { get; set; }//元数据名称
        public string title { get; set; }//元数据描述
        /// <summary>
        /// Nullable, so an item without a media type reads as null instead of 0, which is not one
        /// of the listed codes.
        /// </summary>
        public int? media_type { get; set; }//1，视频；2，图片；3，视频&图片二选一
        public string field_group { get; set; }//组件名称
        public string type { get; set; }//数据类型：INTEGER, STRING, ENUM, ID, DATE, DATETIME, MULTICODE, FLOAT, PRICE, URL, ARRAY, MULTICODE
    }

    public class DpaCategoryGetReq {
        public long advertiser_id { get; set; }//广告主ID
        public long platform_id { get; set; }//平台id	 CATALOG_TYPE_GOODS;CATALOG_TYPE_AUTO;CATALOG_TYPE_MOVIE;CATALOG_TYPE_TRAVEL;CATALOG_TYPE_AUTO_SERVICE;CATALOG_TYPE_DATA;CATALOG_TYPE_HOTEL;CATALOG_TYPE_EDUCATION;
    }

    public class DpaCategoryGetRsp {
        public List<DpaCategoryItem> list { get; set; }//类目列表
    }

    /// <summary>
    /// A recursive category node: subs holds child nodes of the same type, so the categories form a
    /// tree, and parent holds the ID of the node above.
    /// </summary>
    public class DpaCategoryItem {
        public int id { get; set; }//类目ID
        public string name { get; set; }//类目名称
        public int parent { get; set; }//父类目ID
        /// <summary>
        /// Last-level nodes carry no subs, so this can be null, and any walk over the tree must
        /// check it before recursing.
        /// </summary>
        public List<DpaCategoryItem> subs { get; set; }//子类目列表（如果最后一级无此参数）
    }

    public class DpaBehaviourAvailablesReq {
        public long advertiser_id { get; set; }//广告主ID
        public long platform_id { get; set; }//平台id	 CATALOG_TYPE_GOODS;CATALOG_TYPE_AUTO;CATALOG_TYPE_MOVIE;CATALOG_TYPE_TRAVEL;CATALOG_TYPE_AUTO_SERVICE;CATALOG_TYPE_DATA;CATALOG_TYPE_HOTEL;CATALOG_TYPE_EDUCATION;
    }

    public class DpaBehaviourAvailablesRsp {
        public List<DpaCode> list { get; set; }//媒体行为列表
    }

    public class DpaCode {
        public int code_id { get; set; }//媒体行为码ID
        public string name { get; set; }//媒体行为码名称
    }

    public class DpaTemplateGetReq {
        public long advertiser_id { get; set; }//广告主id
        /// <summary>
        /// Nullable like the paging fields of FileVideoGetReq, so null means the value was not set.
        /// </summary>
        public int ? page { get; set; }//分页的页数
        public int ? page_size { get; set; }//分页大小
        
    }

}

/*
 * Plain data holders for the requests and responses of several advertising tool calls: a goods
 * list filter with its response and item types, a preview QR code request and response, an IES
 * account search request and item, and an app package list request and response. Each class is
 * only private fields behind get/set properties with no logic, so every value reads back exactly
 * as it was set. The two list responses pair a List of entries with a PageInfo, and the QR code
 * response nests an IdType object. Nullable numbers read null when a value is absent, while plain
 * long fields read 0 until set.
 */
using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 可用于推广的小店列表
    /// </summary>
    public class ToolsAdvertiserGoodsListFilter
    {
        #region product_id 商品id 
        /// <summary>
        /// All six filter fields are strings, including the times and the statuses. They hold the
        /// text as given, and nothing here parses a date or checks a status code.
        /// </summary>
        private string _product_id;
        public string product_id
        {
            get
            {
                return this._product_id;
            }
            set
            {
                this._product_id = value;
            }
        }
        #endregion
        #region product_name 商品名称搜索条件 
        private string _product_name;
        public string product_name
        {
            get
            {
                return this._product_name;
            }
            set
            {
                this._product_name = value;
            }
        }
        #endregion
        #region start_time 创建时间搜索开始时间 
        /// <summary>
        /// start_time and end_time are independent strings with no link between them, so an end
        /// earlier than the start is kept just as set.
        /// </summary>
        private string _start_time;
        public string start_time
        {
            get
            {
                return this._start_time;
            }
            set
            {
                this._start_time = value;
            }
        }
        #endregion
        #region end_time 创建时间搜索结束时间 
        private string _end_time;
        public string end_time
        {
            get
            {
                return this._end_time;
            }
            set
            {
                this._end_time = value;
            }
        }
        #endregion
        #region status 商品状态搜索条件 
        private string _status;
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        #endregion
        #region check_status 商品审核状态搜索条件 
        /// <summary>
        /// This check_status belongs to the filter. The item class has its own check_status, whose
        /// listed codes such as AUDIT_PASS show the values this field may be compared against.
        /// </summary>
        private string _check_status;
        /// <summary>
        /// 商品审核状态搜索条件
        /// </summary>
        public string check_status
        {
            get
            {
                return this._check_status;
            }
            set
            {
                this._check_status = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// 返回
    /// </summary>
    public class ToolsAdvertiserGoodsListRsp
    {
        #region list. 商品信息 
        /// <summary>
        /// No list is created here, so on a fresh instance list reads null rather than an empty
        /// list. Check for null before iterating.
        /// </summary>
        private List<ToolsAdvertiserGoodsListItem> _list;
        public List<ToolsAdvertiserGoodsListItem> list
        {
            get
            {
                return this._list;
            }
            set
            {
                this._list = value;
            }
        }
        #endregion
        #region page_info. 分页信息 
        /// <summary>
        /// Only a reference to a separate PageInfo object is stored. It is null until assigned.
        /// </summary>
        private PageInfo _page_info;
        public PageInfo page_info
        {
            get
            {
                return this._page_info;
            }
            set
            {
                this._page_info = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// list
    /// </summary>
    public class ToolsAdvertiserGoodsListItem
    {
        #region product_id 商品id 
        /// <summary>
        /// product_id, product_name, check_status and status are strings here and in the filter, so
        /// an item's value can be copied into a filter property without conversion.
        /// </summary>
        private string _product_id;
        public string product_id
        {
            get
            {
                return this._product_id;
            }
            set
            {
                this._product_id = value;
            }
        }
        #endregion
        #region product_name 商品名称 
        private string _product_name;
        public string product_name
        {
            get
            {
                return this._product_name;
            }
            set
            {
                this._product_name = value;
            }
        }
        #endregion
        #region pay_type 支付方式，nopay:组件与广点通对接,C2L:需要快手意见投放直播间 
        /// <summary>
        /// The codes in the region comment, nopay and C2L, are not constants or an enum here. A
        /// comparison must match their exact spelling and case.
        /// </summary>
        private string _pay_type;
        /// <summary>
        /// 支付方式，nopay:组件与广点通对接,C2L:需要快手意见投放直播间
        /// </summary>
        public string pay_type
        {
            get
            {
                return this._pay_type;
            }
            set
            {
                this._pay_type = value;
            }
        }
        #endregion
        #region biz_type 业务类型，PROMOTE: 商品组件,CPS: 商品分享,NONE:其他 
        /// <summary>
        /// Like pay_type, biz_type holds its codes (PROMOTE, CPS, NONE) as plain text.
        /// </summary>
        private string _biz_type;
        /// <summary>
        /// 业务类型，PROMOTE: 商品组件,CPS: 商品分享,NONE:其他
        /// </summary>
        public string biz_type
        {
            get
            {
                return this._biz_type;
            }
            set
            {
                this._biz_type = value;
            }
        }
        #endregion
        #region create_time 创建时间 
        private string _create_time;
        public string create_time
        {
            get
            {
                return this._create_time;
            }
            set
            {
                this._create_time = value;
            }
        }
        #endregion
        #region check_status 商品审核状态，AUDIT_PASS:通过，AUDIT_IGNORED:忽略的通过,AUDIT_WAIT:审核中,AUDIT_NOT_PASS:不通过 
        /// <summary>
        /// The listed review codes, such as AUDIT_WAIT and AUDIT_NOT_PASS, are stored as strings
        /// and matched by exact text.
        /// </summary>
        private string _check_status;
        /// <summary>
        /// 商品审核状态，AUDIT_PASS:通过，AUDIT_IGNORED:忽略的通过,AUDIT_WAIT:审核中,AUDIT_NOT_PASS:不通过
        /// </summary>
        public string check_status
        {
            get
            {
                return this._check_status;
            }
            set
            {
                this._check_status = value;
            }
        }
        #endregion
        #region status 商品下架备注： 0:已下架 1:已启用 2:审核中 3:审核不通过 4:抖音商品推广商品已下架 5:商品推广已确认 6:商品推广施工中 7:商品推广已完成 
        /// <summary>
        /// The region comment lists numeric codes 0 to 7, but the field is a string, so "enabled"
        /// is the text "1". Compare it against text, not an integer.
        /// </summary>
        private string _status;
        /// <summary>
        /// 商品下架备注： 0:已下架 1:已启用 2:审核中 3:审核不通过 4:抖音商品推广商品已下架 5:商品推广已确认 6:商品推广施工中 7:商品推广已完成
        /// </summary>
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        #endregion
        #region stock 商品库存 
        /// <summary>
        /// stock and sell_num are nullable 64-bit counts, so an absent count reads null, which is
        /// distinct from a real count of 0. Check HasValue before doing arithmetic.
        /// </summary>
        private Nullable< System.Int64> _stock;
        public Nullable< System.Int64> stock
        {
            get
            {
                return this._stock;
            }
            set
            {
                this._stock = value;
            }
        }
        #endregion
        #region sell_num 售出数量 
        private Nullable< System.Int64> _sell_num;
        public Nullable< System.Int64> sell_num
        {
            get
            {
                return this._sell_num;
            }
            set
            {
                this._sell_num = value;
            }
        }
        #endregion
        #region url 商品图片 
        /// <summary>
        /// The region comment names this the product image, but it is only a string, and nothing
        /// checks that it is a valid URI.
        /// </summary>
        private string _url;
        public string url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// ToolsAdPreviewQrcodeGet 预览二维码post-body
    /// </summary>
    public class ToolsAdPreviewQrcodeGetReq
    {

        #region advertiser_id广告主id 

        /// <summary>
        /// This is a plain long, not a nullable one. If it is never set, it reads 0, and that
        /// cannot be told apart from an explicit 0.
        /// </summary>
        private long _advertiser_id;
        public long advertiser_id
        {
            set { this._advertiser_id = value; }
            get { return this._advertiser_id; }
        }
        #endregion
        #region id_type类型，FEED_PREVIEW：Feed广告预览 
        /// <summary>
        /// In the request, id_type is a string such as FEED_PREVIEW. The response's id_type
        /// property is an IdType object instead, so the two share a name but not a type.
        /// </summary>
        private string _id_type;
        /// <summary>
        /// 类型，FEED_PREVIEW：Feed广告预览
        /// </summary>
        public string id_type
        {
            set { this._id_type = value; }
            get { return this._id_type; }
        }
        #endregion
        #region id 创意ID 【建议 必填】 
        /// <summary>
        /// The region comment marks id as suggested required, yet it is a non-nullable long.
        /// Leaving it unset gives 0, not null.
        /// </summary>
        private long _id;
        /// <summary>
        /// 创意ID
        /// </summary>
        public long id
        {
            set { this._id = value; }
            get { return this._id; }
        }
        #endregion
    }
    /// <summary>
    /// ToolsAdPreviewQrcodeGet 返回
    /// </summary>
    public class ToolsAdPreviewQrcodeGetRsp
    {
        #region advertiser_id广告主id 
        private long _advertiser_id;
        /// <summary>
        /// 广告主id
        /// </summary>
        public long advertiser_id
        {
            set { this._advertiser_id = value; }
            get { return this._advertiser_id; }
        }
        #endregion
        #region id_type类型，FEED_PREVIEW：Feed广告预览 
        /// <summary>
        /// Holds an IdType object that carries the creative id and the qrcode_msg_url link. It
        /// reads null until assigned.
        /// </summary>
        private IdType _id_type;
        public IdType id_type
        {
            set { this._id_type = value; }
            get { return this._id_type; }
        }
        #endregion
    }
    /// <summary>
    /// IdType
    /// </summary>
    public class IdType
    {
        #region id 创意id 
        /// <summary>
        /// This id is nullable, unlike the long id on the request. A response that lacks the id
        /// leaves null here instead of 0.
        /// </summary>
        private Nullable<long> _id;
        /// <summary>
        /// 创意id
        /// </summary>
        public Nullable<long> id
        {
            set { this._id = value; }
            get { return this._id; }
        }
        #endregion
        #region qrcode_msg_url创意预览结果，可用此链接生成二维码 
        /// <summary>
        /// Per its description, this link is the preview result from which a QR code can be made.
        /// The type only stores the text and produces no QR code itself.
        /// </summary>
        private string _qrcode_msg_url;
        /// <summary>
        /// 创意预览结果，可用此链接生成二维码
        /// </summary>
        public string qrcode_msg_url
        {
            set { this._qrcode_msg_url = value; }
            get { return this._qrcode_msg_url; }
        }
        #endregion
    }
    /// <summary>
    /// 主体 ies账号管理账号搜索 
    /// </summary>
    public class ToolsIesAccountSearchReq
    {
        #region advertiser_id 广告主id 
        /// <summary>
        /// advertiser_id is the request's only field. As a plain long, it reads 0 when unset.
        /// </summary>
        private long _advertiser_id;
        public long advertiser_id
        {
            get
            {
                return this._advertiser_id;
            }
            set
            {
                this._advertiser_id = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// 主体ies账号管理账号搜索item
    /// </summary>
    public class ToolsIesAccountSearchItem
    {
        #region advertiser_id 广告主id 
        private long _advertiser_id;
        public long advertiser_id
        {
            get
            {
                return this._advertiser_id;
            }
            set
            {
                this._advertiser_id = value;
            }
        }
        #endregion
        #region advertiser_name 广告主名称 
        private string _advertiser_name;
        public string advertiser_name
        {
            get
            {
                return this._advertiser_name;
            }
            set
            {
                this._advertiser_name = value;
            }
        }
        #endregion
        #region ies_id ies账号id 
        /// <summary>
        /// ies_id is a nullable 64-bit value while advertiser_id is not. An absent IES id therefore
        /// reads null, and an absent advertiser id reads 0.
        /// </summary>
        private Nullable< System.Int64> _ies_id;
        public Nullable< System.Int64> ies_id
        {
            get
            {
                return this._ies_id;
            }
            set
            {
                this._ies_id = value;
            }
        }
        #endregion
        #region ies_user_name IES账号名称 
        private string _ies_user_name;
        public string ies_user_name
        {
            get
            {
                return this._ies_user_name;
            }
            set
            {
                this._ies_user_name = value;
            }
        }
        #endregion
        #region bind_type 绑定关系状态，SELF_BINDED：自己名下的IES账号，OTHER_BINDED：被其他广告主绑定的IES账号 
        /// <summary>
        /// SELF_BINDED and OTHER_BINDED are held as plain strings. The only difference between them
        /// is the text.
        /// </summary>
        private string _bind_type;
        /// <summary>
        /// ，SELF_BINDED：自己名下的IES账号，OTHER_BINDED：被其他广告主绑定的IES账号
        /// </summary>
        public string bind_type
        {
            get
            {
                return this._bind_type;
            }
            set
            {
                this._bind_type = value;
            }
        }
        #endregion
        #region left_days 剩余天数 
        /// <summary>
        /// left_days is nullable, so a missing remaining-days value reads null rather than 0. That
        /// avoids treating it as "expires today".
        /// </summary>
        private Nullable< System.Int64> _left_days;
        public Nullable< System.Int64> left_days
        {
            get
            {
                return this._left_days;
            }
            set
            {
                this._left_days = value;
            }
        }
        #endregion
        #region shared_advertiser_name 共享广告主账户名称 
        private string _shared_advertiser_name;
        public string shared_advertiser_name
        {
            get
            {
                return this._shared_advertiser_name;
            }
            set
            {
                this._shared_advertiser_name = value;
            }
        }
        #endregion
        #region commerce_user_level ies客户类型，V1:蓝V(非P4P)，V2：蓝V(P4P)，V3：黄V客户，EMPTY：普通用户 
        /// <summary>
        /// EMPTY is one of the listed text codes, marking an ordinary user. Do not confuse it with
        /// a null or empty string.
        /// </summary>
        private string _commerce_user_level;
        /// <summary>
        /// ，V1:蓝V(非P4P)，V2：蓝V(P4P)，V3：黄V客户，EMPTY：普通用户
        /// </summary>
        public string commerce_user_level
        {
            get
            {
                return this._commerce_user_level;
            }
            set
            {
                this._commerce_user_level = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// ToolsAdvertiserPackageGet 获取应用推广列表-request
    /// </summary>
    public class ToolsAdvertiserPackageGetReq
    {
        #region advertiser_id广告主id 
        /// <summary>
        /// advertiser_id is again a non-nullable long, so this request carries 0 for an advertiser
        /// that was never set.
        /// </summary>
        private long _advertiser_id;
        public long advertiser_id
        {
            set { this._advertiser_id = value; }
            get { return this._advertiser_id; }
        }
        #endregion
        #region page 页码，开始为1 
        /// <summary>
        /// page is nullable and, per its comment, counts from 1. Null means the page was not given,
        /// which is distinct from a set value of 0.
        /// </summary>
        private Nullable<int> _page;
        /// <summary>
        /// 页码，开始为1
        /// </summary>
        public Nullable<int> page
        {
            set { this._page = value; }
            get { return this._page; }
        }
        #endregion
        #region page_size 每页个数，最大 50【建议 不必填】 【默认值 20】 
        /// <summary>
        /// The stated maximum of 50 and default of 20 are not applied here. Set to 80, it stays 80;
        /// left unset, it stays null.
        /// </summary>
        private Nullable<int> _page_size;
        /// <summary>
        /// 每页个数，最大 50【建议 不必填】 【默认值 20】
        /// </summary>
        public Nullable<int> page_size
        {
            set { this._page_size = value; }
            get { return this._page_size; }
        }
        #endregion
    }
    /// <summary>
    /// This is the response for ToolsAdvertiserPackageGetReq. It has the same list-plus-PageInfo
    /// shape as ToolsAdvertiserGoodsListRsp, but with DownloadItem entries.
    /// </summary>
    public class ToolsAdvertiserPackageGetRsp
    {
        #region list 应用列表 
        /// <summary>
        /// No list is created, so list reads null on a fresh instance. Check it before iterating.
        /// </summary>
        private List<DownloadItem> _list;
        /// <summary>
        /// 应用列表
        /// </summary>
        public List<DownloadItem> list
        {
            set { this._list = value; }
            get { return this._list; }
        }
        #endregion
        #region page_info 分页信息 
        /// <summary>
        /// page_info stores only the PageInfo reference and reads null until it is assigned.
        /// </summary>
        private PageInfo _page_info;
        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo page_info
        {
            set { this._page_info = value; }
            get { return this._page_info; }
        }
        #endregion
    }
}

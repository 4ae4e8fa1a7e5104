using System;
using System.Collections.Generic;
using System.Web;
using Jw.Common;
using Pro.Custom.HttpRequest;
using Newtonsoft.Json;

namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// Response body of the advertiser query; property names match the JSON keys, so renaming one
    /// stops that value from being filled.
    /// </summary>
    [Serializable]
    internal class AccountAdvertiser_getRsp
    {
        /// <summary>
        /// 列表
        /// </summary>
        public List<AccountAdvertiserItem> list
        {
            // Null when the response carries no list, so callers must check before iterating.
            get;
            set;
        }
        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo page_info
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 列表
    /// </summary>
    [Serializable]
    public class AccountAdvertiserItem
    {

        /// <summary>
        /// 账号ID
        /// </summary>
        public long account_id
        {
            // Kept as long so account ids wider than 32 bits still fit.
            get;
            set;
        }
        /// <summary>
        /// 广告主的企业名称
        /// </summary>
        public string corporation_name { get; set; }
        /// <summary>
        /// 广告主账号所属上级账号ID
        /// </summary>
        public long Parid { get; set; }
        /// <summary>
        /// 广告主账号所属上级账号名称
        /// </summary>
        public string ParName { get; set; }

    }

    /// <summary>
    /// 公众号信息
    /// </summary>
    [Serializable]
    public class MPGetinfoType
    {
        /// <summary>
        /// 公众号账号ID
        /// </summary>
        public string wechat_account_id
        {
            // Kept as text, unlike the numeric system_industry_id, so the id is not parsed as a
            // number.
            get;
            set;
        }

        /// <summary>
        /// 公众号名称
        /// </summary>
        public string wechat_account_name
        {
            get;
            set;
        }
        /// <summary>
        /// 系统审核状态
        /// </summary>
        public string system_status
        {
            get;
            set;
        }
        /// <summary>
        /// 系统行业ID
        /// </summary>
        public long system_industry_id
        {
            get;
            set;
        }
        /// <summary>
        /// 行业名称
        /// </summary>
        public string industry_name
        {
            get;
            set;
        }
        /// <summary>
        /// 公众号联系人
        /// </summary>
        public string contact_person
        {
            get;
            set;
        }
        /// <summary>
        /// 公众号联系人的手机号码
        /// </summary>
        public string contact_person_telephone
        {
            get;
            set;
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string business_type
        {
            get;
            set;
        }
        /// <summary>
        /// 业务内容
        /// </summary>
        public string business_content
        {
            get;
            set;
        }
        /// <summary>
        /// 系统审核驳回原因
        /// </summary>
        public string reject_message
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 推广链接域名信息
    /// </summary>
    [Serializable]
    public class websitesType
    {
        /// <summary>
        /// 网站域名不包含http://
        /// </summary>
        public string website_domain
        {
            // Holds the bare domain only; a value with a scheme prefix is expected to be rejected.
            get;
            set;
        }
        /// <summary>
        /// 通过图片上传接口上传的ICP备案图片id
        /// </summary>
        public string icp_image_id
        {
            // Refers to an image already uploaded through the image upload interface, not to the
            // image data itself.
            get;
            set;
        }
        /// <summary>
        ///  系统审核状态
        /// </summary>
        public string system_status
        {
            get;
            set;
        }
        /// <summary>
        /// 	系统审核驳回原因
        /// </summary>
        public string reject_message
        {
            get;
            set;
        }
    }
    /// <summary>
    /// 实名资质信息
    /// </summary>
    [Serializable]
    public class individual_qualificationType
    {
        /// <summary>
        /// 实名资质信息
        /// </summary>
        public string identification_front_image_id
        {
            // Holds an uploaded image id for the front of the identity document, not the image
            // data.
            get;
            set;
        }

        /// <summary>
        /// 实名资质信息
        /// </summary>
        public string identification_back_image_id
        {
            // Holds an uploaded image id for the back of the identity document.
            get;
            set;
        }
    }
}

using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// Amounts here are decimal, while AccInfoSM uses double for its balances. Converting between
    /// the two models needs an explicit cast and can lose precision in the double direction. Status
    /// is free text, not an enum, so any value the service sends deserializes without error.
    /// </summary>
    [Serializable]
    public class Tencent_Info
    {
        /*
         * 腾讯云认证相关信息
         * */

        /// <summary>
        /// 用户ID
        /// </summary>
        public long aid { get; set; }
        /// <summary>
        /// 公司名
        /// </summary>
        public string an { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal bg { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime dt { get; set; }
        /// <summary>
        /// 保证金
        /// </summary>
        public decimal ba { get; set; }
    }



    /// <summary>
    /// Extends the summary with licence, identity, industry, contact and messaging-account review
    /// fields. The image and qualification "id list" members are single strings, so any list
    /// separator is set by whoever fills them. The numeric industry ids default to 0 when absent,
    /// which can't be told apart from a real zero.
    /// </summary>
    [Serializable]
    public class Tencent_Info_Full : Tencent_Info {


        

        /// <summary>
        /// 驳回原因
        /// </summary>
        public string reject_message { get; set; }
        /// <summary>
        /// 营业执照注册号
        /// </summary>
        public string corporation_licence { get; set; }
        /// <summary>
        /// 营业执照ID
        /// </summary>
        public string certification_image_id { get; set; }
        /// <summary>
        /// 营业执照文件名
        /// </summary>
        public string certification_image { get; set; }
        /// <summary>
        /// 法人身份证审编号
        /// </summary>
        public string identity_number { get; set; }
        /// <summary>
        /// 法人身份证申请
        /// </summary>
        public string identification_front_image_id { get; set; }
        /// <summary>
        /// 法人身份证背面照申办ID
        /// </summary>
        public string identification_back_image_id { get; set; }
        /// <summary>
        /// 图片文件名
        /// </summary>
        public string corporate_image_name { get; set; }
        /// <summary>
        /// 标志
        /// </summary>
        public string corporate_image_logo { get; set; }
        /// <summary>
        /// 行业ID
        /// </summary>
        public long system_industry_id { get; set; }
        /// <summary>
        /// 自定义行业
        /// </summary>
        public string customized_industry { get; set; }
        /// <summary>
        /// 网址
        /// </summary>
        public string website { get; set; }
        /// <summary>
        /// 网址链接
        /// </summary>
        public string websites { get; set; }
        /// <summary>
        /// 行资质业的id列表
        /// </summary>
        public string industry_qualification_image_id_list { get; set; }
        /// <summary>
        /// 行业资格图片文件名
        /// </summary>
        public string industry_qualification_image { get; set; }
        /// <summary>
        /// 广告标准的id列表
        /// </summary>
        public string ad_qualification_image_id_list { get; set; }
        /// <summary>
        /// 广告资格证书照片id列表
        /// </summary>
        public string ad_qualification_image { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string contact_person { get; set; }
        /// <summary>
        /// 联系人_Email
        /// </summary>
        public string contact_person_email { get; set; }
        /// <summary>
        /// 联系人_电话
        /// </summary>
        public string contact_person_telephone { get; set; }
        /// <summary>
        /// 联系人_手机
        /// </summary>
        public string contact_person_mobile { get; set; }
        /// <summary>
        /// 微信客户_账户Id
        /// </summary>
        public string wechat_account_id { get; set; }
        /// <summary>
        /// 微信客户_账户名称
        /// </summary>
        public string wechat_account_name { get; set; }
        /// <summary>
        /// 微信客户_系统状态
        /// </summary>
        public string wechat_system_status { get; set; }
        /// <summary>
        /// 微信客户_系统行业ID
        /// </summary>
        public long wechat_system_industry_id { get; set; }
        /// <summary>
        /// 微信_行业名称
        /// </summary>
        public string wechat_industry_name { get; set; }
        /// <summary>
        /// 微信客户_主要联系人
        /// </summary>
        public string wechat_contact_person { get; set; }
        /// <summary>
        /// 微信_客户联系电话
        /// </summary>
        public string wechat_contact_person_telephone { get; set; }
        /// <summary>
        /// 微信客户_商业类型
        /// </summary>
        public string wechat_business_type { get; set; }
        /// <summary>
        /// 微信客户_业务含量
        /// </summary>
        public string wechat_business_content { get; set; }
        /// <summary>
        /// 微信客户_驳回原因
        /// </summary>
        public string wechat_reject_message { get; set; }

    }



    /// <summary>
    /// Holds a login pair of two separate ids, userid and accid. Because the two are distinct, a
    /// caller must not use one in place of the other. Both are value types, so an unset pair reads
    /// as 0 and 0 and never as null.
    /// </summary>
    [Serializable]
    public class AccLogon
    {
        /// <summary>
        /// 用户的ID
        /// </summary>
        public long userid {  get; set; }
        /// <summary>
        /// 用户账号ID
        /// </summary>
        public long accid { get; set; }


    }

    

   
}

/*
 * Defines the response shapes for account calls, nested inside AccountResponse. Each *Type class
 * extends APIFailures, so a single deserialized body carries both the endpoint's data fields and
 * any failures list. The data is held in public fields. GetInfoType is the object that
 * APICommon.APIGetInfoCallback passes to AccountGetInfoCallback.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using Privonex.Loginapi.ZenriRia.Common;

namespace Privonex.Loginapi.ZenriRia.Model
{
    [Serializable]
    public class AccountResponse
    {
        /// <summary>
        /// 管理员登录返回结果
        /// </summary>
        public class ManagerLoginType : APIFailures
        {
            /// <summary>
            /// Holds one entry per customer returned by a manager login. Each entry's uid,
            /// accessToken and sessionToken match the parameters of APIAuthHeader's long overload.
            /// </summary>
            public List<ManagerLoginItem> customerList;
        }
        /// <summary>
        /// 管理员登录返回结果-结果数据
        /// </summary>
        public class ManagerLoginItem
        {
            public string accessToken;
            public string sessionToken;
            public long uid;
            public string userName;
        }
        /// <summary>
        /// 账户余额返回结果
        /// </summary>
        public class GetInfoType : APIFailures
        {
            public string agency;
            public string allowDomain;//允许推广域名列表
            public string allowMobileDomain;//允许推广移动域名列表
            public double balance;
            public double budget;
            public string category;
            public string companyName;
            public string email;
            public string industry1;
            public string industry2;
            public double mvBudget;
            public double appBudget;
            public string resources;
            public int status;
            public long uid;
            public string userName;
            public int allowDevice;//0是普通用户，2是合作代理，3是三级代理，4是临客，5是卡券
            public int isMedical;//是否包含医疗字段:0表示不包含，1表示包含
        }
        /// <summary>
        /// 客户端登录返回结果
        /// </summary>
        public class ClientLoginType : APIFailures
        {
            /// <summary>
            /// Here uid is a string, unlike the long uid in the other types, so it fits
            /// APIAuthHeader's string overload without conversion.
            /// </summary>
            public string accessToken;
            public string uid;
        }
        /// <summary>
        /// 修改账户预算返回结果
        /// </summary>
        public class UpdateBudgetType : APIFailures
        {
            public int affectedRecords;
        }
        /// <summary>
        /// 获取账户权限内的计划返回结果
        /// </summary>
        public class GetCampaignIdListType : APIFailures
        {
            /// <summary>
            /// Campaign IDs are longs, the same type as the uid fields.
            /// </summary>
            public List<long> campaignIdList;
        }
        /// <summary>
        /// 获取账户排除ip列表返回结果
        /// </summary>
        public class GetExcludeIpType : APIFailures
        {
            public List<string> excludeIpList;
        }
        /// <summary>
        /// 修改账户排除IP返回结果
        /// </summary>
        public class UpdateExcludeIpType : APIFailures
        {

        }
        /// <summary>
        /// 获取所有文件名返回结果
        /// </summary>
        public class GetAllObjectsType : APIFailures
        {
            public string fileId;//文件id
        }
        /// <summary>
        ///  查询图片下载状态，返回图片地址返回结果
        /// </summary>
        public class GetFileStateType : APIFailures
        {
            public string fileMd5;//文件MD5
            public string filePath;//文件路径
            /// <summary>
            /// Size and generation state arrive as strings, not numbers or booleans, so any numeric
            /// use needs parsing first.
            /// </summary>
            public string fileSize;//文件大小
            public string isGenerated;//是否生成本地图片:
        }
    }
}

/*
 * Wraps two Weibo advertising API read calls: one fetches advertiser account details and one lists
 * managed advertiser accounts. Each static Get turns its request model into query parameters
 * through a private GetPostParament helper. It then passes the access token, endpoint and query
 * string to HttpApiClient.GetResult, which returns a typed Result. Optional filters are added only
 * when they have a value, so a null field sends no parameter at all.
 */
using Privonex.Loginapi.Common;
using System;
using WeiboHttp;

namespace Privonex.Loginapi.LoginWeibo.WeiboApi
{
    public class Account
    {
        /// <summary>
        /// 获取多个广告账户的信息【只能获取4个账户信息，多了不会返回结果】【/3.0/accounts/get】
        /// </summary>
        /// <param name="accesstoken"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Result<Data> Get(string accesstoken, Model model)
        {
            // The model is sent as a query string, not a request body, so advertiser_id travels in
            // the URL.
            return HttpApiClient.GetResult<Data>(accesstoken, ED.WeiboApi.Url.AccountsGetUrl, GetPostParament(model).ToQueryString());
        }

        static UrlQuerys GetPostParament(Model d)
        {
            UrlQuerys pas = new UrlQuerys();

            // When advertiser_id is null the parameter set stays empty and the call carries no
            // filter.
            if (d.advertiser_id.HasValue)
            {
                pas.Add("advertiser_id", d.advertiser_id);
            }

            return pas;
        }

        [Serializable]
        public class Model
        {
            public long? advertiser_id { get; set; }
        }

        [Serializable]
        public class Data : BaseResponse
        {
            public long id { get; set; }//：广告账户ID

            public long customer_id { get; set; }//：广告主账户ID

            public string name { get; set; }//：广告账户名

            public string disable_reason { get; set; }// 广告账户被屏蔽原因，仅账户被屏蔽
            public string migrated_at { get; set; }//	：迁移时间
            public string reverse_spend_cap { get; set; }//	：账户可进一步充值的金额，用于帮助客户进行充值
            public int enrich_type { get; set; }//	：账户的类型	0
            public string spend_cap { get; set; }//：账户日预算，浮点数
            public int configured_status { get; set; }
            //configured_status	：配置状态	0	数值含义:0:未配置1:已配置
            public string created_at { get; set; }//：广告账户创建时间
            /// <summary>
            /// ：广告账户的更新时间
            /// </summary>
            public string updated_at { get; set; }
            /// <summary>
            /// :乐观锁版本号
            /// </summary>
            public int version { get; set; }
            public int effective_status { get; set; }

            /// <summary>
            /// 0:正常
            /// 1:帐户被屏蔽
            /// </summary>
            public int block { get; set; }

        }

        /// <summary>
        /// Nested client for the managed account list, built the same way as the outer Get and
        /// GetPostParament pair; its own Model and Data types hide the outer ones inside this
        /// class.
        /// </summary>
        public class Managelist
        {
            /// <summary>
            /// 获取受管广告账户列表【/2.0/management/account/get】
            /// </summary>
            /// <param name="accesstoken"></param>
            /// <param name="model"></param>
            /// <returns></returns>
            public static Result<Data> Get(string accesstoken, Model model)
            {
                return HttpApiClient.GetResult<Data>(accesstoken, ED.WeiboApi.Url.management, GetPostParament(model).ToQueryString());
            }

            static UrlQuerys GetPostParament(Model d)
            {
                UrlQuerys pas = new UrlQuerys();
                // page and page_size are added on every call, even when the caller never set them;
                // status is the only optional filter.
                pas.Add("page", d.page);
                pas.Add("page_size", d.page_size);
                if (d.status.HasValue)
                {
                    // A status of 0 is still sent, because only null is skipped.
                    pas.Add("status", d.status);
                }
                return pas;
            }

            [Serializable]
            public class Model : PageRequest
            {
                public int? status { get; set; }
            }

            /// <summary>
            /// Adds no members of its own; list entries arrive as AdvertiserItem through
            /// PageResponse, and the notes below describe fields that AdvertiserItem declares.
            /// </summary>
            [Serializable]
            public class Data : PageResponse<AdvertiserItem>
            {
                // role	整数	角色0:代理商1:自有账户2:渠道商
                // child_id	整数	具有管理关系的子企业ID
                // Parid	整数	待认领的子企业，对应的主企业的ID
                // ParName	字符串	待认领的子企业，对应的企业名称
            }
        }



    }
}

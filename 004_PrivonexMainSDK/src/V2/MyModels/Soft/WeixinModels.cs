/*
 * Request and response pair for a Weixin code link: the request carries ids, a product and an
 * expiry, and the response returns a ticket, expiry and url.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    public class getWeixinCodeLinkReq
    {
        public getWeixinCodeLinkReq()
        {

            // The default expiry is one week, 604800 seconds.
            expire_seconds = 7*24*3600;
        }
        public Int64 uid { get; set; }
        public EProduct pid { get; set; }
        public string mid { get; set; }
        public string fid { get; set; }
        public string cid { get; set; }

        public string osid { get; set; }

        public string sv { get; set; }
        public int expire_seconds { get; set; }
    }
    public class getWeixinCodeLinkRsp
    {
        

        public string ticket { get; set; }
        public Int64 expire_seconds { get; set; }
        public string url { get; set; }


    }
}

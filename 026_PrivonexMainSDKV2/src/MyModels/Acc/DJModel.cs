/*
 * Serializable property bags for account tokens, with no logic beyond constructors. Request
 * classes derive from AccToken and add at most one id. Response classes hold ids, a numeric ak, a
 * string at and a DateTime. SetTokenDJ is the only class whose constructor sets a value.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class SetTokenDJ
    {
        public long uid { get; set; }
        public string un { get; set; }
        public string at { get; set; }
        public DateTime ut { get; set; }


        /// <summary>
        /// Stamps ut with local time from DateTime.Now, not UTC, when the object is built; a later
        /// assignment replaces it.
        /// </summary>
        public SetTokenDJ()
        {
            ut = DateTime.Now;
        }
    }
    [Serializable]
    public class TouTiaoTokenReq : AccToken
    {
        /// <summary>
        /// appid is the only member this class adds to AccToken; the Kuaishou and Tencent request
        /// classes repeat the same shape.
        /// </summary>
        public long appid { get; set; }
        public TouTiaoTokenReq()
        {

        }
    }
    [Serializable]
    public class TouTiaoTokenRsp
    {
        public long aid { get; set; }
        public long ak { get; set; }
        public string at { get; set; }
        public string an { get; set; }
        /// <summary>
        /// Response constructors set nothing, so dt stays DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime dt { get; set; }
        public TouTiaoTokenRsp()
        {

        }
    }

    [Serializable]
    public class KuaishouTokenReq : AccToken
    {
        public long appid { get; set; }
        public KuaishouTokenReq()
        {

        }
    }
    [Serializable]
    public class KuaishouTokenRsp
    {
        public long aid { get; set; }
        public long ak { get; set; }
        public string at { get; set; }
        public string an { get; set; }
        public DateTime dt { get; set; }
        public KuaishouTokenRsp()
        {

        }
    }

    [Serializable]
    public class TencentTokenReq : AccToken
    {
        public long appid { get; set; }
        public TencentTokenReq()
        {

        }
    }
    [Serializable]
    public class TencentTokenRsp
    {
        /// <summary>
        /// Unlike the TouTiao and Kuaishou responses, this class has no an property.
        /// </summary>
        public long aid { get; set; }
        public long ak { get; set; }
        public string at { get; set; }
        public DateTime dt { get; set; }
        public TencentTokenRsp()
        {

        }
    }

    [Serializable]
    public class GetTokenHC : AccToken
    {
        /// <summary>
        /// GetTokenHC adds no members, so it differs from AccToken only by its type.
        /// </summary>
        public GetTokenHC()
        {

        }
    }
    [Serializable]
    public class GetTokenHCA : AccToken
    {
        /// <summary>
        /// Parid is the only member GetTokenHCA adds beyond what GetTokenHC has.
        /// </summary>
        public long Parid { get; set; }
        public GetTokenHCA()
        {

        }
    }

    [Serializable]
    public class AccTokenHC
    {
        public int tp { get; set; }
        public long aid { get; set; }
        public string an { get; set; }
        public string pwd { get; set; }
        public string at { get; set; }
        /// <summary>
        /// isagent defaults to false and tp defaults to 0 when not set.
        /// </summary>
        public bool isagent { get; set; }
        public DateTime dt { get; set; }
        public AccTokenHC()
        {

        }
    }

    [Serializable]
    public class GetTokenWB : AccToken
    {
        /// <summary>
        /// GetTokenWB and GetTokenWBA both add no members to AccToken.
        /// </summary>
        public GetTokenWB()
        {

        }
    }
    [Serializable]
    public class GetTokenWBA : AccToken
    {
        public GetTokenWBA()
        {

        }
    }
    [Serializable]
    public class WeiBoTokenRsp
    {
        public long aid { get; set; }
        /// <summary>
        /// taid sits beside aid; it is the one id field found only in this response class.
        /// </summary>
        public long taid { get; set; }
        public long ak { get; set; }
        public string at { get; set; }
        public string an { get; set; }
        public DateTime dt { get; set; }
        public WeiBoTokenRsp()
        {

        }
    }
}

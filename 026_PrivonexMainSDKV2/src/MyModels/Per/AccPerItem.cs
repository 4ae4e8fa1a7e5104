/*
 * Serializable data shapes for permission records and for plan-permission requests and replies,
 * with no logic of their own. AccPerItem holds one record: an id, type and state codes, user and
 * product ids, a platform code, start and end dates, and the granted and in-use counts. The two
 * plan requests, the list request and the reply all carry the same four fields: a user id, an
 * EPlatform value, an account id and a list of plan ids.
 */
using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Per
{
    [Serializable]
    public class AccPerItem
    {
        public long Id { get; set; }
        public int PType { get; set; }
        public int PState { get; set; }
        public long Uid { get; set; }
        public int ProId { get; set; }
        public string ProName { get; set; }
        public int Platform { get; set; }
        public DateTime BDate { get; set; }
        public DateTime EDate { get; set; }
        /// <summary>
        /// 授权量
        /// </summary>
        public int CountTotal { get; set; }
        /// <summary>
        /// 现用量
        /// </summary>
        public int CountCurrent { get; set; }
    }
    [Serializable]
    public class PlanPerAddReq
    {
        /// <summary>
        /// 用户ID,不是管理员时使用
        /// </summary>
        public long UId { get; set; }
        public EPlatform Platform { get; set; }
        public long AccId { get; set; }
        /// <summary>
        /// 计划IDList
        /// </summary>
        public List<long> PlanIds { get; set; }
    }
    [Serializable]
    public class PlanPerDelReq
    {

        public long UId { get; set; }
        public EPlatform Platform { get; set; }
        public long AccId { get; set; }
        /// <summary>
        /// PlanIds has no initializer, so it stays null until a caller or deserializer sets it.
        /// </summary>
        public List<long> PlanIds { get; set; }
    }
    [Serializable]
    public class PlanPerListReq
    {
        public long UId { get; set; }
        public EPlatform Platform { get; set; }
        public long AccId { get; set; }
        public List<long> PlanIds { get; set; }
    }
    [Serializable]
    public class PlanPerItemRsp
    {
        public long UId { get; set; }
        public EPlatform Platform { get; set; }
        public long AccId { get; set; }
        public List<long> PlanIds { get; set; }
    }
}

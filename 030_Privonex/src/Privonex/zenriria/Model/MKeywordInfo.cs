using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public  class MKeywordInfo
    {
        /// <summary>
        /// SearchIDSemKeywordGetkeywordIdListResponse  返回参数 keywordIdList
        /// </summary>
        public class keywordGetkeywordIdListRsp
        {
            /// <summary>
            /// 关键词id list(返回的字符串按,分割) 示例：123456,234567,345678
            /// </summary>
            public List<string> keywordIdList { get; set; }
        }

        /// <summary>
        /// 新增关键词请求对象
        /// </summary>
        public class keywordAddReq
        {
            /// <summary>
            /// 推广单元ID
            /// </summary>
            public long groupId { get; set; }
            /// <summary>
            /// 关键词
            /// </summary>
            public string word { get; set; }
            /// <summary>
            /// 关键词公开价格
            /// </summary>
            public double price { get; set; }
            /// <summary>
            /// pc 点击后, 关键词链接页面
            /// </summary>
            public string url { get; set; }
            /// <summary>
            /// pc 点击后, 关键词手机端链接页面。有值时必须是有效域名
            /// </summary>
            public string mobileUrl { get; set; }
            /// <summary>
            /// 推广匹配模式 精确匹配(exact)  短语匹配(phrase)  模糊匹配(fuzzy)
            /// </summary>
            public string matchType { get; set; }
            /// <summary>
            /// 关键词初始状态(active、pause)
            /// </summary>
            public string status { get; set; }
        }
        /// <summary>
        /// 新增关键词响应对象
        /// </summary>
        public class keywordAddRsp
        {
            /// <summary>
            /// 更新成功的关键词Id(多个关键词，用逗号分割)
            /// </summary>
            public List<long> keywordIdList { get; set; }
            /// <summary>
            /// 更新失败的关键词id 及具体原因
            /// </summary>
            public List<Common.FailureItem> failures { get; set; }
        }

        /// <summary>
        /// 关键词更新请求对象
        /// </summary>
        public class keywordUpdateReq
        {
            /// <summary>
            /// 关键字ID，必填
            /// </summary>
            public long id { get; set; }
            /// <summary>
            /// 关键词公开价格，可选
            /// </summary>
            public double? price { get; set; }
            /// <summary>
            /// pc 点击后, 关键词链接页面，可选
            /// </summary>
            public string url { get; set; }
            /// <summary>
            /// pc 点击后, 关键词手机端链接页面，可选
            /// </summary>
            public string mobileUrl { get; set; }
            /// <summary>
            /// 推广匹配模式，可选。精确匹配(exact)  短语匹配(phrase)  模糊匹配(fuzzy)
            /// </summary>
            public string matchType { get; set; }
            /// <summary>
            /// 关键词初始状态，可选。active、pause
            /// </summary>
            public string status { get; set; }
        }
        /// <summary>
        /// 关键词变更 状态变更请求对象
        /// </summary>
        public class keywordUpdateStatusReq
        {
            /// <summary>
            /// 关键词id  
            /// </summary>
            public long id { get; set; }
            /// <summary>
            /// 关键词状态  active、deleted、pause、waiting、pending
            /// </summary>
            public string status { get; set; }
        }
        /// <summary>
        /// 关键词 变更  响应对象   // 状态变更响应对象
        /// </summary>
        public class keywordUpdateRsp
        {
            /// <summary>
            /// 更新成功的记录数
            /// </summary>
            public int affectedRecords { get; set; }
            /// <summary>
            /// 更新失败的关键词id（多个用逗号分割）
            /// </summary>
            public string failKeywordIds { get; set; }
            /// <summary>
            /// 更新失败的关键词id 及具体原因
            /// </summary>
            public List<Common.FailureItem> failures { get; set; }
        }

        /// <summary>
        /// 通过推广单元id获取关键词id列表
        /// </summary>
        public class keywordGetIdListByGroupIdReq
        {
            /// <summary>
            /// 推广单元ID
            /// </summary>
            public long groupId { get; set; }
            /// <summary>
            /// 关键词状态，可选。有效值（active、deleted、pause、waiting、pending）
            /// </summary>
            public string status { get; set; }
            /// <summary>
            /// 推广匹配模式，可选。有效值（ exact:精确匹配 phrase:短语匹配 fuzzy:模糊匹配)
            /// </summary>
            public string matchType { get; set; }
        }
        /// <summary>
        /// 获取发生更新的关键词ID列表请求对象 OK
        /// </summary>
        public class keywordGetChangedIdListReq
        {
            /// <summary>
            /// 推广单元ID
            /// </summary>
            public long groupId { get; set; }
            /// <summary>
            /// 查询开始时间，从此刻开始向前7天，格式："yyyy-MM-dd HH:mm:ss"
            /// </summary>
            public string fromTime { get; set; }
        }
        /// <summary>
        /// SearchIDSemKeywordGetIdListResponse返回参数 keywordIdList OK
        /// </summary>
        public class keywordGetIdListRsp
        {
            /// <summary>
            /// Holds the IDs as 64-bit numbers, unlike keywordGetkeywordIdListRsp, which keeps them
            /// as strings. Each element must be a JSON number or a numeric string; an element such
            /// as "123,456" cannot be converted to long and fails the whole deserialization. Unlike
            /// keywordGetIdListRsp, keywordGetkeywordIdListRsp accepts such an element unchanged as
            /// a string. If the response omits the field, the list stays null rather than empty, so
            /// callers have to check for null before iterating.
            /// </summary>
            public List<long> keywordIdList { get; set; }
        }
        /// <summary>
        /// 关键词详情项 OK
        /// </summary>
        public class keywordInfoItem
        {
            /// <summary>
            /// 关键词Id
            /// </summary>
            public long id { get; set; }
            /// <summary>
            /// 推广单元Id
            /// </summary>
            public long? groupId { get; set; }
            /// <summary>
            /// 关键词
            /// </summary>
            public string word { get; set; }
            /// <summary>
            /// 出价
            /// </summary>
            public double price { get; set; }
            /// <summary>
            /// 匹配方式   正文中从后面exact,phrase,fuzzy三选一
            /// </summary>
            public string matchType { get; set; }
            /// <summary>
            /// 关键词实际使用的链接（pc）
            /// </summary>
            public string destinationUrl { get; set; }
            /// <summary>
            /// 关键词实际使用的链接（mobile）
            /// </summary>
            public string mobileDestinationUrl { get; set; }
            /// <summary>
            /// 关键词预审状态透出
            /// </summary>
            public string optStatus { get; set; }
            /// <summary>
            /// 关键词状态
            /// </summary>
            public string status { get; set; }
            /// <summary>
            /// 关键词状态（移动端） 关键词生效状态值：active、pause、deleted
            /// </summary>
            public string mobileStatus { get; set; }
            /// <summary>
            /// 关键词原因（正在删除，暂停投放的地方）
            /// </summary>
            public string cause { get; set; }
            /// <summary>
            /// (pc) 建议出价（排首出价)最低价
            /// </summary>
            public double? pcLowestPrice { get; set; }
            /// <summary>
            /// (pc) 建议出价（建议第4名出价）
            /// </summary>
            public double? pcLeft3Price { get; set; }
            /// <summary>
            /// (pc) 建议出价（建议第8名出价）
            /// </summary>
            public double? pcLeftPrice { get; set; }
            /// <summary>
            /// 关键词添加时间， 格式：yyyy-MM-dd HH:mm:ss
            /// </summary>
            public string addTime { get; set; }
            /// <summary>
            /// 关键词更新时间
            /// </summary>
            public string updateTime { get; set; }
            /// <summary>
            /// (mobile) 建议出价（排首出价)最低价
            /// </summary>
            public double? mobileLowestPrice { get; set; }
            /// <summary>
            /// (mobile) 质量分
            /// </summary>
            public int mobileQualityScore { get; set; }
            /// <summary>
            /// (pc) 质量分
            /// </summary>
            public int qualityScore { get; set; }
        }
        /// <summary>
        /// SearchIDSemKeywordInfoResponse 返回参数 keywordList OK
        /// </summary>
        public class keywordInfoItemRsp
        {
            /// <summary>
            /// 关键词详细信息
            /// </summary>
            public List<keywordInfoItem> keywordList { get; set; }
        }
        /// <summary>
        /// SearchIDSemKeywordDeleteByIdListResponse 返回参数 affectedRecords  删除关键词响应对象
        /// </summary>
        public class keywordDeleteByIdListRsp
        {
            /// <summary>
            /// 删除成功的记录数
            /// </summary>
            public int affectedRecords { get; set; }
        }

        /// <summary>
        /// 通过关键词id列表获取关键词列表明细 子项
        /// </summary>
        public class keywordGetStatusByIdListItem
        {
            /// <summary>
            /// 关键词Id
            /// </summary>
            public long id { get; set; }
            /// <summary>
            /// (mobile) 建议出价（排首出价）最低价
            /// </summary>
            public double mobileLowestPrice { get; set; }
            /// <summary>
            /// (mobile) 质量分
            /// </summary>
            public long mobileQualityScore { get; set; }
            /// <summary>
            /// 关键词状态（单元-移动端），值域：effective/pause/carryOut
            /// </summary>
            public string mobileStatus { get; set; }
            /// <summary>
            /// (PC) 建议出价（排首出价）最低价
            /// </summary>
            public double pcLowestPrice { get; set; }
            /// <summary>
            /// (PC) 质量分，值域：0/1/2/3（0：无质量分；1：1颗星；2：2颗星；3：3颗星）
            /// </summary>
            public long qualityScore { get; set; }
            /// <summary>
            /// 关键词状态（单元-PC端），值域：effective/pause/carryOut
            /// </summary>
            public string status { get; set; }
        }
        /// <summary>
        /// SearchIDSemKeywordGetStatusByIdListResponse 返回参数 keywordList  通过关键词id列表获取关键词列表明细
        /// </summary>
        public class keywordGetStatusByIdListRsp
        {
            /// <summary>
            /// 关键词信息
            /// </summary>
            public List<keywordGetStatusByIdListItem> keywordList { get; set; }
        }
    }
}

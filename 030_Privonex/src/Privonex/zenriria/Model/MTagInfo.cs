/*
 * Plain property classes, nested in one container, carry the data for tag operations: listing
 * tags, adding, renaming and deleting them, and binding tags to keywords from either side. They
 * hold no logic and no shared state. The request classes take a pattern enum, an action enum and a
 * dictionary of string IDs, while several responses pair affected records with a list of
 * FailureItem.
 */
using System.Collections.Generic;

using Privonex.zenriria.Common;
namespace Privonex.zenriria.Model
{
    /// <summary>
    /// 标签相关信息
    /// </summary>
    public class MTagInfo
    {
        /// <summary>
        /// 单个标签
        /// </summary>
        public class TagItem
        {
            /// <summary>
            /// 标签id
            /// </summary>
            public int id { get; set; }
            /// <summary>
            /// 是否重点，0为否，1为是
            /// </summary>
            public int is_important { get; set; }
            /// <summary>
            /// 标签标题
            /// </summary>
            public string title { get; set; }
        }
        /// <summary>
        /// 标签列表
        /// </summary>
        public class TagsRsp
        {
            /// <summary>
            /// An auto-property of reference type starts as null, so code reading a response should
            /// allow for null as well as an empty list.
            /// </summary>
            public List<TagItem> tagList { get; set; }
        }
        /// <summary>
        /// 关键词
        /// </summary>
        public class KeywordIdRsp
        {
            public List<long> keywordIdList { get; set; }
        }
        /// <summary>
        /// 流量分组
        /// </summary>
        public class AddTagRsp
        {
            /// <summary>
            /// Holds the new tag's id as an int, as TagItem.id does, whereas UpdateTagItem carries
            /// the id as a string, so callers convert between the two.
            /// </summary>
            public int id { get; set; }
        }
        /// <summary>
        /// 流量分组更新
        /// </summary>
        public class UpdateTagItem
        {
            /// <summary>
            /// 标签ID
            /// </summary>
            public string id { get; set; }
            /// <summary>
            /// 标签名
            /// </summary>
            public string title { get; set; }
        }
        /// <summary>
        /// 流量分组更新返回
        /// </summary>
        public class UpdateTagRsp
        {
            public List<long> affectedRecords { get; set; }
            /// <summary>
            /// Paired with affectedRecords, so a caller checks both lists rather than only one.
            /// </summary>
            public List<FailureItem> failures { get; set; }
        }
        /// <summary>
        ///     删除标签后客户取消关联的关键词会被加入账户中的“标签已删除”分组
        /// </summary>
        public class DeleteTagRsp
        {
            /// <summary>
            /// Unlike the update and bind responses, this is a single count, not a list of IDs.
            /// </summary>
            public int affectedRecords { get; set; }
        }
        /// <summary>
        /// 绑定的标签
        /// </summary>
        public class bindKeywordReq
        {
            public bindKeywordPattern pattern { get; set; }
            public bindKeywordAction action { get; set; }
            /// <summary>
            /// key为关键词ID，value为列表:keywordIDs
            /// </summary>
            public Dictionary<string, List<string>> tagData { get; set; }
        }
        /// <summary>
        /// Because full is 0, a request whose pattern is never set defaults to full.
        /// </summary>
        public enum bindKeywordPattern
        {
            full = 0,//全覆盖模式
            patch = 1//补充模式，action必须为1，责将tagitem参数部分返回的id原设置的标签加入到本次keywordid中
        }
        /// <summary>
        /// An unset action likewise defaults to unbind (0), so a request meant to bind must set
        /// bind explicitly, which patch mode also requires.
        /// </summary>
        public enum bindKeywordAction
        {
            unbind = 0,//解绑
            bind = 1//绑定
        }
        public class bindKeywordItem
        {
            public int id { get; set; }
            /// <summary>
            /// Keyword IDs here are long values, while the request dictionaries carry IDs as
            /// strings.
            /// </summary>
            public List<long> keywordID { get; set; }
        }
        public class bindKeywordRsp
        {
            /// <summary>
            /// Holds int values, while BindTagRsp and UpdateTagRsp hold long values.
            /// </summary>
            public List<int> affectedRecords { get; set; }
            public List<FailureItem> failures { get; set; }
        }

        /// <summary>
        /// 绑定的标签
        /// </summary>
        public class bindTagReq
        {
            /// <summary>
            /// Uses the same enums as bindKeywordReq, so the same defaults and the patch-needs-bind
            /// rule apply.
            /// </summary>
            public bindKeywordPattern pattern { get; set; }
            public bindKeywordAction action { get; set; }
            /// <summary>
            /// key为关键词ID，value为列表:TagIDs
            /// </summary>
            public Dictionary<string, List<string>> kwData { get; set; }
        }
        public class BindTagItem
        {
            /// <summary>
            /// 关键词ID
            /// </summary>
            public string keywordID { get; set; }
            /// <summary>
            /// 标签IDs，类型为字 符串数组
            /// </summary>
            public List<string> TagIDs { get; set; }
        }
        public class BindTagRsp
        {
            public List<long> affectedRecords { get; set; }
            public List<FailureItem> failures { get; set; }
        }
    }
}

/*
 * Plain data shapes for crown common keys with no logic of their own: a response holds a list of
 * key records, each record holds a list of rows, and each row carries text, picture data and eight
 * numbered column slots. Every value is nullable or a reference type with no default, so any
 * field, including both lists, may be absent and callers must check before use.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class crownCommonKeyTypeDto
    {
        /// <summary>
        /// 皇冠常用词ID
        /// </summary>
        public long? crownCommonKeyId { get; set; }

        public long? cpcGrpId { get; set; }

        public long? cpcPlanId { get; set; }

        /// <summary>
        /// 0 计划皇冠常用词默认不暂停 1 计划皇冠常用词暂停
        /// </summary>
        public int? isPause { get; set; }

        /// <summary>
        /// -9998:UNKNOW -9999:NA 0;IPAD 1:个人电脑 2:手机 3:智能设备
        /// </summary>
        public MyEnum.EDeviceType? deviceType { get; set; }

        /// <summary>
        /// 1-审核中 2-审核通过 3-审核不通过
        /// </summary>
        public int? status { get; set; }

        /// <summary>
        /// 审核失败原因
        /// </summary>
        public string refuseReason { get; set; }

        /// <summary>
        /// There is no initializer, so this stays null until it is assigned; code that reads rows
        /// must handle null as well as an empty list.
        /// </summary>
        public List<crownCommonKeyRowType> crownCommonKeyRowList { get; set; }

        /// <summary>
        /// This is set per record; each row below has its own separate opt, so a record and its
        /// rows can carry different values.
        /// </summary>
        public OptType opt { get; set; }
    }

    public class crownCommonKeyRowType
    {
        /// <summary>
        /// 文字内容
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 图片ID
        /// </summary>
        public long? picId { get; set; }

        public string picUrl { get; set; }

        /// <summary>
        /// piv跳转链接
        /// </summary>
        public string picVisitUrl { get; set; }

        /// <summary>
        /// 原始图片二进制内容
        /// </summary>
        public byte[] picBytes { get; set; }

        /// <summary>
        /// Columns are fixed slots col1 through col8 rather than a list, and each is an Id, Name
        /// and Url triple; adding a ninth slot means adding three properties here.
        /// </summary>
        public long? col1Id { get; set; }

        public string col1Name { get; set; }

        public string col1Url { get; set; }

        public long? col2Id { get; set; }

        public string col2Name { get; set; }

        public string col2Url { get; set; }

        public long? col3Id { get; set; }

        public string col3Name { get; set; }

        public string col3Url { get; set; }

        public long? col4Id { get; set; }

        public string col4Name { get; set; }

        public string col4Url { get; set; }

        public long? col5Id { get; set; }

        public string col5Name { get; set; }

        public string col5Url { get; set; }

        public long? col6Id { get; set; }

        public string col6Name { get; set; }

        public string col6Url { get; set; }

        public long? col7Id { get; set; }

        public string col7Name { get; set; }

        public string col7Url { get; set; }

        public long? col8Id { get; set; }

        public string col8Name { get; set; }

        public string col8Url { get; set; }

        public OptType opt { get; set; }
    }

    /// <summary>
    /// Wraps the returned records; the list stays null unless it is set.
    /// </summary>
    public class crownCommonKeyUpdateCrownCommonKeyRsp
    {
        /// <summary>
        /// 皇冠常用词列表
        /// </summary>
        public List<crownCommonKeyTypeDto> crownCommonKeyList { get; set; }
    }
}

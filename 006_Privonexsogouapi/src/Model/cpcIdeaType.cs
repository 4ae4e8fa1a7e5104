namespace Privonex.sogouapi.Model
{
    public class cpcIdeaType
    {
        /// <summary>
        /// A long defaulting to 0 until set or deserialized.
        /// </summary>
        public long cpcIdeaId { get; set; }
        /// <summary>
        /// Nullable, so "no group" stays distinct from group 0.
        /// </summary>
        public long? cpcGrpId { get; set; }
        /// <summary>
        /// 标题（30字符）
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// 描述一（40字符）
        /// </summary>
        public string description1 { get; set; }
        /// <summary>
        /// 描述二（40字符）
        /// </summary>
        public string description2 { get; set; }
        /// <summary>
        /// 监测链接（1024字符）
        /// </summary>
        public string visitUrl { get; set; }
        /// <summary>
        /// PC展示URL（36字符）
        /// </summary>
        public string showUrl { get; set; }
        /// <summary>
        /// 暂停推广：0.推广 1.暂停推广 默认0
        /// </summary>
        public string pause { get; set; }
        /// <summary>
        /// 移动监测链接，1024字符
        /// </summary>
        public string mobileVisitUrl { get; set; }

        /// <summary>
        /// 移动展示URL (35字符)
        /// </summary>
        public string mobileShowUrl { get; set; }
        /// <summary>
        ///  创意状态：
        /// 0 通过
        /// 1 待审
        /// 2 不通过
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 操作状态 add = 1, update = 2,delet = 3,返回结果 rspCode=0表示操作成功
        /// </summary>
        public OptType opt { get; set; }
    }
}

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 获取线索提交表单
    /// </summary>
    public class ToolsClueFormGetReq
    {
        /// <summary>
        /// Nullable fields are optional filters; a null value means that filter is not applied.
        /// </summary>
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
        /// <summary>
        /// Times are passed as strings, so their format is not checked here.
        /// </summary>
        public string start_time { get; set; }
        public string end_time { get; set; }
        public long? instance_id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// 表单是否被删除
        ///被删除传 1，未被删除传 0。默认为 0。
        /// </summary>
        public int? is_del { get; set; }
        /// <summary>
        /// 表单产生来源，空传值为该敞口下所有表单 
        ///营销表单： TAG_CUSTOM 自定义表单 
        ///其余表单： TAG_THIRD_PART_FORM 第三方表单
        /// </summary>
        public string form_type { get; set; }
    }

}

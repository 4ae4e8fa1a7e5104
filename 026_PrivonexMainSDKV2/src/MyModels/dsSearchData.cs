using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels
{
    /// <summary>
    /// 通用分页查询数据结构类型，可拿去直接用
    /// T仅可为class
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class dsSearchData<T>
        where T : class, new()
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public Search.iPageInfo page_info { get; set; }
        /// <summary>
        /// 列表数据
        /// </summary>
        public List<T> list { get; set; }
        /// <summary>
        /// 构造函数，初始化两个属性
        /// </summary>
        public dsSearchData()
        {
            // Both members start non-null, so an empty result can be read or iterated without null
            // checks; a serializer or caller that assigns null replaces this.
            page_info = new Search.iPageInfo();
            // The list starts empty rather than null, so zero matches come back as an empty list.
            list = new List<T>();
        }
    }
}

using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 根据推广单元获取落地页回复对象。
    /// </summary>
    public  class redirectGetAgentRedirectInfoRsp
    {
        /// <summary>
        /// 落地页类型。
        /// </summary>
         public  string redirectInfoType { get; set; } 
    }

    /// <summary>
    /// 获取落地页预览请求对象。
    /// </summary>
    public  class pagePreviewGetPagePreviewReq
    {
        /// <summary>
        /// 请求ADX的参数。存在属性依赖: 当传入该参数时，则:province、city必填。
        /// </summary>
        public AdQueryRequestDto adQueryRequestDto { get; set; }
    }
          /// <summary>
          /// Either set all four of adKey, province, city and page, or leave the object out of the
          /// request. Since page is a non-nullable int, it is always present and is 0 unless
          /// assigned, so set it explicitly, starting at 1 for the first page.
          /// </summary>
          public  class AdQueryRequestDto
          {
              /// <summary>
              /// 广告的key。存在属性依赖: 当传入该参数时，则:province、city、page必填。
              /// </summary>
              public string adKey { get; set; }
              /// <summary>
              /// 省份。存在属性依赖: 当传入该参数时，则:adKey、city、page必填。
              /// </summary>
              public string province { get; set; }
              /// <summary>
              /// 城市。存在属性依赖: 当传入该参数时，则:adKey、province、page必填。
              /// </summary>
              public string city { get; set; }
              /// <summary>
              /// 第几页 默认第一页。存在属性依赖: 当传入该参数时，则:adKey、province、city必填。
              /// </summary>
              public int page { get; set; }
          }

}

using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 获取落地页预览回复对象。
    /// </summary>
    public  class pagePreviewGetPagePreviewRsp
    {
        /// <summary>
        /// 落地页预览返回数据。
        /// </summary>
         public  string pagePreviewContent { get; set; } 
    }

    /// <summary>
    /// 获取移动端预览PC端预览页面请求对象。
    /// </summary>
    public  class pagePreviewGetMobilePagePreviewReq
    {
        /// <summary>
        /// 请求ADX的参数。存在属性依赖: 当传入该参数时，则:province、city必填。
        /// </summary>
        public AdQueryRequestDto adQueryRequestDto { get; set; }
    }

}

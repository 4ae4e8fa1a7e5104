namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 分页信息
    /// </summary>
    public class PageInfo
    {
        public int page { get; set; }
        public int page_size { get; set; }
        public int total_number { get; set; }
        public int total_page { get; set; }
    }
}

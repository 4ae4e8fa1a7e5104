namespace Privonex.Platform.Domain.Models.Page
{
    /// <summary>
    /// 在主窗口页签中打开的网页
    /// </summary>
    public class MOpenWeb
    {
        public string Url { get; set; }
    }
}

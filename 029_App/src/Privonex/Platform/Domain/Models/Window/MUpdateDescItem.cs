namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 更新窗口的一条更新说明
    /// </summary>
    public class MUpdateDescItem
    {
        public string Desc { get; set; }
    }
}

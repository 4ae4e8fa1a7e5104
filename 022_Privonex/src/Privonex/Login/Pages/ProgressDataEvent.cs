namespace Privonex.Login.Pages
{
    /// <summary>
    /// 数据任务的一次进度通知。
    /// </summary>
    public class ProgressDataEvent
    {
    }
}

/// <summary>
/// 通知消息体
/// </summary>
/// 
namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
    /// <summary>
    /// Carries a notice's platform and region as integer codes, along with its topic and resources
    /// text.
    /// </summary>
    public class MCacheGroupTaskNoticeItem
    {
        public int Platform { get; set; }
        public int Region { get; set; }
        public string topic { get; set; }
        public string resources { get; set; }
    }
}

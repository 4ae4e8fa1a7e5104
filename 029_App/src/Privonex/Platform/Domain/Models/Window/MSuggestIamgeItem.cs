using System.Windows.Media.Imaging;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 意见反馈窗口的一张图片：预览、文件内容、路径；IsExist 为假时是“添加”格
    /// </summary>
    public class MSuggestIamgeItem
    {
        public BitmapImage ImageView { get; set; }
        public byte[] ImageBytes { get; set; }
        public bool IsExist { get; set; }
        public string ImagePath { get; set; }
    }
}

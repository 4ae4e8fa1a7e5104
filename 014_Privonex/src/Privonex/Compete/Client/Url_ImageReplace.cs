namespace Privonex.Compete.Client
{
    /// <summary>
    /// 图片资源地址（与程序图标同在 DynamicResource/Png 下）
    /// </summary>
    public static class Url_ImageReplace
    {
        /// <summary> 标签云形状遮罩 </summary>
        public const string WordCloudMaskUri = "pack://application:,,,/Privonex.Compete.Client;component/DynamicResource/Png/wordcloud_mask.png";
    }
}

namespace Privonex.ExtensionIdea.Client.Model
{
    /// <summary>
    /// 拓展创意的一行：关键词、标题、描述、地址，以及是否勾选。
    /// </summary>
    public class MExtensionIdeaAdItem
    {
        public string Keyword { get; set; }

        public string Title { get; set; }

        public string Descript { get; set; }

        public string Url { get; set; }

        public bool IsChecked { get; set; }
    }
}

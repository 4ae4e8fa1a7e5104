namespace Privonex.AccountWarning.Client.CustomControl.SearchHistory
{
    /// <summary>
    /// 一条搜索记录
    /// </summary>
    public class SearchRecordItem
    {
        public string Word { get; set; }
    }
}

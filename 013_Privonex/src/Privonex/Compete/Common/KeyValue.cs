namespace Privonex.Compete.Common
{
    /// <summary>
    /// 下拉框的一项：值和显示文字
    /// </summary>
    public class KeyValue
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }
}

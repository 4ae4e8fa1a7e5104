namespace EditServices
{
    /// <summary>
    /// 编辑转发：一个编辑产品提交的内容（筛选宽条件）由外壳保存，另一个产品取用
    /// </summary>
    internal class EditEvent
    {
        private static string _WhereWides;

        internal static void Edit(string aData)
        {
            _WhereWides = aData;
        }

        internal static string GetWhereWides()
        {
            return _WhereWides;
        }
    }
}

namespace Privonex.ExtensionKeyword.Sqlite.Common
{
    /// <summary>
    /// SQLite 通用关键字。
    /// </summary>
    public static class Jw_Sqlite_CommonKeyword
    {
        /// <summary>
        /// 计数查询列 (BAccount.GetCount 用同一写法)。
        /// </summary>
        public const string CKW_SQL_Select_Count = "COUNT(0)";
    }
}

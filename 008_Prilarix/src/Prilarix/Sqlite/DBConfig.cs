namespace Prilarix.Sqlite
{
    /// <summary>
    /// Both paths must be set before the first connection is requested, or GetConnection throws.
    /// </summary>
    public class DBConfig
    {
        /// <summary>
        /// 数据库文件的保存路径
        /// </summary>
        public static string DBPath { get; set; }

        /// <summary>
        /// 模板数据库文件的路径
        /// </summary>
        public static string DBTemplatePath { get; set; }
    }
}

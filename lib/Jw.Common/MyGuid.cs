namespace Jw.Common
{
    /// <summary>
    /// 新 GUID 字符串 (也用作锁对象、请求 ID)。
    /// </summary>
    public static class MyGuid
    {
        public static string NewGuid()
        {
            return Pro.Common.MyTools.NewGuid();
        }
    }
}

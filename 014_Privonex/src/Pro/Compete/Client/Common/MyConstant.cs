namespace Pro.Compete.Client.Common
{
    /// <summary>
    /// 界面常量
    /// </summary>
    public static class MyConstant
    {
        /// <summary>
        /// 输入有误时边框和计数的颜色
        /// </summary>
        public const string FormBorderColor = "#FFFF4366";
    }
}

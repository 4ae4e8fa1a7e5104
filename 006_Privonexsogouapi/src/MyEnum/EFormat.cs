namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 报告格式
    /// </summary>
    public enum EFormat
    {
        /// <summary>
        /// zip格式,返回类型udrl
        /// </summary>
        Zip = 0,
        /// <summary>
        /// csv格式，返回类型csvList
        /// </summary>
        Csv = 1,
    }
}

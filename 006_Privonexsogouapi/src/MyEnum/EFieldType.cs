namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 报告字段，指定一部分返回字段，会提升返回速度
    /// </summary>
    public enum EFieldType
    {
        /// <summary>
        /// 点击量，整数
        /// </summary>
        click,
        /// <summary>
        /// 消费，带两位小数的浮点数
        /// </summary>
        consume,
        /// <summary>
        /// 展现量，整数
        /// </summary>
        pv,
        /// <summary>
        /// 点击率，点击量除以展现量，带两位小数的浮点数
        /// </summary>
        ctr,
        /// <summary>
        /// 平均点击价格
        /// </summary>
        avgPrice,
    }
}

namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 统计范围
    /// 1:账户ID列表，最多1000个
    /// 2：推广计划ID列表 最多1000个
    /// 3：推广组ID列表 最多1000个
    /// 4：推广创意ID列表 最多1000个
    /// 5：关键词ID列表 最多1000个
    /// 6：长尾词ID列表 最多1000个
    /// 
    /// 申请部分 根据列表请求报告范围，这里对应三级ID列表范围。
    /// 当申请1000上线的报告请求的时候，部分报告申请会失败
    /// 报错信息：db operation fail, select rows over limit!
    /// </summary>
    public enum EGenStatRange
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        Account = 1,
        /// <summary>
        /// 推广计划ID
        /// </summary>
        Plan=2,
        /// <summary>
        /// 推广组ID
        /// </summary>
        Group=3,
        /// <summary>
        /// 推广创意id
        /// </summary>
        Idea=4,
        /// <summary>
        /// 关键词（不含超级皇冠词）ID/ 超级皇冠词 20210707新增
        /// </summary>
        KeywordOrSuperCrownKeyword=5,
        /// <summary>
        /// 长尾词ID/ 超级皇冠创意 20210707新增
        /// </summary>
        ExtraOrSuperCrownIdea=6,
    }
}

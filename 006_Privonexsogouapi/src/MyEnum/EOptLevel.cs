namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 按照层级获取操作记录
    /// </summary>
    public enum EOptLevel
    {
        All = 0,//全部
        /// <summary>
        /// The numbers have gaps (6, 11, 13 and others are skipped), so a value cannot be derived
        /// by counting members. Keep each explicit number when adding or reordering entries.
        /// </summary>
        Group = 1,//推广组
        Plan = 2,//推广计划
        Account = 3,//账户
        Idea = 4,//创意
        Keyword =5,//关键词
        CrownStyle =7,//皇冠样式
        AppDowload = 8,//APP下载
        PhoneConsultation = 9,//电话咨询
        CrownList = 10,//皇冠列表
        CrownKeyword = 12,//皇冠关键词
        QQConsultation = 14,//qq咨询
        PcSuperCrown = 16,//pc超级皇冠
        MobileSuperCrown = 17,//移动端超级皇冠
        Rankings = 18,//排行榜
        PcMultiGraphStyle = 23,//PC多图样式
        MobileMultiGraphStyle = 24,//移动多图样式
        PromotionGuard = 25,//推广卫士
        PcShowStyle = 26,//pc展现样式
        MobileShowStyle = 27,//移动端展现样式
        CustomerIp = 28,//访客ip
        StylePremium = 30,//样式高级设置
        WirelessBanner = 31,//无线版banner
        InputStreamStyle = 32,//信息流样式
        ClueMarketing = 38,//线索营销
        QuickConsultation = 40,//快捷咨询
        Sublink = 42,//展现链接
        Picture = 44//图片
    }
}

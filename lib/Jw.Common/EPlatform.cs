namespace Jw.Common
{
    /// <summary>
    /// 广告平台 (ad platform of an account).
    /// Members as the callers spell them; names of one platform share its value. The numbers are
    /// the Tags of 009's platform tabs (MainWindow.xaml) and 018's platform radio buttons.
    /// </summary>
    public enum EPlatform
    {
        Baidu = 0,
        Sogou = 2,
        So = Sogou,
        QH360 = 3,
        Dianjing = QH360,
        S360 = QH360,
        TouTiao = 6,
        TT = TouTiao,
        Jrtt = TouTiao,
        Velsalix = 14,
        Tencent,
        Weibo,
        Kuaishou,
        UeadAPI,
        _360_1_0,
        IQeadd,
        ZhituE,
        Jd,
        VelsaLixSem,
        CPBaidu,
        DPBaidu,
        LanmeniaAgent,
        ToutiaoPlus,
        IISTT,
        KS,
        Null,
        PC,
        PCBAIDU,
        SLanmeniaAgent,
        TTWorld,
        API中心,
        BaiduAlliance,
        Bid,
        CSJ,
        C端,
        EP_Client,
        MOBILEBAIDU,
        MOBILESOUGOU,
        Mobile360,
        None,
        PCSOUGOU,
        SogouAlliance,
        Soso,
        Web,
        baiduOAuth,
        odantc,
        管理后台,
        账号管理后台,
    }
}

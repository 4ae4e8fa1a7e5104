using System.Collections.Generic;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Domain.Models.Report.ComMod
{
    /// <summary>
    /// 业务账户（客户）及其各平台推广账户
    /// </summary>
    public class MComBase
    {
        public long ComId { get; set; }
        public List<ResAccList> Wb_AccDataList { get; set; }
    }

    /// <summary>
    /// 业务账户下各平台的账户统计
    /// </summary>
    public class MComModInfo
    {
        public MComPlatInfo Baidu { get; set; } = new MComPlatInfo();
        public MComPlatInfo Dianjing { get; set; } = new MComPlatInfo();
        public MComPlatInfo Sogou { get; set; } = new MComPlatInfo();
        public MComPlatInfo Velsalix { get; set; } = new MComPlatInfo();
    }

    /// <summary>
    /// 一个平台的账户数、有效账户数与余额合计
    /// </summary>
    public class MComPlatInfo
    {
        public int TotalAccCount { get; set; }
        public int EffectAccCount { get; set; }
        public double Balance { get; set; }
    }
}

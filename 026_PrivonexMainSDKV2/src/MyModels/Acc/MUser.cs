using System;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 用户信息类（用于存储在缓存中）
    /// </summary>
    [Serializable]
    public class MUserCacheBaidu
    {
        /// <summary>
        /// 饭票账号
        /// </summary>
        public long uid { get; set; }
        /// <summary>
        /// 余额(元)
        /// </summary>
        public double ba { get; set; }
        /// <summary>
        /// 佣金(元)
        /// </summary>
        public double bapc { get; set; }
        /// <summary>
        /// 提现(元)
        /// </summary>
        public double bam { get; set; }
        /// <summary>
        /// 消费(元)
        /// </summary>
        public double c { get; set; }
        /// <summary>
        /// 质押(元)
        /// </summary>
        public double p { get; set; }
        /// <summary>
        /// 挖矿类型
        /// </summary>
        public int but { get; set; }
        /// <summary>
        /// 总收益(元)
        /// </summary>
        public double bu { get; set; }
        /// <summary>
        /// 介绍人
        /// </summary>
        public string rd { get; set; }
        /// <summary>
        /// 用户类型（0：普通用户,1:挖矿客户， 2：代理商）
        /// </summary>
        public int us { get; set; }
        /// <summary>
        /// 成交时间
        /// </summary>
        public DateTime dt { get; set; }
    }

    /// <summary>
    /// 用户钱包信息类
    /// </summary>
    [Serializable]
    public class GetInfoBaidu : AccInfo
    {
    }

    /// <summary>
    /// 用户钱包信息类集
    /// </summary>
    [Serializable]
    public class GetInfosBaidu : AccInfos
    {
    }

    /// <summary>
    /// 用户信息类（用于存储到数据库中）
    /// </summary>
    [Serializable]
    public class AccInfoBD
    {
        /// <summary>
        /// 饭票账号
        /// </summary>
        public long uid { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string un { get; set; }
        /// <summary>
        /// 余额(元)
        /// </summary>
        public double ba { get; set; }
        /// <summary>
        /// 佣金(元)
        /// </summary>
        public double bapc { get; set; }
        /// <summary>
        /// 提现(元)
        /// </summary>
        public double bam { get; set; }
        /// <summary>
        /// 消费(元)
        /// </summary>
        public double c { get; set; }
        /// <summary>
        /// 质押(元)
        /// </summary>
        public double p { get; set; }
        /// <summary>
        /// 挖矿类型
        /// </summary>
        public int but { get; set; }
        /// <summary>
        /// 总收益(元)
        /// </summary>
        public double bu { get; set; }
        /// <summary>
        /// 介绍人
        /// </summary>
        public string rd { get; set; }
        /// <summary>
        /// 用户类型
        /// </summary>
        public int us { get; set; }
        /// <summary>
        /// 成交时间
        /// </summary>
        public DateTime dt { get; set; }
    }

    /// <summary>
    /// 用户信息类（存储到数据库中）
    /// </summary>
    [Serializable]
    public class AccInfoBD_Full : AccInfoBD
    {
        /// <summary>
        /// 微信 rt
        /// </summary>
        public string rt { get; set; }
        /// <summary>
        /// email
        /// </summary>
        public string ei { get; set; }
        /// <summary>
        /// mobile phone
        /// </summary>
        public string od { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public string buoft { get; set; }
        /// <summary>
        /// 更多用户头像
        /// </summary>
        public string wbu { get; set; }
        /// <summary>
        /// ID 认证
        /// </summary>
        public bool idc { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string dcp { get; set; }
        /// <summary>
        /// 身份证正面图片
        /// </summary>
        public bool idts { get; set; }
        /// <summary>
        /// 身份证正面图片
        /// </summary>
        public bool idt { get; set; }
        /// <summary>
        /// 身份证反面图片
        /// </summary>
        public bool idhr { get; set; }
        /// <summary>
        /// 用户级别
        /// </summary>
        public int ul { get; set; }

    }
}

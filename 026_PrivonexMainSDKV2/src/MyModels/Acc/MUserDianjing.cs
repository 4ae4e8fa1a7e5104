using System;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 用户信息类（用于存储在缓存中）
    /// </summary>
    [Serializable]
    public class MUserCacheDianjing
    {
      
        /// <summary>
        /// 饭票账号
        /// </summary>
        public long uid { get; set; }
        /// <summary>
        /// 挖矿时间
        /// </summary>
        public DateTime ut { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string un { get; set; }
        /// <summary>
        ///状态（1：工作日过期自动结算,2:节假日过期自动结算）
        /// </summary>
        public int s { get; set; }
        /// <summary>
        /// 关联
        /// </summary>
        public string e { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string com { get; set; }
         /// <summary>
        /// 余额(元)
        /// </summary>
        public double ba { get; set; }
        /// <summary>
        /// 饭票(元)
        /// </summary>
        public double bu { get; set; }
        /// <summary>
        /// 金额(元)
        /// </summary>
        public double m { get; set; }
    }

    /// <summary>
    /// 用户钱包信息类
    /// </summary>
    [Serializable]
    public class GetInfoDianjing : AccInfo
    {
    }

    /// <summary>
    /// 用户钱包信息类集
    /// </summary>
    [Serializable]
    public class GetInfosDianjing : AccInfos
    {
    }
}

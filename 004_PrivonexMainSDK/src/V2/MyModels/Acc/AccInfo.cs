using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// Request model for one account, read by the single-account query.
    /// </summary>
    [Serializable]
    public class AccInfo
    {
        long _accid;
        /// <summary>
        /// 账号ID
        /// </summary>
        public long accid { get => _accid; set => _accid = value; }
    }

    /// <summary>
    /// Request model for several accounts; the list may be null when not set.
    /// </summary>
    [Serializable]
    public class AccInfos
    {
        List<long> _accids;
        /// <summary>
        /// 多账号集合
        /// </summary>
        public List<long> accids { get => _accids; set => _accids = value; }
    }
    /// <summary>
    /// 获取单一账号信息，返回结果：AccInfoBD
    /// </summary>
    [Serializable]
    public class GetInfoBaidu : AccInfo
    {
    }
    /// <summary>
    /// 获取多账号的账号信息，返回结果：List<AccInfoBD>
    /// </summary>
    [Serializable]
    public class GetInfosBaidu : AccInfos
    {
    }

    /// <summary>
    /// 百豆账号信息
    /// </summary>
    [Serializable]
    public class AccInfoBD
    {
        /// <summary>
        /// One account's data as returned by the account query.
        /// </summary>
        long _uid;
        /// <summary>
        /// 账户uid
        /// </summary>
        public long uid { get => _uid; set => _uid = value; }

        string _un;
        /// <summary>
        /// 账户名
        /// </summary>
        public string un { get => _un; set => _un = value; }

        /// <summary>
        /// Total balance; bapc and bam hold the per-channel parts.
        /// </summary>
        double _ba;
        /// <summary>
        /// 账户余额
        /// </summary>
        public double ba { get => _ba; set => _ba = value; }

        double _bapc;
        /// <summary>
        /// 账户余额-潮汐余额
        /// </summary>
        public double bapc { get => _bapc; set => _bapc = value; }

        double _bam;
        /// <summary>
        /// 账户余额-鉴绅余额
        /// </summary>
        public double bam { get => _bam; set => _bam = value; }

        double _c;
        /// <summary>
        /// c
        /// </summary>
        public double c { get => _c; set => _c = value; }

        double _p;
        /// <summary>
        /// p
        /// </summary>
        public double p { get => _p; set => _p = value; }

        /// <summary>
        /// The listed values are powers of two, so they may combine as flags; such an account would
        /// hold a sum like 65 for 1 and 64.
        /// </summary>
        int _but;
        /// <summary>
        /// 账户使用类型（1:潮汐 4:鉴绅 64:信息流 512:搜索）
        /// </summary>
        public int but { get => _but; set => _but = value; }

        double _bu;
        /// <summary>
        /// 账户消费
        /// </summary>
        public double bu { get => _bu; set => _bu = value; }

        /// <summary>
        /// Kept as text exactly as received; it is not parsed into a date here.
        /// </summary>
        string _rd;
        /// <summary>
        /// 刷新时间
        /// </summary>
        public string rd { get => _rd; set => _rd = value; }

        int _us;
        /// <summary>
        /// 账户状态
        /// </summary>
        public int us { get => _us; set => _us = value; }

        /// <summary>
        /// Time the result was obtained, separate from the refresh time in rd.
        /// </summary>
        DateTime _dt;
        /// <summary>
        /// 获取返回日期
        /// </summary>
        public DateTime dt { get => _dt; set => _dt = value; }
    }
}

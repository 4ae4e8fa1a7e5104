using System;

namespace Privonex.Loginapi.ZenriRia.Common
{
    /// <summary>
    /// 图片类型
    /// </summary>
    [Serializable]
    public enum ImageType
    {
        /// <summary>
        /// 创意图片-手机版 
        /// </summary>
        creative_mobile=0,
        /// <summary>
        /// 创意图片-电脑版 
        /// </summary>
        creative_computer=1,
    }

    /// <summary>
    /// 文件生成状态
    /// </summary>
    [Serializable]
    public enum FileStateGenerated
    {
        /// <summary>
        /// 正在等待打包
        /// </summary>
        pending=1,
        /// <summary>
        /// 正在打包
        /// </summary>
        process=2,
        /// <summary>
        /// 打包成功
        /// </summary>
        success=3,
        /// <summary>
        /// 打包失败
        /// </summary>
        fail=4,
        /// <summary>
        /// 无
        /// </summary>
        none=5,
    }

    /// <summary>
    /// 报告级别
    /// </summary>
    [Serializable]
    public enum ReportLevel
    {
        /// <summary>
        /// 账户
        /// </summary>
        account=1,
        /// <summary>
        /// 推广计划
        /// </summary>
        plan=2,
        /// <summary>
        /// 推广组
        /// </summary>
        group=3,
    }

    /// <summary>
    /// 设备类型
    /// </summary>
    [Serializable]
    public enum ReportDeviceType
    {
        /// <summary>
        /// 全部匹配类型 = 移动匹配类型 + 电脑匹配类型
        /// </summary>
        all=0,
        /// <summary>
        /// 移动匹配类型
        /// </summary>
        mobile=1,
        /// <summary>
        /// 电脑匹配类型
        /// </summary>
        computer=2,

    }

    /// <summary>
    /// 风舞报告类型
    /// </summary>
    public enum FengwuReportAdType
    {
        /// <summary>
        /// 基础报告
        /// </summary>
        base_report=0,
        /// <summary>
        /// 创意报告
        /// </summary>
        creative=1,
    }
}

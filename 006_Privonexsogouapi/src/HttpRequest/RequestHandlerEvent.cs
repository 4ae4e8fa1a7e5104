using System;
using Privonex.sogouapi.HttpRequest.Enum;

namespace Privonex.sogouapi.HttpRequest;

/// <summary>
/// 当GetHtml 执行时 当HttpState改变的时候会触发本委托
/// </summary>
public class RequestHandlerEvent : EventArgs
{
    /// <summary>
    /// 内存地址
    /// </summary>
    /// <returns></returns>
    public string FullFile { get; set; }

    /// <summary>
    /// 总共大小
    /// </summary>
    /// <returns></returns>
    public long TotalBytes { get; set; }

    /// <summary>
    /// 已读取大小
    /// </summary>
    /// <returns></returns>
    public long ReadedBytes { get; set; }

    /// <summary>
    /// 当前HTTP状态
    /// </summary>
    /// <returns></returns>
    public ERequestState State { get; set; }

    /// <summary>
    /// 当前读到的数据
    /// </summary>
    /// <returns></returns>
    public byte[] CurData { get; set; }

    /// <summary>
    /// 数据偏移
    /// </summary>
    /// <returns></returns>
    public int Offset { get; set; }
}

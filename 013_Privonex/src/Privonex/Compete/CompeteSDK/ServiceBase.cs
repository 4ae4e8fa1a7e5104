#region
using Privonex.Compete.CompeteSDK.Common;
using Privonex.Compete.CompeteSDK.MyEnums;
using Privonex.MainSDK.V2;
using JsonHelpers;
#endregion

namespace Privonex.Compete.CompeteSDK;

/// <summary>
/// Base for SDK services; the controller is fixed at construction and shared by every request the
/// subclass sends.
/// </summary>
public class ServiceBase(EController controller)
{
    /// <summary>
    /// The private setter is never called here, so the controller stays as passed in.
    /// </summary>
    protected EController Controller { get; private set; } = controller;

    #region 泛型实现数据获取

    /// <summary> 数据获取 </summary>
    /// <typeparam name="T"> 泛型实体类 </typeparam>
    /// <param name="action"> 动作 </param>
    /// <param name="aMToken"> 是否可用缓存的 accessToken </param>
    /// <returns></returns>
    protected Result<T> Request<T>(EAction action, AMToken aMToken = AMToken.LogonAccessToken)
        where T : class, new()
    {
        // Passes a null body, the same as an action that takes no parameters.
        return Request<T>(action, null, aMToken);
    }

    /// <summary> 数据获取 </summary>
    /// <typeparam name="T"> 泛型实体类 </typeparam>
    /// <param name="action"> 动作 </param>
    /// <param name="value"> 参数体 </param>
    /// <param name="aMToken"> 是否可用缓存的 accessToken </param>
    /// <param name="timeout"> 超时时间 </param>
    /// <param name="isSession"> 是否保持连接 </param>
    /// <returns></returns>
    protected Result<T> Request<T>(EAction action, object value, AMToken aMToken = AMToken.LogonAccessToken,
        int timeout = 0, bool isSession = true)
        where T : class, new()
    {
        // A null result from the raw request becomes SoftFailure, so callers can tell a local failure
        // apart from a server status.
        var rs = Request(action, value, aMToken, timeout, isSession);
        // The body is left null here; callers must check status before reading body.
        if (rs == null) return new Result<T> { status = Privonex.MainSDK.V2.MyEnums.ResutStatus.SoftFailure };
        return new Result<T>
        {
            status = rs.status,
            head = rs.head,
            body = JsonHelper.Deserialize<T>(rs.body)
        };
    }

    #endregion

    #region 非泛型实际数据获取

    /// <summary> 封装的 HTTP 请求 </summary>
    /// <param name="action"> 请求路线 </param>
    /// <param name="value"> 参数体 </param>
    /// <param name="aMToken"> 是否保存SessionKey </param>
    /// <param name="isSession"> 是否需要从缓存获取 ： 默认 true,不建议设置false </param>
    /// <param name="timeout"> 超时时间, 0： 使用默认超时时间  默认 0</param>
    /// <returns> </returns>
    protected Result Request(EAction action, object value = null!, AMToken amtoken = AMToken.LogonAccessToken,
        int timeout = 0, bool isSession = true)
    {
        // A new ApiRequest is built for each call; nothing is shared between requests besides the
        // controller.
        var api = new ApiRequest(Controller, action, amtoken, isSession);
        // A timeout of 0 means the default timeout; the last argument is always false from this
        // base.
        return api.SendRequest(value, timeout, false);
    }

    #endregion
}

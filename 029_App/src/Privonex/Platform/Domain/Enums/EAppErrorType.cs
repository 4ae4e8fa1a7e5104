using Pro.Common;


namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 应用程序错误类型。
    /// </summary>
    public enum EAppErrorType
    { 
        /// <summary>
        /// 是否被释放
        /// </summary>
        [AttachBinderData("模块已经退出")]
        IsDisposing,
        /// <summary>
        /// 应用安装失败
        /// </summary>
        [AttachBinderData("安装失败")]
        InstallFail,  
        /// <summary>
        /// 应用程序无法启动，
        /// </summary> 
        [AttachBinderData("文件路径不存在")]
        PathNotExist,
        /// <summary>
        /// 应用启动失败
        /// </summary>
        [AttachBinderData("应用启动失败")]
        StartFail,
        /// <summary>
        /// 应用程序已退出
        /// </summary>
        [AttachBinderData("应用已退出")]
        AppExited
    }
}

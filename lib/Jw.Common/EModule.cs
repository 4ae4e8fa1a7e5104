namespace Jw.Common
{
    /// <summary>
    /// 功能模块 (微信二维码请求的 mid)。
    /// </summary>
    public enum EModule
    {
        WorkRemind = 1
    }
}

namespace Privonex.MainSDK.Models.DetailPermission
{
    /// <summary>
    /// 权限竞争
    /// </summary>
    [System.Serializable]
    public class PermissionCompete
    {
    }
}

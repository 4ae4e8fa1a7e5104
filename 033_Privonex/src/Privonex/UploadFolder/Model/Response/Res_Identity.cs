using System;

namespace Privonex.UploadFolder.Model.Response
{
    /// <summary>
    /// 服务器返回的基类（Res_QueryFile 继承）
    /// </summary>
    [Serializable]
    public class Res_Identity
    {
    }
}

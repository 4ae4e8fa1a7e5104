using System;

namespace Privonex.UploadFolder.Model.Response
{
    /// <summary>
    /// 文件夹信息（Res_QueryFile.FileList）
    /// </summary>
    [Serializable]
    public class DirFileInfo
    {
    }
}

using System;

namespace Privonex.UploadFolder.Model.Response
{
    /// <summary>
    /// 服务器查询文件夹返回
    /// </summary>
    [Serializable]
    public class Res_QueryFile : Res_Identity
    {
        /// <summary>
        /// 文件夹
        /// </summary>
        public DirFileInfo FileList { get; set; }
        /// <summary>
        /// 查询类型
        /// </summary>
        public EQueryType QueryType { get; set; }
        /// <summary>
        /// 查询路径
        /// Unix
        /// </summary>
        public string Path { get; set; }
    }
}

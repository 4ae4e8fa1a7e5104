using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// 任务实例
    /// </summary>
    public class TaskInstanceRsp
    {
        /// <summary>
        /// 更新时间
        /// </summary>
        [JsonProperty("up")]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 任务ID
        /// </summary>
        [JsonProperty("ed")]
        public string TaskId { get; set; }

        /// <summary>
        /// 任务名称
        /// </summary>
        [JsonProperty("vs")]
        public string TaskName { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        [JsonProperty("tp")]
        public int TaskType { get; set; }

        /// <summary>
        /// 文件ID
        /// </summary>
        [JsonProperty("cl")]
        public List<int> FileIds { get; set; }

        /// <summary>
        /// 文件夹ID
        /// </summary>
        [JsonProperty("el")]
        public List<int> FolderIds { get; set; }

    }

}

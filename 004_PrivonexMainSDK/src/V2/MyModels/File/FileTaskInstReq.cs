using System.Collections.Generic;
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// Identifies a task package by form name and version only, with no file or storage details.
    /// </summary>
    public class FileTaskInstReq
    {
        /// <summary>
        /// 任务形式名
        /// </summary>
        public string tfn { get; set; }

        /// <summary>
        /// 任务形式版本
        /// </summary>
        public string tvs { get; set; }
    }


    /// <summary>
    /// Full registration record for a task installation package: file details, storage name and
    /// key, md5, task type, form name and version, and two product lists. Both lists are nullable
    /// references, so callers should tell an absent list apart from an empty one.
    /// </summary>
    public class FileTaskInstAPISetReq
    {
        /// <summary>
        /// 文件名（不包括路径和扩展名）
        /// </summary>
        public string fn { get; set; }

        /// <summary>
        /// 副文件名 
        /// </summary>
        public string fext { get; set; }

        /// <summary>
        /// 文件长度
        /// </summary>
        public long fl { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime fcd { get; set; }

        /// <summary>
        /// BOS名称
        /// </summary>
        public string bn { get; set; }

        /// <summary>
        /// BOSKEY
        /// </summary>
        public string bk { get; set; }

        /// <summary>
        /// md5
        /// </summary>
        public string md5 { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        public TaskInstType ttp { get; set; }

        /// <summary>
        /// 任务形式名
        /// </summary>
        public string tfn { get; set; }

        /// <summary>
        /// 任务形式版本
        /// </summary>
        public string tvs { get; set; }

        /// <summary>
        /// 配置项一
        /// </summary>
        public List<EProduct> cl { get; set; }

        /// <summary>
        /// 配置项二
        /// </summary>
        public List<EProduct> el { get; set; }

        /// <summary>
        /// 文件描述
        /// </summary>
        public string desc { get; set; }
    }

    /// <summary>
    /// Same task metadata as the full registration record, but without file, storage or checksum
    /// fields.
    /// </summary>
    public class FileTaskInst_SetReq
    {
        /// <summary>
        /// 任务类型
        /// </summary>
        public TaskInstType ttp { get; set; }

        /// <summary>
        /// 任务形式名
        /// </summary>
        public string tfn { get; set; }

        /// <summary>
        /// 任务形式版本
        /// </summary>
        public string tvs { get; set; }

        /// <summary>
        /// 配置项一
        /// </summary>
        public List<EProduct> cl { get; set; }

        /// <summary>
        /// 配置项二
        /// </summary>
        public List<EProduct> el { get; set; }

        /// <summary>
        /// 文件描述
        /// </summary>
        public string desc { get; set; }
    }

}

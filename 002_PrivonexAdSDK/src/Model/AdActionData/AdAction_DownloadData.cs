/*
 * Serializable payload for a download ad action: which product it targets, a mutex code string,
 * and an argument string whose parameters are to be replaced.
 */
using System;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace Privonex.AdSDK.Model.AdActionData
{
    [Serializable]
    public class AdAction_DownloadData
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public EProduct ProductID { get; set; }

        /// <summary>
        /// 互斥体
        /// </summary>
        public string MutexCode { get; set; }

        /// <summary>
        /// 需替换的参数
        /// </summary>
        public string Args { get; set; }
    }
}

/*
 * Pairs a product ID with a Soft_Config to describe one update task; it holds data only.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.V2.MyModels.Soft;
using Jw.Common;

namespace Privonex.Platform.Domain.Models.Install
{
    public class MUpdateTaskModel
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public EProduct ProductID { get; set; }

        public Soft_Config Config { get; set; }
    }
}

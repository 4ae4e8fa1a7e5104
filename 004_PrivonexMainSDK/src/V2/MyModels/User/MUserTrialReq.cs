using Privonex.MainSDK.V2.MyModels;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 申请试玩
    /// </summary>
    public class MUserTrialReq
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 试玩申请的产品ID   
        /// </summary>
        public EProduct ProductId { get; set; }
        /// <summary>
        /// 申请试玩的帐户ID
        /// </summary>
        public long UserId { get; set; }
        /// <summary>
        /// 申请试玩的来源产品ID
        /// </summary>
        public EProduct SourceProductId { get; set; }
    }
}

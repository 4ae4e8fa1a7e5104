using System;
/// <summary>
/// ResHistoryReport 的摘要说明
/// </summary>
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Historical report totals; every field is decimal, so cpc keeps fractional cost per click
    /// without integer truncation.
    /// </summary>
    [Serializable]
	public class ResHistoryReport
	{
		/// <summary>
		///历史数据返回模型
		/// </summary>
		public ResHistoryReport()
		{
		}
	
        /// <summary>
		/// 展示
        /// </summary>
        public decimal impression {set;get;}

        /// <summary>
		/// 点击
        /// </summary>
        public decimal click {set;get;}

        /// <summary>
		/// 消费
        /// </summary>
        public decimal cost {set;get;}

        /// <summary>
		/// 单次点击成本
        /// </summary>
        public decimal cpc {
            get {
                // Zero clicks yields 0 instead of throwing DivideByZeroException; e.g. cost 12.50
                // over 5 clicks gives 2.50.
                return click == 0 ? 0 : cost / click;
            }
        }
	}
}

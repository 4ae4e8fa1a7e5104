/*
 * Carries the result of a set calculation: the ID of the audience it produced, read and written
 * through one property that reads 0 until set.
 */
namespace Privonex.toutiaoapi.Api
{
    // 自定义人群包计算（交并差补集）的响应参数类
    public class DmpDataCustomAudienceCalcRsp
    {
        //custom_audience_id custom_audience_id
        private long custom_audience_iddata;

        /// <summary>
        /// custom_audience_id custom_audience_id
        /// </summary>
        public long custom_audience_id
        {
            get
            {
                return this.custom_audience_iddata;
            }
            set
            {
                this.custom_audience_iddata = value;
            }
        }
	}
}

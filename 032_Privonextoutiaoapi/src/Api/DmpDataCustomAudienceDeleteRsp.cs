/*
 * Carries the ID of a deleted custom audience through a single get/set property over a private
 * long, which reads 0 until assigned.
 */
namespace Privonex.toutiaoapi.Api
{
    // 自定义人群包删除的响应参数类
    public class DmpDataCustomAudienceDeleteRsp
    {
        // 人群包ID
        private long custom_audience_iddata;

        /// <summary>
        /// 人群包ID custom_audience_id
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

/*
 * Returns the ID of the audience created by a lookalike expansion, exposed through one get/set
 * property backed by a private long that reads 0 until assigned.
 */
namespace Privonex.toutiaoapi.Api
{
    // 响应值
    public class DmpDataCustomAudienceLookalikeRsp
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

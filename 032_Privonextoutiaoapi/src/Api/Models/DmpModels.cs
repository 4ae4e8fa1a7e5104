using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class DmpDataCustomAudienceDeleteReq
    {
    }

    public class DmpDataCustomAudiencePublishReq
    {
    }

    public class DmpDataCustomAudiencePushV2Req
    {
    }

    public class DmpDataCustomAudienceReadReq
    {
        public long advertiser_id { get; set; }
        public List<long> custom_audience_ids { get; set; }
    }

    public class DmpDataCustomAudienceRsp
    {
    }

    public class DmpDataCustomAudienceSelectReq
    {
        public long advertiser_id { get; set; }
        public int select_type { get; set; }
        public int? offset { get; set; }
        public int? limit { get; set; }
    }

    public class DmpDataSourceCreateReq
    {
    }

    public class DmpDataSourceCreateRsp
    {
    }

    public class DmpDataSourceReadReq
    {
        public long advertiser_id { get; set; }
        public List<long> data_source_id_list { get; set; }
    }

    public class DmpDataSourceReadRsp
    {
    }

    public class DmpDataSourceUpdateReq
    {
    }
}

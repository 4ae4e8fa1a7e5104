using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class FileImageAdGetReq
    {
        public long advertiser_id { get; set; }
        public List<long> image_ids { get; set; }
    }

    public class FileImageAdGetRsp
    {
    }

    public class FileImageAdReq
    {
        public long advertiser_id { get; set; }
        public string upload_type { get; set; }
        public string image_file { get; set; }
        public string image_url { get; set; }
    }

    public class FileImageAdvertiserReq
    {
        public long advertiser_id { get; set; }
        public string upload_type { get; set; }
        public string image_file { get; set; }
        public string image_url { get; set; }
        public string upload_to { get; set; }
    }

    public class FileImageGetReq
    {
        public long advertiser_id { get; set; }
        public object filtering { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }

    public class FileVideoAdGetReq
    {
        public long advertiser_id { get; set; }
        public List<long> video_ids { get; set; }
    }

    public class FileVideoAdGetRsp
    {
    }

    public class FileVideoAdReq
    {
        public long advertiser_id { get; set; }
        public string video_file { get; set; }
    }
}

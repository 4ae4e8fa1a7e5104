using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Privonex.TrackingReportSDK.Model.Request;
using Privonex.TrackingReportSDK.Model.Response;

namespace Privonex.TrackingReportSDK.Model.Request
{
    /// <summary>Which statistics to list: account or plan rows (statrange/targettype) of one account for a date range.</summary>
    public class Req_List
    {
        public long accountId { get; set; }
        public string bdate { get; set; }
        public string edate { get; set; }
        public int dtype { get; set; }
        public int plat { get; set; }
        public int statrange { get; set; }
        public int targettype { get; set; }
        public int timetype { get; set; }
        public long uid { get; set; }
        public long umainid { get; set; }
        public List<long> ids { get; set; }
    }
}

namespace Privonex.TrackingReportSDK.Model.Response
{
    /// <summary>One row of the statistics: the conversions of an account (or plan cid) on a day.</summary>
    public class ResListItem
    {
        public long? accountId { get; set; }
        public int? plat { get; set; }
        public long? cid { get; set; }
        public int? dtype { get; set; }
        public string cdate { get; set; }
        public string account { get; set; }
        public int? conv { get; set; }
    }
}

namespace Privonex.TrackingReportSDK.Service
{
    /// <summary>Reply of the tracking report server: status 200 is success.</summary>
    public class StateResult<T>
    {
        public int status { get; set; }
        public string msg { get; set; }
        public T body { get; set; }
    }
}

namespace Privonex.TrackingReportSDK.Service.Impl
{
    /// <summary>
    /// Statistics of the tracking report server, whose address is the appSettings value "TrackingReport.Host";
    /// without it a call fails before any request.
    /// </summary>
    public class StateService
    {
        public static string Host = ConfigurationManager.AppSettings["TrackingReport.Host"];

        /// <summary>POSTs aReq as JSON; a failed call gives status 0 with the error as msg.</summary>
        public Service.StateResult<List<ResListItem>> StatsList(long aUMainId, long aUid, Req_List aReq)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Host), "State/StatsList?umainid=" + aUMainId + "&uid=" + aUid));
                request.Method = "POST";
                request.ContentType = "application/json;charset=utf-8";
                byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(aReq));
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return JsonConvert.DeserializeObject<Service.StateResult<List<ResListItem>>>(reader.ReadToEnd()) ?? new Service.StateResult<List<ResListItem>>();
                }
            }
            catch (Exception ex)
            {
                return new Service.StateResult<List<ResListItem>> { msg = ex.Message };
            }
        }
    }
}

/*
 * Sends one daily-report request as an HTTP GET and turns the JSON reply, or any exception, into
 * an ApiResult with a status. ReportService keeps the token it is constructed with, and
 * Daily_Reports_get builds the query for each call. Get adds the query to the configured base URL
 * and sets the status from the reply code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Privonex.TencentAPI.Model;
using Privonex.TencentAPI.MyEnum;

namespace Privonex.TencentAPI.Api
{
    /// <summary>
    /// 报表服务: daily reports of an account, one page per call, as a GET with the access token in
    /// the query.
    /// </summary>
    public class ReportService
    {
        private readonly string accessToken;

        public ReportService(string aAccessToken)
        {
            accessToken = aAccessToken;
        }

        public ApiResult<Daily_ReportsType_getRsp> Daily_Reports_get(EReportLevel level, long account_id, Date_RangeType date_range, int page, int page_size, object filtering, List<string> group_by, List<string> fields)
        {
            // Each call gets a fresh Unix-seconds timestamp and a 32-hex-digit nonce. A null token
            // becomes empty, and level is sent as its enum name.
            string query = "access_token=" + Uri.EscapeDataString(accessToken ?? "") + "&timestamp=" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() + "&nonce=" + Guid.NewGuid().ToString("N")
                + "&account_id=" + account_id + "&level=" + level + "&date_range=" + Uri.EscapeDataString(JsonConvert.SerializeObject(date_range)) + "&page=" + page + "&page_size=" + page_size;
            // Optional parameters are JSON-encoded, then URL-escaped, and are left out entirely
            // when null.
            if (filtering != null) query += "&filtering=" + Uri.EscapeDataString(JsonConvert.SerializeObject(filtering));
            if (group_by != null) query += "&group_by=" + Uri.EscapeDataString(JsonConvert.SerializeObject(group_by));
            if (fields != null) query += "&fields=" + Uri.EscapeDataString(JsonConvert.SerializeObject(fields));
            return Get<Daily_ReportsType_getRsp>("daily_reports/get?" + query);
        }

        private static ApiResult<T> Get<T>(string path) where T : class, new()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.ApiUrl.TrimEnd('/') + "/" + path);
                request.Proxy = null;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    // A reply body that deserializes to null gets code -1, so its status becomes
                    // Fail.
                    ApiResult<T> result = JsonConvert.DeserializeObject<ApiResult<T>>(reader.ReadToEnd()) ?? new ApiResult<T> { code = -1 };
                    result.status = result.code == 0 ? EResultStatus.Success : EResultStatus.Fail;
                    return result;
                }
            }
            catch (WebException ex)
            {
                // GetResponse also throws WebException for error HTTP statuses, so the response
                // body is never read.
                return new ApiResult<T> { status = EResultStatus.WebException, code = -1, message = ex.Message };
            }
            catch (Exception ex)
            {
                // Other failures, such as malformed JSON, become LocalFail.
                return new ApiResult<T> { status = EResultStatus.LocalFail, code = -1, message = ex.Message };
            }
        }
    }
}

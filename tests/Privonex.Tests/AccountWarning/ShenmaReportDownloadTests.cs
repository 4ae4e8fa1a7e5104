using System.IO;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Privonex.AccountWarning.Client.BLL.Velsalix;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Model;
using Privonex.shenmaapi.Properties;
using Privonex.Tests.AdPlatforms;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's Shenma report file download: the file id goes to the settings' download address
    /// (a local listener) and the reply is saved where the report reader looks.
    /// </summary>
    [Collection("ShenmaSettings")]
    public class ShenmaReportDownloadTests
    {
        [Fact]
        public void ReportFileIsPostedForAndSaved()
        {
            var csv = "时间,消费\n2026-12-13 09,3.5\n";
            var save = Path.Combine(Path.GetTempPath(), "smdl" + System.Guid.NewGuid().ToString("N") + ".csv");
            using (var server = new LocalApiListener(csv, 200, "text/csv"))
            {
                Settings.Default.FileDownloadUrl = server.BaseUrl + "/file/download";
                try
                {
                    var result = VelsalixDownloadFileHelper.Download(null, new ApiHeader(5, "sm-token", "sm-tag"), 881, save);

                    Assert.Equal(ResultStatus.Success, result.status);
                    Assert.Equal("/file/download", server.Path);
                    Assert.Equal(881L, (long)JObject.Parse(server.Body)["body"]["fileId"]);
                    Assert.Equal(csv, File.ReadAllText(save, Encoding.UTF8));
                }
                finally { File.Delete(save); }
            }
        }

        [Fact]
        public void FailedReportTaskEndsThePollAsFail()
        {
            using (var server = new LocalApiListener(path => path.EndsWith("/getReport")
                ? "{\"header\":{\"status\":0},\"body\":{\"taskId\":77}}"
                : "{\"header\":{\"status\":0},\"body\":{\"taskId\":77,\"status\":\"FAILED\"}}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;

                var poll = Task.Run(() => new VelsalixReportHelper().DownloadCustom(new ApiHeader(5, "sm-token", "sm-tag"), new ReportRequestType()));

                Assert.True(poll.Wait(10000));
                Assert.Equal(ResultStatus.Fail, poll.Result.status);
            }
        }
    }
}

using System.Collections.Generic;
using System.IO;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.Properties;
using Privonex.Tests.AdPlatforms;
using Xunit;

namespace Privonex.Tests.Keyword
{
    [Collection("SogouSettings")]
    public class ClientSogouResearchTests
    {
        // Sogou keyword research: the seed words go to the KR service and the first item's
        // results come back to the main screen.
        [Fact]
        public void SogouResearch_SendsSeedWords_AndReturnsTheFirstItemsResults()
        {
            const string reply = "{\"status\":0,\"data\":[{\"seedWord\":\"mask\",\"krResultTypes\":[{\"word\":\"补水面膜\",\"competition\":3}]}]}";
            string oldUrl = Settings.Default.ApiUrl;
            using (var server = new LocalApiListener(reply))
            {
                Settings.Default.ApiUrl = server.BaseUrl;
                try
                {
                    var result = new GetSogouExtensionKeywordInfo().GetExtensionKeywordInfo(new List<string> { "mask" }, new FilterType());

                    Assert.EndsWith("/getKRBySeedWords", server.Path);
                    Assert.Contains("\"seedWords\":[\"mask\"]", server.Body);
                    Assert.Equal("补水面膜", Assert.Single(result).word);
                    Assert.Equal(3, result[0].competition);
                }
                finally { Settings.Default.ApiUrl = oldUrl; }
            }
        }

        // A failed answer gives an empty list, not null, so the screen shows no rows.
        [Fact]
        public void SogouResearch_FailedAnswer_GivesEmptyList()
        {
            string oldUrl = Settings.Default.ApiUrl;
            using (var server = new LocalApiListener("{\"status\":2}"))
            {
                Settings.Default.ApiUrl = server.BaseUrl;
                try
                {
                    Assert.Empty(new GetSogouExtensionKeywordInfo().GetExtensionKeywordInfo(new List<string> { "面膜" }, new FilterType()));
                }
                finally { Settings.Default.ApiUrl = oldUrl; }
            }
        }

        // A downloaded Baidu KR report (seed, word, PV, competition, reasons) gives one result
        // per row after the header, with the word and its competition grade.
        [Fact]
        public void BaiduReportFile_RowsAfterTheHeader_GiveWordAndCompetition()
        {
            using (var server = new LocalApiListener("seed,word,pv,competition,reasons\r\nmask,face mask,1200,2,hot\r\n", 200, "application/octet-stream"))
            {
                var result = new GetBaiduExtensionKeywordInfo().DownloadAndAnalysisReportFile(server.BaseUrl + "/kr.csv", Path.GetTempFileName());

                Assert.Equal("face mask", Assert.Single(result).word);
                Assert.Equal(2, result[0].competition);
            }
        }
    }
}

using System.IO;
using Privonex.ExtensionKeyword.Client.Common;
using Xunit;

namespace Privonex.Tests.Keyword
{
    public class ClientSearchHtmlTests
    {
        // A saved mobile result page: the related-search words of both blocks, each word once.
        [Fact]
        public void VelsalixGetRecKeywords_ReadsBothRelatedBlocksOfSavedPage()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".html");
            File.WriteAllText(path,
                "<html><body><div class=\"result\">x</div>" +
                "<div class=\"ch-other-info around-recom\"><a href=\"/s?q=1\">鲜花快递</a><a href=\"/s?q=2\">鲜花店</a></div>" +
                "<div class=\"ch-other-info\"><a href=\"/s?q=2\">鲜花店</a><a href=\"/s?q=3\">同城送花</a></div>" +
                "</body></html>");
            try
            {
                var words = GetVelsalixSearchHtml.GetRecKeywords(File.ReadAllText(path));
                Assert.Equal(new[] { "鲜花快递", "鲜花店", "同城送花" }, words);
            }
            finally { File.Delete(path); }
        }
    }
}

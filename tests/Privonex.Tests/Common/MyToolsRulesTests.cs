using System;
using Pro.Common;
using Xunit;

namespace Privonex.Tests.Common
{
    public class MyToolsRulesTests
    {
        // The duplicate-check tag is the same for the same word, differs for another word and is 0 for none.
        [Fact]
        public void GetRepeatTag_IsStablePerWord()
        {
            Assert.Equal(MyTools.GetRepeatTag("鲜花"), MyTools.GetRepeatTag("鲜花"));
            Assert.NotEqual(MyTools.GetRepeatTag("鲜花"), MyTools.GetRepeatTag("鲜花店"));
            Assert.Equal(0L, MyTools.GetRepeatTag(null));
        }

        // Values built into SQL text: strings quoted with inner quotes doubled, numbers bare, null as NULL.
        [Fact]
        public void SqlStringGetValue_QuotesText()
        {
            Assert.Equal("'O''Brien'", MyTools.SqlStringGetValue("O'Brien"));
            Assert.Equal("12", MyTools.SqlStringGetValue(12L));
            Assert.Equal("NULL", MyTools.SqlStringGetValue(null));
        }

        // A date range covers the whole first and last day.
        [Fact]
        public void DateBounds_CoverWholeDays()
        {
            var t = new DateTime(2024, 3, 5, 14, 30, 12);
            Assert.Equal("2024-03-05 00:00:00", t.ToDBStart());
            Assert.Equal("2024-03-05 23:59:59", t.ToDBEnd());
            Assert.Equal("2024-03-05 14:30:59", t.ToStandardDateHM(true));
        }

        // A text file's encoding is read from its byte-order mark; without one it is the ANSI default.
        [Fact]
        public void GetFileType_ReadsTheByteOrderMark()
        {
            string path = System.IO.Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllBytes(path, new byte[] { 0xEF, 0xBB, 0xBF, 0x61 });
                Assert.Equal(System.Text.Encoding.UTF8, MyTools.GetFileType(path));
                System.IO.File.WriteAllBytes(path, new byte[] { 0xFF, 0xFE, 0x61, 0x00 });
                Assert.Equal(System.Text.Encoding.Unicode, MyTools.GetFileType(path));
                System.IO.File.WriteAllBytes(path, new byte[] { 0x61, 0x62 });
                Assert.Equal(System.Text.Encoding.Default, MyTools.GetFileType(path));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        // A CSV line splits on commas; a quoted field keeps its commas and "" stands for one quote.
        [Fact]
        public void CsvLine_SplitsOnCommasOutsideQuotes()
        {
            var reader = new Pro.Common.Helper.FileHelper.MyCSVReader();
            Assert.Equal(new[] { "鲜花", "a,b", "say \"hi\"", "" }, reader.GetReadLine("鲜花,\"a,b\",\"say \"\"hi\"\"\","));
        }
    
        // An ad text's wildcard counts by its default word: the braces go, the word stays.
        [Fact]
        public void GetStringExcludeBrackets_DropsOnlyTheBraces()
        {
            Assert.Equal("买鲜花就到花店", MyTools.GetStringExcludeBrackets("买{鲜花}就到花店"));
            Assert.Equal(string.Empty, MyTools.GetStringExcludeBrackets(null));
        }
    }
}

using System.Globalization;
using System.IO;
using CsvHelper;
using Privonex.AccountWarning.Client.Common.Config;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// The CSV settings 009's report readers share (CsvConfig.GetConfig).
    /// </summary>
    public class ClientReportCsvTests
    {
        [Fact]
        public void HourReport_HeaderTabDelimited_ShortRowReadsEmpty()
        {
            var csv = "时间\t账户\t展现\t点击\t消费\n2026-12-13 09:00\tacc\t120\t7\t3.5\n2026-12-13 10:00\tacc\n";
            using (var reader = new CsvReader(new StringReader(csv), CsvConfig.GetConfig("\t")))
            {
                reader.Read();
                reader.ReadHeader();
                Assert.Equal(new[] { "时间", "账户", "展现", "点击", "消费" }, reader.HeaderRecord);

                Assert.True(reader.Read());
                Assert.Equal(120L, reader.GetField<long>(2));
                Assert.Equal(3.5, reader.GetField<double>("消费"));
                Assert.Equal("09", reader.GetField<string>(0).Substring(11, 2));

                Assert.True(reader.Read());
                Assert.Null(reader.GetField<string>("消费"));
                Assert.False(reader.Read());
            }
        }
    }
}

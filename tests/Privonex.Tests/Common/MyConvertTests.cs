using System;
using Pro.Common;
using Xunit;

namespace Privonex.Tests.Common
{
    public class MyConvertTests
    {
        [Fact]
        public void BadInputGivesTheDefault()
        {
            Assert.Equal(0, MyConvert.ToInt("abc"));
            Assert.Equal(-1, MyConvert.ToInt("12.5", -1));
            Assert.Equal(7L, MyConvert.ToLong(null, 7L));
            Assert.Equal(0.0, MyConvert.ToDouble(DBNull.Value));
            Assert.Equal(decimal.Zero, MyConvert.ToDecimal("--", decimal.Zero));
            Assert.Equal(DateTime.MinValue, MyConvert.ToDateTime("not a date", ""));
        }

        [Fact]
        public void GoodInputConvertsAlsoAsExtension()
        {
            Assert.Equal(42, "42".ToInt());
            Assert.Equal(3.5, " 3.5 ".ToDouble());
            Assert.Equal(new DateTime(2024, 1, 31), MyConvert.ToDateTime("20240131", "yyyyMMdd"));
        }
    }
}

using System.Collections.Generic;
using Privonex.AccountWarning.Domain.Common;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    public class JsonHelperTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void RoundTripsAndFallsBackInsteadOfThrowing()
        {
            string json = JsonHelper.SerializeObject(new Item { Name = "a", Count = 2 });
            Item back = JsonHelper.Deserialize<Item>(json);
            Assert.Equal("a", back.Name);
            Assert.Equal(2, back.Count);

            // null serializes to "", not "null"; empty input gives a new object, bad input default.
            Assert.Equal("", JsonHelper.SerializeObject(null));
            Assert.NotNull(JsonHelper.Deserialize<Item>(""));
            Assert.Null(JsonHelper.Deserialize<Item>("{not json"));
            Assert.Empty(JsonHelper.Deserialize<List<Item>>(null));
        }
    }
}

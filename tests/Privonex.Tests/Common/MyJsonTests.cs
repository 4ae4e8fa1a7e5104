using System;
using System.Collections.Generic;
using Privonex.ExtensionIdea.Common;
using Pro.Common;
using Xunit;

namespace Privonex.Tests.Common
{
    public class MyJsonTests
    {
        public class Item
        {
            public string Name { get; set; }
            public DateTime Day { get; set; }
            public List<int> Ids { get; set; }
        }

        [Fact]
        public void RoundTripKeepsValuesAndWritesDatesInTheGivenFormat()
        {
            var item = new Item { Name = "计划", Day = new DateTime(2024, 3, 5), Ids = new List<int> { 1, 2 } };

            string json = MyJson.SerializeObject(item, "yyyy-MM-dd");
            Item back = MyJson.Deserialize<Item>(json);

            Assert.Contains("\"Day\":\"2024-03-05\"", json);
            Assert.Equal("计划", back.Name);
            Assert.Equal(item.Day, back.Day);
            Assert.Equal(new List<int> { 1, 2 }, back.Ids);
        }

        [Fact]
        public void EmptyListTextAndBrokenJsonGiveDefaultInsteadOfThrowing()
        {
            Assert.Null(MyJson.Deserialize<List<Item>>("[]"));
            Assert.Null(MyJson.Deserialize<Item>("{broken"));
            Assert.Equal("", MyJson.SerializeObject(null));
        }

        [Fact]
        public void RegionManagerFindsTheAllRegionsEntryFromItsBuiltInData()
        {
            Assert.Equal("全部地区", RegionManager.AllRegionItem.areaname);
            Assert.Equal(9999999, RegionManager.GetRegionCode("全部地区"));
        }
    }
}

using System.Linq;
using Privonex.Compete.Common;
using Xunit;

namespace Privonex.Tests.Compete
{
    /// <summary>
    /// The region lookups over the region list (its built-in JSON is a hidden string, so the test
    /// gives the list through RegionManager.regionData).
    /// </summary>
    public class RegionManagerTests
    {
        [Fact]
        public void LooksUpRegionsByCodeNameAndParent()
        {
            RegionManager.regionData =
                "[{\"areacode\":9999999,\"areaname\":\"全部地区\",\"parentareacode\":0,\"arealevel\":-1}," +
                "{\"areacode\":110000,\"areaname\":\"北京\",\"parentareacode\":0,\"arealevel\":0}," +
                "{\"areacode\":110100,\"areaname\":\"北京市\",\"parentareacode\":110000,\"arealevel\":1}," +
                "{\"areacode\":440000,\"areaname\":\"广东\",\"parentareacode\":0,\"arealevel\":0}]";

            Assert.Equal("北京市", RegionManager.GetRegionText(110100));
            Assert.Equal(440000, RegionManager.GetRegionCode("广东"));
            Assert.Equal(0, RegionManager.GetRegionCode("火星"));
            Assert.Equal("全部地区", RegionManager.AllRegionItem.areaname);
            Assert.Equal(new[] { 110000, 440000 }, RegionManager.GetProRegions().Select(r => r.areacode).ToArray());
            Assert.Equal(new[] { 110100 }, RegionManager.GetCityRegions(110000).Select(r => r.areacode).ToArray());
            Assert.True(RegionManager.HasCity(110000));
            Assert.False(RegionManager.HasCity(440000));
            // Only codes that are multiples of 1000 have cities; code 0 has none at all.
            Assert.Empty(RegionManager.GetCityRegions(110100));
            Assert.Null(RegionManager.GetCityRegions(0));
            Assert.Equal("未知", RegionManager.GetRegionDisplayName(123456));
        }
    }
}

using Privonex.sogouapi.Common;
using Xunit;

namespace Privonex.Tests.AdPlatforms
{
    public class SogouRegionTests
    {
        [Fact]
        public void RegionTableMapsCodesNamesAndCities()
        {
            Assert.Equal("河北", RegionEditorManager.GetRegionText("13"));
            Assert.Equal("22", RegionEditorManager.GetRegionCode("吉林"));
            var cities = RegionEditorManager.GetCityRegions("13");
            Assert.Contains(cities, c => c.areacode == "1301" && c.areaname == "石家庄");
            Assert.All(cities, c => Assert.Equal("13", c.parentareacode));
        }
    }
}

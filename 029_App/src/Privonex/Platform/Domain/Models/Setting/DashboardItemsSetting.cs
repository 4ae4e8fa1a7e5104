using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Models.Setting
{
    /// <summary>
    /// 看板设置的一项：类型与是否显示（列表顺序即看板顺序）
    /// </summary>
    public class DashboardItemsSetting
    {
        public EDashboardType Type { get; set; }
        public bool Show { get; set; }
    }
}

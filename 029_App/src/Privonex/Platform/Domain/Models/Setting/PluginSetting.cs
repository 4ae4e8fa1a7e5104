using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Models.Setting
{
    /// <summary>
    /// 首页插件的顺序与显示
    /// </summary>
    public class PluginSetting
    {
        public EPluginType Type { get; set; }
        public bool Show { get; set; }
    }
}

using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Interface
{
    /// <summary>
    /// A plugin on the home page: its type, its place in the plugin list, and its refresh.
    /// </summary>
    public interface IPluginControl
    {
        EPluginType PluginType { get; set; }
        int PluginIndex { get; set; }
        void RefreshControl(bool aAsyn = true, object aObj = null, bool aForce = false);
    }
}

using System.ComponentModel;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 插件设置窗口列表的一项；上移下移改动 PluginIndex，列表按它排序
    /// </summary>
    public class MPluginConfigItem : INotifyPropertyChanged
    {
        private int pluginIndex;
        private bool pluginShow;

        public event PropertyChangedEventHandler PropertyChanged;

        public int PluginIndex
        {
            get { return pluginIndex; }
            set { pluginIndex = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PluginIndex))); }
        }

        public string PluginName { get; set; }

        public bool PluginShow
        {
            get { return pluginShow; }
            set { pluginShow = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PluginShow))); }
        }

        public EPluginType PluginType { get; set; }
    }
}

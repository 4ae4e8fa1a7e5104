using System.ComponentModel;
using Jw.Common;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 引导窗口“选择产品”页的一项：图标、名称、分类标签、产品及是否勾选
    /// </summary>
    public class MGuidProductItem : INotifyPropertyChanged
    {
        public string AppLogo { get; set; }
        public string AppName { get; set; }
        public string AppTag { get; set; }
        public EProduct ProductID { get; set; }

        private bool _appChecked;
        public bool AppChecked
        {
            get { return _appChecked; }
            set { _appChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AppChecked))); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

using System.ComponentModel;
using Jw.Common;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 选择账户窗口的一行：账户、平台及是否已选
    /// </summary>
    public class MSelectAccountItem : INotifyPropertyChanged
    {
        public long AccID { get; set; }
        public string AccName { get; set; }
        public EPlatform Platform { get; set; }
        public string PlatformLogo { get; set; }
        public ResAccList AccItem { get; set; }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected))); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Client.ExControls.DataGridView.CellModel
{
    /// <summary>
    /// Grid cell shown as an image with a tooltip; the subclasses add the value the image stands for.
    /// </summary>
    public class ImageCell : INotifyPropertyChanged
    {
        private string mSourceTip;
        public string SourceTip
        {
            get
            {
                return mSourceTip;
            }
            set
            {
                mSourceTip = value;
                OnpropertyChanged(nameof(SourceTip));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnpropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/*
 * Represents one selectable list option whose check flag, numeric id, display text and value of
 * any type each raise PropertyChanged, carrying the property's name, so that bound WPF controls
 * refresh.
 */
using System;
using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Client.Model
{
    /// <summary>
    /// Combox 下拉列表选项
    /// </summary>
    public class ControlItem : INotifyPropertyChanged
    {
        private bool _isCheck;
        private string _Text;
        private long _Id;
        private Object _value;

        public event PropertyChangedEventHandler PropertyChanged;
        public bool IsCheck
        {
            get
            {
                return _isCheck;
            }
            set
            {
                // The event is raised on every assignment, even when the new value equals the old
                // one.
                _isCheck = value;
                OnPropertyChanged("IsCheck");
            }
        }
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }
        public String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }
        public Object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// The delegate is copied to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

/*
 * Models one node of a tree view: a header with its pinyin initials, a child collection, a parent
 * link, and several ids and flags. PropertyChanged is raised for the bound properties. Setting
 * IsSelected calls the OnViewItemChecked callback, with IsSelecting true during the call, and then
 * notifies. SetSelected changes the same value without calling the callback. Id, Tag, Pause and
 * ParentItem store values without notifying.
 */
using Privonex.ExtensionKeyword.Editor.Enum;
using Pro.Common.EventHandler;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Client.Model
{
    public class TreeViewItemEx : INotifyPropertyChanged
    {

        private string _Header;

        public string Header
        {
            get { return _Header; }
            set
            {
                // Pinyin is recomputed only when the text changes, and a null or empty header
                // gives an empty HeaderPinyin. The field is written directly, so no HeaderPinyin
                // notification is raised.
                if (_Header != value)
                {
                    _Header = value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        _HeaderPinyin = PinYinConverter.GetFirst(value);
                    }
                    else
                    {
                        _HeaderPinyin = string.Empty;
                    }

                }

                // This sits outside the if, so Header is notified on every set, even when the
                // value is unchanged.
                this.NotifyPropertyChanged("Header");
            }
        }

        
        #region Property

        private string _HeaderPinyin;


        /// <summary>
        /// Nothing here keeps this in step with the parent's Items collection.
        /// </summary>
        private TreeViewItemEx _ParentItem;

        private bool _IsPause;


        public TreeViewItemEx ParentItem
        {
            get { return _ParentItem; }
            set { _ParentItem = value; }
        }

        public bool IsPause
        {
            get { return _IsPause; }
            set { _IsPause = value; }
        }


        private long _id;

        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _Pause;

        public int Pause
        {
            get { return _Pause; }
            set { _Pause = value; }
        }



        private ETagType _Tag;

        public ETagType Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }


        private long _OnlineId;

        public long OnlineId
        {
            get { return _OnlineId; }
            set { _OnlineId = value; }
        }

        public string HeaderPinyin
        {
            get { return _HeaderPinyin; }
            set
            {
                _HeaderPinyin = value;
                this.NotifyPropertyChanged("HeaderPinyin");
            }
        }

        private bool _IsExpanded;

        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set
            {
                _IsExpanded = value;
                this.NotifyPropertyChanged("IsExpanded");
            }
        }


        private bool? _IsSelected;

        public bool? IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                // IsSelecting is true only while the callback runs, so handlers can tell the call
                // came from this setter. The field already holds the new value when the callback
                // runs.
                IsSelecting = true;
                OnViewItemChecked?.Invoke(this);
                IsSelecting = false;
                this.NotifyPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Updates the selection and notifies bindings without calling OnViewItemChecked or
        /// touching IsSelecting.
        /// </summary>
        public void SetSelected(bool? value)
        {
            _IsSelected = value;
            this.NotifyPropertyChanged("IsSelected");

        }

        private bool _IsSelecting;

        public bool IsSelecting
        {
            get { return _IsSelecting; }
            set { _IsSelecting = value; }
        }


        private TreeItemType _ItemType;

        public TreeItemType ItemType
        {
            get { return _ItemType; }
            set
            {
                _ItemType = value;
                this.NotifyPropertyChanged("ItemType");
            }
        }


        private MSearch _QuickSearch;

        public MSearch QuickSearch
        {
            get { return _QuickSearch; }
            internal set { _QuickSearch = value; }
        }


        private ObservableCollection<TreeViewItemEx> _Items;

        public ObservableCollection<TreeViewItemEx> Items
        {
            get { return _Items; }
            set { _Items = value; this.NotifyPropertyChanged("Items"); }
        }


        #endregion


        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public TreeViewItemEx()
        {
            // Items starts as an empty collection, so children can be added without a null check.
            _Items = new ObservableCollection<TreeViewItemEx>();
            _IsSelected = false;

        }

        

        /// <summary>
        /// Null by default, and the null-conditional call in IsSelected makes an unset callback do
        /// nothing.
        /// </summary>
        public CallBackHandler OnViewItemChecked = null;

    }

    /// <summary>
    /// Pairs an EQuickSearch value with a Value of any type.
    /// </summary>
    public class MSearch
    {
        public EQuickSearch Type { get; set; }

        public object Value { get; set; }

    }

}

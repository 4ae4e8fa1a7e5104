/*
 * Holds one node of a tree that a WPF view binds to: its group IDs, display name, selection,
 * expansion, loading and deletion state, data type, process status, update time, and its own
 * collection of child nodes, so nodes nest to any depth. Most setters store the value and then
 * raise PropertyChanged with the property's own name so that bound controls refresh. The four flag
 * and ID auto-properties at the top raise nothing when changed. A node keeps no link back to its
 * parent.
 */
using System;
using System.Windows; // Thickness
using System.ComponentModel;
using System.Collections.ObjectModel;

using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.CompeteSDK.MyModels.Compete; //ECompeteProcessStatus

namespace Privonex.Compete.Common.CommonModel
{
    /// <summary>
    /// 数据  为树形对象
    /// </summary>
    public class MTreeNode : INotifyPropertyChanged
    {
        /// <summary>
        /// 是否加载
        /// </summary>
        public bool IsLoaded { get; set; } = true;
        /// <summary>
        /// 数据是否加载
        /// </summary>
        public bool DataLoaded { get; set; }
        /// <summary>
        /// 竞品ID
        /// </summary>
        public long GroupAID { get; set; }
        /// <summary>
        /// 竞品词组ID
        /// </summary>
        public long GroupID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        private string name = String.Empty;
        /// <summary>
        /// The string passed to NotifyPropertyChanged must match the property name exactly, because
        /// a binding listens for that name. Renaming a property without changing its string leaves
        /// bound views stale, and this holds for every notifying property below.
        /// </summary>
        public string Name 
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                NotifyPropertyChanged("Name");
            }
        }
        /// <summary>
        /// 是否选中
        /// </summary>
        private bool isSelected = false;
        public bool IsSelected 
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
                NotifyPropertyChanged("IsSelected");
            }
        }
        /// <summary>
        /// 是否显示加载中动画
        /// </summary>
        private Visibility LoadingState = Visibility.Hidden;
        /// <summary>
        /// Exposes a Visibility rather than a bool, so a loading indicator can bind to it directly.
        /// It starts Hidden, which still reserves layout space, unlike Collapsed.
        /// </summary>
        public Visibility IsLoading
        {
            get
            {
                return LoadingState;
            }
            set
            {
                LoadingState = value;
                NotifyPropertyChanged("IsLoading");
            }
        }
        /// <summary>
        /// 是否展开
        /// </summary>
        private bool isExpanded = false;
        public bool IsExpanded 
        {
            get
            {
                return isExpanded;
            }
            set
            {
                isExpanded = value;
                NotifyPropertyChanged("IsExpanded");
            }
        }
        /// <summary>
        /// 边线左右间距
        /// </summary>
        private Thickness thickness = new Thickness(0, 0, 0, 0);
        /// <summary>
        /// Starts at zero on all four sides. Thickness is a struct, so changing one side means
        /// assigning a whole new Thickness, and only that assignment raises the notification.
        /// </summary>
        public Thickness BorderThickness
        {
            get
            {
                return thickness;
            }
            set
            {
                thickness = value;
                NotifyPropertyChanged("BorderThickness");
            }
        }
        /// <summary>
        /// 是否能删除
        /// </summary>
        private bool canDel = true;
        public bool CanDel
        {
            get
            {
                return canDel;
            }
            set
            {
                canDel = value;
                NotifyPropertyChanged("CanDel");
            }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        private EDataType dataType;
        public EDataType DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
                NotifyPropertyChanged("DataType");
            }
        }
        /// <summary>
        /// 状态 分析，监控等等
        /// </summary>
        private ECompeteProcessStatus status;
        public ECompeteProcessStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
                NotifyPropertyChanged("Status");
            }
        }
        /// <summary>
        /// 子节点
        /// </summary>
        private ObservableCollection<MTreeNode> children;
        public ObservableCollection<MTreeNode> Children
        {
            get
            {
                // Creates an empty collection on first read and keeps it, so callers can add
                // children without a null check. This lazy creation raises no Children
                // notification; only the setter does.
                children = (children == null) ? new ObservableCollection<MTreeNode>() : children;
                return children;
            }
            set
            {
                children = value;
                NotifyPropertyChanged("Children");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until a time is assigned.
        /// </summary>
        private DateTime updateTime = DateTime.MinValue;
        public DateTime UpdateTime
        {
            get
            {
                return updateTime;
            }
            set
            {
                updateTime = value;
                NotifyPropertyChanged("UpdateTime");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name only when at least one handler is attached.
        /// Because the method is public, code outside the node can also raise it for any name.
        /// </summary>
        public void NotifyPropertyChanged(string aParm)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(aParm));
            }
        }
    }
}

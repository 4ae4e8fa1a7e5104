/*
 * Holds one competition record (two group ids, a group name, process status, creation and expected
 * end times) and raises PropertyChanged from each setter so bound views refresh. Setters notify on
 * every assignment, even when the value is unchanged. KeywordCount is a plain auto-property and
 * raises no notification, so a view bound to it will not see later changes.
 */
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using System;
using System.ComponentModel;

namespace Privonex.Compete.Common.CommonEnum
{
    public class MRecord : INotifyPropertyChanged
    {
        public long GroupAId
        {
            get { return _GroupAId; }
            // The string passed must match the property name exactly, or bindings listening for
            // this property will ignore the event.
            set { _GroupAId = value; this.NotifyPropertyChanged("GroupAId"); }
        }
        private long _GroupAId;

        public long GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; this.NotifyPropertyChanged("GroupId"); }
        }
        private long _GroupId;

        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; this.NotifyPropertyChanged("GroupName"); }
        }
        private string _GroupName;

        public ECompeteProcessStatus Status
        {
            get { return _Status; }
            set { _Status = value; this.NotifyPropertyChanged("Status"); }
        }
        private ECompeteProcessStatus _Status;

        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; this.NotifyPropertyChanged("CreateTime"); }
        }
        private DateTime _CreateTime;

        public DateTime ExpectEndTime
        {
            get { return _ExpectEndTime; }
            set { _ExpectEndTime = value; this.NotifyPropertyChanged("ExpectEndTime"); }
        }
        private DateTime _ExpectEndTime;

        /// <summary>
        /// 竞争计划中关键词数
        /// </summary>
        public int KeywordCount { get; set; }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional invoke makes this a no-op when no handler is attached, so setters
        /// can run before any binding exists. Callers pass the property name as the event argument.
        /// </summary>
        public void NotifyPropertyChanged(string value)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(value));
        }
    }
}

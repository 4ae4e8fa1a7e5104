/*
 * Holds one group row for the editor: five properties (UUID, ID, PlanUUID, PlanID, Name) raise
 * PropertyChanged when set, while the account fields and Tag are plain storage. The SqlSet methods
 * write the backing fields directly, so loading values this way raises no change events. The
 * SqlGet methods read the same fields back. Copy carries over only the five notifying properties.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using Privonex.ExtensionKeyword.Editor.Enum;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    public class JW_Group : INotifyPropertyChanged
    {
        /// <summary>
        /// Table name and key columns for this row; the key list holds the single column UUID.
        /// </summary>
        public static readonly string TableName = "JxwGroup";
        public static readonly List<string> Primarykey = new List<string> { "UUID" };
        private long _uuid;
        public virtual long UUID
        {
            get { return this._uuid; }
            set
            {
                this._uuid = value;
                this.NotifyPropertyChanged("UUID");
            }
        }
        private long _iD;
        public virtual long ID
        {
            get { return this._iD; }
            set
            {
                this._iD = value;
                this.NotifyPropertyChanged("ID");
            }
        }
        private long _planUUID;
        public virtual long PlanUUID
        {
            get { return this._planUUID; }
            set
            {
                this._planUUID = value;
                this.NotifyPropertyChanged("PlanUUID");
            }
        }
        private long _planID;
        public virtual long PlanID
        {
            get { return this._planID; }
            set
            {
                this._planID = value;
                this.NotifyPropertyChanged("PlanID");
            }
        }
        private string _name;
        public virtual string Name
        {
            get { return this._name; }
            set
            {
                this._name = value;
                this.NotifyPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Unlike the properties above, this and the next three setters raise no PropertyChanged,
        /// and Copy does not transfer them.
        /// </summary>
        private long _accountId;
        public long AccountId
        {
            get { return this._accountId; }
            set { _accountId = value; }
        }
        private long _accountUuid;
        public long AccountUUID
        {
            get { return this._accountUuid; }
            set { _accountUuid = value; }
        }
        private string _accountName;
        public string AccountName
        {
            get { return this._accountName; }
            set { _accountName = value; }
        }
        private ETagType _tag;
        public ETagType Tag
        {
            get { return this._tag; }
            set { _tag = value; }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is subscribed; with no handlers, setting
        /// a property just stores the value.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        /// <summary>
        /// Name starts as an empty string rather than null, so SqlGetName on a fresh instance
        /// returns empty.
        /// </summary>
        public JW_Group()
        {
            this._name = string.Empty;
        }

        /// <summary>
        /// Assigns through the public setters, so each of the five copied properties raises
        /// PropertyChanged; a null source leaves this instance unchanged.
        /// </summary>
        public virtual void Copy(JW_Group aSource)
        {
            if (aSource != null)
            {
                this.UUID = aSource.UUID;
                this.ID = aSource.ID;
                this.PlanUUID = aSource.PlanUUID;
                this.PlanID = aSource.PlanID;
                this.Name = aSource.Name;
            }
        }
        /// <summary>
        /// Convert.ToInt64 turns a null value into 0 and throws for values it cannot convert, such
        /// as DBNull.
        /// </summary>
        public virtual void SqlSetUUID(object value)
        {
            this._uuid = Convert.ToInt64(value);
        }
        public virtual void SqlSetID(object value)
        {
            this._iD = Convert.ToInt64(value);
        }
        public virtual void SqlSetPlanUUID(object value)
        {
            this._planUUID = Convert.ToInt64(value);
        }
        public virtual void SqlSetPlanID(object value)
        {
            this._planID = Convert.ToInt64(value);
        }
        /// <summary>
        /// Convert.ToString turns a null value into an empty string.
        /// </summary>
        public virtual void SqlSetName(object value)
        {
            this._name = Convert.ToString(value);
        }
        /// <summary>
        /// The value becomes an int and is cast straight to ETagType, so a number matching no named
        /// member is still stored.
        /// </summary>
        public virtual void SqlSetTag(object value)
        {
            this._tag = (ETagType)Convert.ToInt32(value);
        }
        /// <summary>
        /// Returns the stored field as is, with no conversion.
        /// </summary>
        public virtual long SqlGetUUID()
        {
            return this._uuid;
        }
        public virtual long SqlGetID()
        {
            return this._iD;
        }
        public virtual long SqlGetPlanUUID()
        {
            return this._planUUID;
        }
        public virtual long SqlGetPlanID()
        {
            return this._planID;
        }
        public virtual string SqlGetName()
        {
            return this._name;
        }
    }
}

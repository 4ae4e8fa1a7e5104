/*
 * Holds one account record with UUID, ID and Name, and names its table and its key column, UUID.
 * The public setters raise PropertyChanged so bound views refresh. The SqlSet methods write the
 * backing fields directly and raise no notification, and the SqlGet methods read them back.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows;
using System.Windows.Controls;
using Privonex.ExtensionKeyword.Sqlite.Model;
namespace Privonex.ExtensionKeyword.Editor.Model
{
    public class JW_Account : INotifyPropertyChanged
    {

        #region 属性
#pragma warning disable 1591 // Do not warn on missing comments 

        private Int64 fUUID;
        private Int64 fID;
        private String fName = string.Empty;

        public static readonly String TableName = "JW_Account";
        public virtual Int64 UUID { get { return fUUID; } set { fUUID = value; NotifyPropertyChanged("UUID"); } }
        public virtual Int64 ID { get { return fID; } set { fID = value; NotifyPropertyChanged("ID"); } }
        public virtual String Name { get { return fName; } set { fName = value; NotifyPropertyChanged("Name"); } }
        /// <summary>
        /// The only key column listed is UUID; ID is not part of the key.
        /// </summary>
        public static readonly List<String> Primarykey = new List<String> { "UUID" };
#pragma warning restore 1591 // Do not warn on missing comments
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// 当属性更改时发生
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 当属性更改时发生
        /// </summary>
        /// <param name="info">属性名称</param>
        public void NotifyPropertyChanged(string info)
        {
            // The handler is null when nobody has subscribed, so without this check the call would
            // throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="aSource">数据源</param>
        public virtual void Copy(JW_Account aSource)
        {
            // A null source leaves this object unchanged. Copying goes through the public setters,
            // so it raises one notification per property.
            if (aSource != null)
            {
                this.UUID = aSource.UUID;
                this.ID = aSource.ID;
                this.Name = aSource.Name;
            }
        }
#pragma warning disable 1591 // Do not warn on missing comments

        /// <summary>
        /// Bypasses the UUID setter, so bound views are not notified. Convert.ToInt64 throws on
        /// values it cannot convert.
        /// </summary>
        public virtual void SqlSetUUID(object value) { fUUID = Convert.ToInt64(value); }
        public virtual void SqlSetID(object value) { fID = Convert.ToInt64(value); }
        public virtual void SqlSetName(object value) { fName = Convert.ToString(value); }

        public virtual Int64 SqlGetUUID() { return fUUID; }
        public virtual Int64 SqlGetID() { return fID; }
        public virtual String SqlGetName() { return fName; }
#pragma warning restore 1591 // Do not warn on missing comments
        #endregion
    }


}

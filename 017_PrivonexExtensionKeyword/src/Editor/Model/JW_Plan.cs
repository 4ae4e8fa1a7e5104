using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Data.Common;
using Privonex.ExtensionKeyword.Editor.Model.ColumnName;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// JW_Plan 实体类 
    /// </summary>
    public class JW_Plan : INotifyPropertyChanged
    {
        #region 字段
        /// <summary>
        /// The backing fields are what the SqlGet and SqlSet methods read and write, so database
        /// loads and saves bypass change notification.
        /// </summary>
        private long _UUID;
        private long _ID;
        private string _Name;
        #endregion

        #region 属性
        /// <summary>
        /// UUID is the only primary key column listed in Primarykey, so it identifies the row in
        /// the local table while ID is the online plan ID.
        /// </summary>
        public virtual long UUID
        {
            get { return _UUID; }
            set { _UUID=value;NotifyPropertyChanged(CPlan.UUID); }
        }
        /// <summary>
        /// 计划ID
        /// </summary>
        public virtual long ID
        {
            get { return _ID; }
            set { _ID=value;NotifyPropertyChanged(CPlan.ID); }
        }
        /// <summary>
        /// 计划名称
        /// </summary>
        public virtual string Name
        {
            get { return _Name; }
            set { _Name=value;NotifyPropertyChanged(CPlan.Name); }
        }

        /// <summary>
        /// 账户ID
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// 账户UUID
        /// </summary>
        public long AccountUUID { get; set; }

        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化一个实体实例的新方法
        /// </summary>
        public JW_Plan()
        {
            // Name starts as an empty string rather than null, so SqlGetName on a new plan returns
            // an empty string.
            _Name = string.Empty;

        }
        #endregion

        #region 静态名称
        /// <summary>
        /// 表名
        /// </summary>
        public readonly static string TableName = "JW_Plan";

        /// <summary>
        /// 主键
        /// </summary>
        public readonly static List<string> Primarykey = new List<string>() {
                                                   
															CPlan.UUID,
														};

        #endregion

        #region INotifyPropertyChanged成员
        /// <summary>
        /// 属性值改变事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性通知一个值已经改变了
        /// </summary>
        /// <param name="info"></param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                // No handler being attached is allowed; the event is raised only when at least one
                // listener exists.
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 实体值拷贝
        /// </summary>
        /// <param name="aSource">源</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void Copy(JW_Plan aSource)
        {
            // A null source leaves every field unchanged. AccountId and AccountUUID are never
            // copied, so the target keeps its own account context.
            if (aSource != null)
            {
                // Copying goes through the setters, so each copied value raises PropertyChanged,
                // unlike the SqlSet methods.
                UUID = aSource.UUID;
                ID = aSource.ID;
                Name = aSource.Name;

            }
        }

        /// <summary>
        /// 将Sqlite DB值 赋与 置UUID属性；USE IN BPlan
        /// </summary>
        /// <param name="value">DB值</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void SqlSetUUID(Object value)
        {
            // Convert.ToInt64 throws on values it cannot convert, and treats a null reference as
            // 0. DBNull is not converted and throws.
            _UUID = Convert.ToInt64(value);
        }
        /// <summary>
        /// 将Sqlite DB值 赋与 置ID属性；USE IN BPlan
        /// </summary>
        /// <param name="value">DB值</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void SqlSetID(Object value)
        {
            _ID = Convert.ToInt64(value);
        }
        /// <summary>
        /// 将Sqlite DB值 赋与 置Name属性；USE IN BPlan
        /// </summary>
        /// <param name="value">DB值</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void SqlSetName(Object value)
        {
            // Convert.ToString gives an empty string for a null reference, so a null read from the
            // database does not leave Name null.
            _Name = Convert.ToString(value);
        }

        /// <summary>
        /// 获得实体在Sqlite DB中需要的值 UUID；USE IN BPlan
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual Int64 SqlGetUUID()
        {
            return _UUID;
        }
        /// <summary>
        /// 获得实体在Sqlite DB中需要的值 ID；USE IN BPlan
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual Int64 SqlGetID()
        {
            return _ID;
        }
        /// <summary>
        /// 获得实体在Sqlite DB中需要的值 Name；USE IN BPlan
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual String SqlGetName()
        {
            return _Name;
        }
        #endregion
    
        /// <summary>
        /// 列名
        /// </summary>
        public class CII : Privonex.ExtensionKeyword.Editor.Model.ColumnName.CPlan
        {
            // The "_N" names BPlan reads stand for the plan's column names in CPlan.
            public const string UUID_N = UUID;
            public const string ID_N = ID;
            public const string Name_N = Name;
        }
    }
}

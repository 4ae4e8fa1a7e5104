/*
 * Holds one row of the JW_UUID table as a single long UUID. The setter reports changes through
 * PropertyChanged, while SqlSetUUID and SqlGetUUID read and write the backing field directly when
 * moving values to and from the database. Copy takes its value through the property, so copying
 * does raise the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Data.Common;
using Privonex.ExtensionKeyword.Editor.Model.ColumnName;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// JW_UUID 实体类 
    /// </summary>
    public class JW_UUID: INotifyPropertyChanged
    {
        #region 字段
        private long _UUID;
        #endregion

        #region 属性
        public virtual long UUID
        {
            get { return _UUID; }
            // The change is announced under the CPlan.UUID column name, the same name the
            // Primarykey list uses.
            set { _UUID=value;NotifyPropertyChanged(CPlan.UUID); }
        }

        #endregion


        #region 构造函数
        /// <summary>
        /// 初始化一个实体实例的新方法
        /// </summary>
        public JW_UUID()
        {

        }
        #endregion

        #region 静态名称
        /// <summary>
        /// 表名
        /// </summary>
        public readonly static string TableName = "JW_UUID";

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
            // With no handler attached the event field is null, so nothing is raised.
            if (this.PropertyChanged != null)
            {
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
        public virtual void Copy(JW_UUID aSource)
        {
            // A null source leaves the current value unchanged instead of throwing.
            if (aSource != null)
            {
                UUID = aSource.UUID;

            }
        }

        /// <summary>
        /// 将Sqlite DB值 赋与 置UUID属性；USE IN BPlan
        /// </summary>
        /// <param name="value">DB值</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void SqlSetUUID(Object value)
        {
            // Writing the field directly bypasses the setter, so values loaded from the database
            // raise no PropertyChanged. Convert.ToInt64 turns a boxed integer or numeric string
            // into a long, and a null value gives 0.
            _UUID = Convert.ToInt64(value);
        }

        /// <summary>
        /// 获得实体在Sqlite DB中需要的值 UUID；USE IN BPlan
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual Int64 SqlGetUUID()
        {
            return _UUID;
        }
        #endregion
    }
}

using System;
using System.Reflection;

namespace Pro.Common
{
    /// <summary>
    /// 枚举成员上附加的显示文本 (the label a binding shows for an enum member).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class AttachBinderData : Attribute
    {
        public AttachBinderData(string data)
        {
            Data = data;
        }

        public string Data { get; private set; }
    }

    public static class AttachBinderDataExtensions
    {
        /// <summary>
        /// 取枚举成员的 AttachBinderData 文本；成员无此标记时返回成员名。
        /// </summary>
        public static string GetAttachBinderData(this Enum value)
        {
            if (value == null) return string.Empty;
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null) return value.ToString();
            var attr = (AttachBinderData)Attribute.GetCustomAttribute(field, typeof(AttachBinderData), false);
            return attr == null ? value.ToString() : attr.Data;
        }
    }
}

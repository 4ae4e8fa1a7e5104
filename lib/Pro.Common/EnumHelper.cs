using System;
using System.ComponentModel;
using System.Reflection;

namespace Pro.Common
{
    public static class EnumHelper
    {
        /// <summary>The member's [Description] text, else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            if (value == null) return string.Empty;
            string _Name = value.ToString();
            FieldInfo _Field = value.GetType().GetField(_Name);
            var _Attr = _Field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(_Field, typeof(DescriptionAttribute));
            return _Attr != null ? _Attr.Description : _Name;
        }
    }
}

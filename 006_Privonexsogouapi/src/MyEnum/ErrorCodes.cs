using System;

namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// Local error kinds whose names go into a failure message.
    /// </summary>
    public enum ErrorCodes
    {
        OtherError
    }
}

namespace Privonex.sogouapi
{
    public static class EnumNameExtensions
    {
        /// <summary>
        /// The member's name as declared.
        /// </summary>
        public static string GetOriginalEnumName(this Enum value)
        {
            return Enum.GetName(value.GetType(), value) ?? value.ToString();
        }
    }
}

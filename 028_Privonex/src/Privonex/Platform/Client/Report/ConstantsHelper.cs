namespace Privonex.Platform.Client.Common.Util
{
    /// <summary>
    /// 报表控件用的常量文字；原文未知，各项取其名。
    /// </summary>
    public static class ConstantsHelper
    {
        public const string CALL_METHOD_STARTED = "CALL_METHOD_STARTED";
        public const string CALL_METHOD_FINISHED = "CALL_METHOD_FINISHED";
        public const string CONST_STRING_1 = "CONST_STRING_1";
        public const string CONST_STRING_2 = "CONST_STRING_2";
        public const string CONST_STRING_3 = "CONST_STRING_3";
        public const string CONST_STRING_4 = "CONST_STRING_4";
        public const string MISSING_VALUE = "MISSING_VALUE";
    }
}

/*
 * Default is 0, so an unset value reads as Default, then SortFail is 1 and AppendFail is 2.
 */
using log4net;


namespace Privonex.Loginapi.MyEnum
{
    public enum EReturnAddMode { Default, SortFail, AppendFail }
}

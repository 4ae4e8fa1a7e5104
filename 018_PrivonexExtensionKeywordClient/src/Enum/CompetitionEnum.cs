/*
 * Ranks competition High, Middle, Low as 3, 2, 1 and sort order Asc, Desc as 0, 1, each tagged
 * with AttachBinderData text.
 */
using Pro.Common;

namespace Privonex.ExtensionKeyword.Client.Enum
{
    public enum CompetitionEnum
    {
        [AttachBinderData("高")]
        High = 3,
        [AttachBinderData("中")]
        Middle = 2,
        [AttachBinderData("低")]
        Low = 1
    }

    public enum Order
    {
        [AttachBinderData("正序排列")]
        Asc = 0,
        [AttachBinderData("倒序排列")]
        Desc = 1
    }
}

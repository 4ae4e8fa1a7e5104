/*
 * Declares four paging states whose implicit values run from 0 to 3 in declaration order.
 */
namespace Privonex.Compete.Client.ExControls.Paging
{
    public enum PageState
    {
        None,
        JustLast,
        JustNext,
        Both
    }
}

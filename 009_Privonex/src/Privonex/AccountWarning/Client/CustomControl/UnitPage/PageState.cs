/*
 * Pager states naming which of last and next are available: neither, one, or both.
 */
namespace Privonex.AccountWarning.Client.CustomControl.UnitPage
{
	public enum PageState
	{
		None,
		JustLast,
		JustNext,
		Both
	}
}

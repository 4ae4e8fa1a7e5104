/*
 * Two search box styles; Default is zero, so an unset value yields it.
 */
namespace Privonex.AccountWarning.Client.CustomControl.SearchTextBox
{
	public enum ESearchStyle
	{
		Default,
		NoBorder
	}
}

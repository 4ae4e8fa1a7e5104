/// <summary>
/// Keeps a single title string, read and written through plain get and set methods.
/// </summary>
internal class TitledLabel
{
	private string title;

	internal string GetTitle()
	{
		return title;
	}

	internal void SetTitle(string value)
	{
		title = value;
	}
}

/// <summary>
/// Holds one content string, stored and returned unchanged through get and set methods.
/// </summary>
internal class Note
{
	private string content;

	internal string GetContent()
	{
		return content;
	}

	internal void SetContent(string value)
	{
		content = value;
	}
}

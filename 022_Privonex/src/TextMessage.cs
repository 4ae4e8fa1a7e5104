/// <summary>
/// Wraps one text string, and the setter stores any value, including null, unchanged.
/// </summary>
internal class TextMessage
{
	private string text;

	internal string GetText()
	{
		return text;
	}

	internal void SetText(string value)
	{
		text = value;
	}
}

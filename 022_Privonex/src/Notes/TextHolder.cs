/*
 * Holds one text string, passed through unchanged; an unset value reads null.
 */
namespace Notes
{
	internal class TextHolder
	{
		internal string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}

		private string text;
	}
}

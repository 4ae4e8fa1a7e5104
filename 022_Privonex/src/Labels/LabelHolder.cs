/*
 * Holds one label string, stored and returned unchanged; an unset label reads null.
 */
namespace Labels
{
	internal class LabelHolder
	{
		internal string Label
		{
			get
			{
				return this.label;
			}
			set
			{
				this.label = value;
			}
		}

		private string label;
	}
}

/*
 * Keeps one string that callers read and replace through a property.
 */
namespace Storage
{
    internal class TextHolder
    {
        private string text;

        internal string Text
        {
            get { return text; }
            // Stores any value, null included, without checks.
            set { text = value; }
        }
    }
}

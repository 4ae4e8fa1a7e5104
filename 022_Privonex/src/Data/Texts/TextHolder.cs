/*
 * Stores one string; the setter keeps any value, including null, unchanged.
 */
namespace Data.Texts
{
    class TextHolder
    {
        private string text;

        internal string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}

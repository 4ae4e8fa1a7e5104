/*
 * Wraps a single string in an internal read-write property, with no checks.
 */
namespace TextModels
{
    class TextValue
    {
        string text;
        internal string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}

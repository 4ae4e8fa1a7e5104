/*
 * Holds a single label string in memory; reading it before any set returns null.
 */
namespace LabelStorage
{
    internal class LabelHolder
    {
        private string labelText;

        internal string GetLabelText()
        {
            return labelText;
        }

        internal void SetLabelText(string text)
        {
            labelText = text;
        }
    }
}

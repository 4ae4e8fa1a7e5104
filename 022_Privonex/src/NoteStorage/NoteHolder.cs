/*
 * Holds a single note string in memory; each set replaces the earlier text without any checks.
 */
namespace NoteStorage
{
    internal class NoteHolder
    {
        private string noteText;

        internal string GetNoteText()
        {
            return noteText;
        }

        internal void SetNoteText(string text)
        {
            noteText = text;
        }
    }
}

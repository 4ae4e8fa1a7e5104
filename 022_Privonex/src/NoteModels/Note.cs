/*
 * Holds one note's text behind an internal read-write property, unvalidated.
 */
namespace NoteModels
{
    class Note
    {
        string content;
        internal string Content
        {
            get { return content; }
            set { content = value; }
        }
    }
}

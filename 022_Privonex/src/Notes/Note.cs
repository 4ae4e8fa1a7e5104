/*
 * Keeps one note string behind a getter and setter.
 */
using System.Runtime.CompilerServices;

namespace Notes
{
    internal class Note
    {
        private string noteText;

        [MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetNoteText()
		{
			return this.noteText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetNoteText(string value)
		{
			// Stores the value as given: null and empty strings are accepted unchanged.
			this.noteText = value;
		}
	}
}

/*
 * Stores one string, which is read and written only through the Note property.
 */
using System.Runtime.CompilerServices;

namespace NoteHolders;

internal class NoteHolder
{
    /// <summary>
    /// Stays null until the first set, since the field has no initializer.
    /// </summary>
    private string note;

    internal string Note
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return note;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            note = value;
        }
    }
}

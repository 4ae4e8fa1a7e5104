/*
 * Stores one string, which is read and written only through the Text property.
 */
using System.Runtime.CompilerServices;

namespace TextHolders;

internal class TextHolder
{
    private string text;

    internal string Text
    {
        // NoInlining stops the JIT from inlining either accessor, so each access stays a real
        // call.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            text = value;
        }
    }
}

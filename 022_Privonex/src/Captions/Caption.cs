/*
 * Keeps one caption string behind a getter and setter.
 */
using System.Runtime.CompilerServices;

namespace Captions
{
    internal class Caption
    {
        private string captionText;

        /// <summary>
        /// NoInlining makes the JIT keep this getter as a real call, never inlined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetCaptionText()
		{
			return this.captionText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetCaptionText(string value)
		{
			this.captionText = value;
		}	
	}
}

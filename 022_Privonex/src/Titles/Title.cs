/*
 * Keeps one title string behind a getter and setter.
 */
using System.Runtime.CompilerServices;

namespace Titles
{
    internal class Title
    {
        private string titleText;

        /// <summary>
        /// Returns null if SetTitleText has never been called on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetTitleText()
		{
			return this.titleText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetTitleText(string value)
		{
			this.titleText = value;
		}
	}
}

/*
 * Keeps one label string behind a getter and setter.
 */
using System.Runtime.CompilerServices;

namespace Labels
{
    internal class Label
    {
        /// <summary>
        /// Null until SetLabelText is first called, since no initial value is assigned.
        /// </summary>
        private string labelText;

        [MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetLabelText()
		{
			return this.labelText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetLabelText(string value)
		{
			this.labelText = value;
		}	
	}
}

using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Privonex.Platform.Client.CustomControls.TextBoxControl.Search
{
    /// <summary>Text box that hands its text to SearchEvent on Enter.</summary>
    public class SearchTextBox : TextBox
    {
        public Action<string> SearchEvent { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Enter && SearchEvent != null) SearchEvent(Text);
        }
    }
}

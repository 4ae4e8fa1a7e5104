using System.Windows.Controls;

namespace Privonex.Platform.Client.CustomControls.TextBoxControl
{
    /// <summary>Shows "selected / total" record counts.</summary>
    public class RecordCountTextBox : TextBlock
    {
        private string recordCount = "0";
        private string selectedCount = "0";

        public string RecordCountTextStr { get { return recordCount; } set { recordCount = value; Show(); } }
        public string SelectedCountTextStr { get { return selectedCount; } set { selectedCount = value; Show(); } }

        private void Show() { Text = selectedCount + "/" + recordCount; }
    }
}

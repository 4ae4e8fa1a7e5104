using System.Windows.Controls;

namespace Privonex.Platform.Client.CustomControls.GridControl
{
    /// <summary>The shell's data grid; columns and bindings come from XAML.</summary>
    public class CustomDataGrid : DataGrid { }
}

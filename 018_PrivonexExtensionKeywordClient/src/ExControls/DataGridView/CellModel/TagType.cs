/*
 * Four tag kinds numbered 0 to 3: None, Add, Update, Delete.
 */
using System.Windows;
using System.Windows.Controls;
namespace Privonex.ExtensionKeyword.Client.ExControls.DataGridView.CellModel
{
    public enum TagType
    {
        None,
        Add,
        Update,
        Delete
    }
}

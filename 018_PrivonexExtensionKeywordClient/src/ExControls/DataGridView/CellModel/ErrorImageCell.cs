/*
 * A grid image cell that also carries a numeric code. Setting SourceCode raises a change
 * notification through ImageCell's OnpropertyChanged.
 */
namespace Privonex.ExtensionKeyword.Client.ExControls.DataGridView.CellModel
{
    public class ErrorImageCell : ImageCell
    {
        private long mSourceCode;
        public long SourceCode
        {
            get
            {
                return mSourceCode;
            }
            set
            {
                mSourceCode = value;
                OnpropertyChanged(nameof(SourceCode));
            }
        }
        public ErrorImageCell(long code, string tip)
        {
            SourceCode = code;
            SourceTip = tip;
        }
    }
}

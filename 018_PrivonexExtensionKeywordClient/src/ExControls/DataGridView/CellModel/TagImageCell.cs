/*
 * A grid image cell that also carries a TagType. Setting SourceType raises a change notification
 * through ImageCell's OnpropertyChanged.
 */
namespace Privonex.ExtensionKeyword.Client.ExControls.DataGridView.CellModel
{
    public class TagImageCell : ImageCell
    {
        private TagType mSourceType;
        public TagType SourceType
        {
            get
            {
                return mSourceType;
            }
            set
            {
                mSourceType = value;
                OnpropertyChanged(nameof(SourceType));
            }
        }
        public TagImageCell(TagType type, string tip)
        {
            SourceType = type;
            SourceTip = tip;
        }
    }
}

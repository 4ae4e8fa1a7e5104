/*
 * Names twelve tree node kinds, 0 to 11: user, account, plan and group, then search and
 * bidding-folder entries.
 */
using System.Windows;
using System.Xml.Serialization;

namespace Privonex.ExtensionKeyword.Client.Model
{
    public enum TreeItemType
    {
        User,
        Account,
        Plan,
        Group,
        SearchGroup,
        SearchBaseGroup,
        SearchBaseItem,
        SearchBaseValue,
        SearchAdvanceGroup,
        SearchAdvanceValue,
        BiddingFolderGroup,
        BiddingFolder
    }
}

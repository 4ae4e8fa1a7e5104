using System.Reflection;
using Jw.Common;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Client.Model;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Xunit;

namespace Privonex.Tests.Keyword
{
    public class ClientAddToAccountTests
    {
        // The account tree is filtered by pinyin initials: a node's header gives them.
        [Fact]
        public void TreeNode_HeaderGivesPinyinInitials_ForTheTreeFilter()
        {
            Assert.Equal("BJTG", new TreeViewItemEx { Header = "北京推广" }.HeaderPinyin);
        }

        // Keywords are not written to an account that is gone from the account list.
        [Fact]
        public void AccountGoneFromTheList_CountsAsDeleted()
        {
            var isDeleted = typeof(Privonex.ExtensionKeyword.Client.Common.ExLog).Assembly
                .GetType("Privonex.ExtensionKeyword.Client.Common.ProductOpUntiliy")
                .GetMethod("IsDeleted", BindingFlags.Static | BindingFlags.Public);
            var account = new MAccount { Plat = EPlatform.Sogou, Aid = 9101 };
            var key = DBKey.CreateDBKey(9101, EPlatform.Sogou);
            AppGlobal.AllPlatAccountList.Add(account);
            try
            {
                Assert.False((bool)isDeleted.Invoke(null, new object[] { key, EProduct.Sogou, EPlatform.Sogou }));
            }
            finally { AppGlobal.AllPlatAccountList.Remove(account); }
            Assert.True((bool)isDeleted.Invoke(null, new object[] { key, EProduct.Sogou, EPlatform.Sogou }));
        }
    }
}

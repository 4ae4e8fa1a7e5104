using System.Threading.Tasks;
using Jw.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Xunit;

namespace Privonex.Tests.Keyword
{
    public class DBLockManagerTests
    {
        // Writers on one account's editor database exclude each other; another account's database is not held up.
        [Fact]
        public void Writer_HoldsItsAccountDatabase_OnlyUntilReleased()
        {
            var locks = new DBLockManager();
            DBKey baidu1 = DBKey.CreateDBKey(1, EPlatform.Baidu);

            locks.AcquireWriter(baidu1);
            bool sameDb = Task.Run(() => locks.AcquireWriter(DBKey.CreateDBKey(1, EPlatform.Baidu), 200)).Result;
            bool otherDb = Task.Run(() =>
            {
                var other = DBKey.CreateDBKey(2, EPlatform.Baidu);
                bool got = locks.AcquireWriter(other, 200);
                if (got) locks.ReleaseWriter(other);
                return got;
            }).Result;
            locks.ReleaseWriter(baidu1);
            bool afterRelease = Task.Run(() =>
            {
                var again = DBKey.CreateDBKey(1, EPlatform.Baidu);
                bool got = locks.AcquireReader(again, 200);
                if (got) locks.ReleaseReader(again);
                return got;
            }).Result;

            Assert.False(sameDb);
            Assert.True(otherDb);
            Assert.True(afterRelease);
        }
    }
}

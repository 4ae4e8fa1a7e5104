using System.Threading;
using Privonex.ExtensionKeyword.Client.Command;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Xunit;

namespace Privonex.Tests.Keyword
{
    public class ClientCommandManagerTests
    {
        // The add-keywords job keeps one task per account key: a second request for the same
        // account gets the running task, and the task leaves the registry when it completes.
        [Fact]
        public void CreateCommand_OneTaskPerAccountKey_UntilItCompletes()
        {
            DBKey key = DBKey.CreateDBKey(987001, Jw.Common.EPlatform.Baidu);
            var done = new ManualResetEventSlim();

            TaskCommand first = CommandManager.CreateCommand(key, "新增任务", (comm, args) => comm.Complate(true));
            TaskCommand again = CommandManager.CreateCommand(DBKey.CreateDBKey(987001, Jw.Common.EPlatform.Baidu), "新增任务", (comm, args) => { });
            Assert.Same(first, again);
            Assert.Same(first, CommandManager.GetCommand(key));

            first.CompleteEvent += (c, r, m, d) => done.Set();
            first.AsynExcute();
            Assert.True(done.Wait(5000));

            Assert.Null(CommandManager.GetCommand(key));
            Assert.NotSame(first, CommandManager.CreateCommand(key, "新增任务", (comm, args) => { }));
            CommandManager.mDicCmd.Clear();
        }
    }
}

using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using Prilarix.Sqlite;
using Xunit;

namespace Privonex.Tests.SqliteMq
{
    public class PrilarixSqliteTests
    {
        /// <summary>A subclass as the library expects them: one folder (Space), one template (DBName).</summary>
        class NoteDb : JwSqlite
        {
            public override string Space { get { return "notes"; } }

            public override string DBName { get { return "note"; } }

            static DBSqliteCommand Insert(string text)
            {
                return new DBSqliteCommand("INSERT INTO note(text) VALUES(@t)", new SQLiteParameter("@t", text));
            }

            public int Add(long id, int shard, params DBSqliteCommand[] commands)
            {
                return ExecuteNonQuery(id, shard, commands);
            }

            public int Add(long id, int shard, params string[] texts)
            {
                return ExecuteNonQuery(id, shard, texts.Select(Insert).ToArray());
            }

            public void AddLater(long id, int shard, params string[] texts)
            {
                ExecuteNonQueryAsync(id, shard, texts.Select(Insert).ToArray());
            }

            public void AddLater(long id, int shard, params DBSqliteCommand[] commands)
            {
                ExecuteNonQueryAsync(id, shard, commands);
            }

            public long Count(long id, int shard)
            {
                return Convert.ToInt64(ExecuteScalar(id, shard, "SELECT COUNT(*) FROM note"));
            }
        }

        static readonly string Root = Path.Combine(Path.GetTempPath(), "prilarix-sqlite-" + Guid.NewGuid().ToString("N"));

        static PrilarixSqliteTests()
        {
            string template = Path.Combine(Root, "template", "notes", "note.sqlite");
            Directory.CreateDirectory(Path.GetDirectoryName(template));
            using (var conn = new SQLiteConnection("Data Source=" + template))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "CREATE TABLE note(id INTEGER PRIMARY KEY, text TEXT)";
                    cmd.ExecuteNonQuery();
                }
            }
            DBConfig.DBTemplatePath = Path.Combine(Root, "template");
            DBConfig.DBPath = Path.Combine(Root, "data");
        }

        [Fact]
        public void WriteInTransactionCreatesShardFileFromTemplateAndReadsBack()
        {
            var db = new NoteDb();
            string shardFile = Path.Combine(Root, "data", "notes", "note_7_2.sqlite");
            Assert.False(File.Exists(shardFile));

            Assert.Equal(2, db.Add(7, 2, "a", "b"));

            Assert.True(File.Exists(shardFile));
            Assert.Equal(2, db.Count(7, 2));
            Assert.Equal(0, db.Count(7, 0)); // note_7.sqlite: another file, fresh from the template
        }

        [Fact]
        public void FailingCommandRollsBackTheTransactionAndReleasesTheWriteLock()
        {
            var db = new NoteDb();
            db.Add(8, 1, "kept");

            Assert.ThrowsAny<SQLiteException>(() => db.Add(8, 1,
                new DBSqliteCommand("INSERT INTO note(text) VALUES('lost')"),
                new DBSqliteCommand("INSERT INTO missing_table(text) VALUES('x')")));

            Assert.Equal(1, db.Count(8, 1));
            Assert.Equal(1, db.Add(8, 1, "after")); // fails if the write lock were still held
        }

        static long WaitForCount(NoteDb db, long id, long expected)
        {
            long count = 0;
            for (int i = 0; i < 100 && count < expected; i++)
            {
                Thread.Sleep(100);
                count = db.Count(id, 0);
            }
            return count;
        }

        [Fact]
        public void BatchedWritesAreWrittenByTheBackgroundFlush()
        {
            var db = new NoteDb();
            db.AddLater(9, 0, "x", "y", "z");

            Assert.Equal(3, WaitForCount(db, 9, 3));
        }

        [Fact]
        public void FailingBatchForOneFileIsRolledBackWhileOtherFilesAreWritten()
        {
            var db = new NoteDb();
            db.AddLater(10, 0,
                new DBSqliteCommand("INSERT INTO note(text) VALUES('lost')"),
                new DBSqliteCommand("INSERT INTO missing_table(text) VALUES('x')"));
            db.AddLater(11, 0, "kept");

            Assert.Equal(1, WaitForCount(db, 11, 1));
            Assert.Equal(0, db.Count(10, 0));
            db.AddLater(10, 0, "after");
            Assert.Equal(1, WaitForCount(db, 10, 1));
        }
    }
}

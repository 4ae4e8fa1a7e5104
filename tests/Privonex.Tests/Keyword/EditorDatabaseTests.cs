using System;
using System.Data.SQLite;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Jw.Common;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Editor;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Editor.Dal.Editor;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Xunit;

namespace Privonex.Tests.Keyword
{
    public class EditorDatabaseTests
    {
        // An account's editor database that does not exist yet is copied from the template and opened.
        [Fact]
        public void AccountDatabase_IsMadeFromTemplate_AndOpened()
        {
            string template = EditorConfig.EditorDBTemplatePath;
            bool hadTemplate = File.Exists(template);
            string oldIndex = DBKey.UserIndex;
            DBKey.UserIndex = "t" + Guid.NewGuid().ToString("N");
            DBKey key = DBKey.CreateDBKey(7, EPlatform.Baidu);
            string dbPath = DBFileManager.GetDatabasePath(key);
            try
            {
                if (!hadTemplate)
                {
                    using (var c = new SQLiteConnection("Data Source=" + template))
                    {
                        c.Open();
                        using (var cmd = c.CreateCommand())
                        {
                            cmd.CommandText = "CREATE TABLE JW_Account (UUID INTEGER, ID INTEGER, Name TEXT); INSERT INTO JW_Account VALUES (1, 7, 'a');";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    SQLiteConnection.ClearAllPools();
                }
                Assert.False(File.Exists(dbPath));

                var helper = new DBHelper(key);

                Assert.True(File.Exists(dbPath));
                Assert.Equal(System.Data.ConnectionState.Open, helper.Conn.State);
                // The template's account row is read back through the editor's account DAL.
                Assert.Equal(1, BAccount.GetCount(helper.Conn, null));
            }
            finally
            {
                DalFactory.DBManager.DBConn.CloseConn(key);
                SQLiteConnection.ClearAllPools();
                if (File.Exists(dbPath)) File.Delete(dbPath);
                if (!hadTemplate && File.Exists(template)) File.Delete(template);
                DBKey.UserIndex = oldIndex;
            }
        }

        // Bulk add opens the account database in a transaction, reads the chosen group and builds
        // the keyword rows; the insert's SQL text is a hidden string, whose failure the group
        // reader logs and swallows, so the add commits and reports success with no row written.
        [Fact]
        public void BulkAdd_CommitsAsFarAsHiddenInsertSql_WritesNothing()
        {
            string template = EditorConfig.EditorDBTemplatePath;
            string oldIndex = DBKey.UserIndex;
            DBKey.UserIndex = "t" + Guid.NewGuid().ToString("N");
            DBKey key = DBKey.CreateDBKey(8, EPlatform.Baidu);
            string dbPath = DBFileManager.GetDatabasePath(key);
            try
            {
                using (var c = new SQLiteConnection("Data Source=" + template))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "CREATE TABLE JxwGroup (UUID INTEGER, ID INTEGER, PlanUUID INTEGER, PlanID INTEGER); INSERT INTO JxwGroup VALUES (11, 0, 5, 0);"
                            + "CREATE TABLE JW_Baidu_Keyword (UUID INTEGER, Word TEXT);";
                        cmd.ExecuteNonQuery();
                    }
                }
                SQLiteConnection.ClearAllPools();
                var task = new TaskCommand("add", (comm, args) => { });

                bool ok = BKeyword.Add(task, key, new List<MGroup> { new MGroup { UUID = 11, Tag = ETagType.Add } },
                    new List<string> { "a", "b" }, new MBaiduKeyword());

                Assert.True(ok);
                var conn = new DBHelper(key).Conn;
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(0) FROM JW_Baidu_Keyword";
                    Assert.Equal(0L, Convert.ToInt64(cmd.ExecuteScalar()));
                }
            }
            finally
            {
                DalFactory.DBManager.DBConn.CloseConn(key);
                SQLiteConnection.ClearAllPools();
                if (File.Exists(dbPath)) File.Delete(dbPath);
                if (File.Exists(template)) File.Delete(template);
                DBKey.UserIndex = oldIndex;
            }
        }

        // The group count is the number of matching rows, not the first row's UUID.
        [Fact]
        public void GroupCount_IsTheNumberOfRows()
        {
            using (var conn = MemoryDb("CREATE TABLE JxwGroup (UUID INTEGER, ID INTEGER); INSERT INTO JxwGroup VALUES (11, 1), (12, 2), (13, 3);"))
            {
                Assert.Equal(3, BGroup.GetCount(conn, null));
            }
        }

        // The UUID table is read like the others: its count is the number of rows.
        [Fact]
        public void UuidCount_IsTheNumberOfRows()
        {
            using (var conn = MemoryDb("CREATE TABLE JW_UUID (UUID INTEGER); INSERT INTO JW_UUID VALUES (5), (6);"))
            {
                Assert.Equal(2, BUUID.GetCount(conn, null));
            }
        }

        // Accounts read with an explicit column list come back with those columns filled.
        [Fact]
        public void AccountList_WithColumns_FillsThoseColumns()
        {
            using (var conn = MemoryDb("CREATE TABLE JW_Account (UUID INTEGER, ID INTEGER, Name TEXT); INSERT INTO JW_Account VALUES (1, 7, 'a');"))
            {
                var list = BAccount.GetList(conn, null, null, null, new SqlColumn { ColumnName = "Name" });

                Assert.Single(list);
                Assert.Equal("a", list[0].Name);
            }
        }

        // A null check followed by another condition gives a query that runs.
        [Fact]
        public void NullCheck_FollowedByAnotherCondition_Runs()
        {
            using (var conn = MemoryDb("CREATE TABLE JW_Account (UUID INTEGER, ID INTEGER, Name TEXT); INSERT INTO JW_Account VALUES (1, 7, NULL), (2, 8, NULL), (3, 7, 'b');"))
            {
                var wheres = new List<SqlWhere>
                {
                    new SqlWhere { ColumnName = "Name", Search = ESqlSearchSign.IsNull },
                    new SqlWhere { ColumnName = "ID", Search = ESqlSearchSign.Equal, Value = 7, Connection = ESqlConnectionSign.And },
                };

                Assert.Equal(1, BAccount.GetCount(conn, wheres));
            }
        }

        // An update by an empty ID list changes no row.
        [Fact]
        public void UpdateByEmptyIdList_ChangesNoRow()
        {
            using (var conn = MemoryDb("CREATE TABLE JxwGroup (UUID INTEGER, Name TEXT); INSERT INTO JxwGroup VALUES (11, 'a'), (12, 'b');"))
            {
                BGroup.Update(conn, new List<long>(), "z", "Name");

                Assert.Equal(0, BGroup.GetCount(conn, new List<SqlWhere> { new SqlWhere { ColumnName = "Name", Search = ESqlSearchSign.Equal, Value = "z" } }));
            }
        }

        // A Baidu keyword's RepeatAll count is bound along with its Repeat count.
        [Fact]
        public void BaiduKeywordParameters_CarryRepeatAll()
        {
            var comm = new SQLiteCommand();

            new DKeyword().SetBaiduParameter(comm, new MBaiduKeyword { Repeat = 1, RepeatAll = 2 });

            Assert.Contains(comm.Parameters.Cast<SQLiteParameter>(), p => Equals(p.Value, 2L));
        }

        // An update of one UUID row by its key runs and changes that row alone.
        [Fact]
        public void UuidUpdateByKey_ChangesThatRow()
        {
            using (var conn = MemoryDb("CREATE TABLE JW_UUID (UUID INTEGER); INSERT INTO JW_UUID VALUES (5), (6);"))
            {
                Assert.Equal(1, new DUUID().GetUpdateCommand(conn, 5, "UUID").ExecuteNonQuery());
            }
        }

        // An update of one account row by its key runs and changes that row alone.
        [Fact]
        public void AccountUpdateByKey_ChangesThatRow()
        {
            using (var conn = MemoryDb("CREATE TABLE JW_Account (UUID INTEGER, Name TEXT); INSERT INTO JW_Account VALUES (5, 'a'), (6, 'b');"))
            {
                var comm = new DAccount().GetUpdateCommand(conn, 5, "Name");
                comm.Parameters.Add(new SQLiteParameter("@Name", "z"));

                Assert.Equal(1, comm.ExecuteNonQuery());
            }
        }

        // A report database is made from its template, as the editor database is.
        [Fact]
        public void ReportDatabase_IsMadeFromTemplate()
        {
            string template = EditorConfig.EditorReportTemplatePath;
            bool hadTemplate = File.Exists(template);
            string oldIndex = DBKey.UserIndex;
            DBKey.UserIndex = "t" + Guid.NewGuid().ToString("N");
            var key = new DBKey { DBType = EDBType.EditorReport, Key = "7", PlatformType = EPlatformType.Baidu };
            try
            {
                if (!hadTemplate) File.WriteAllBytes(template, new byte[0]);

                Assert.True(DBFileManager.InitDatabase(key));
                Assert.True(File.Exists(DBFileManager.GetDatabasePath(key)));
            }
            finally
            {
                string dir = Path.Combine(EditorConfig.SysBaseFilePath, DBKey.UserIndex);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                if (!hadTemplate && File.Exists(template)) File.Delete(template);
                DBKey.UserIndex = oldIndex;
            }
        }

        // An open in-memory database with the given tables and rows.
        private static SQLiteConnection MemoryDb(string sql)
        {
            var conn = new SQLiteConnection("Data Source=:memory:");
            conn.Open();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            return conn;
        }
    }
}

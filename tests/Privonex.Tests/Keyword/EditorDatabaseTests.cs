using System;
using System.Data.SQLite;
using System.IO;
using Jw.Common;
using Privonex.ExtensionKeyword.Editor;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Manager;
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
    }
}

/*
 * Base for data-access classes that run SQL against per-id SQLite files. Each method gets its
 * connection from the pool using the subclass's Space and DBName plus the given id and shard
 * number, then runs its commands on that shared connection. Overloads without a shard number pass
 * 0, which leaves the shard out of the file name. Only ExecuteNonQuery wraps its work in a
 * LockedTransaction. ExecuteNonQueryAsync only builds commands and hands them to CommandBatcher.
 */
using System;
using System.Data.SQLite;
using App.DeferredCommands;
using ConnectionPooling;
using Keys;
using Transactions;

namespace Prilarix.Sqlite
{
    public abstract class JwSqlite : DBBase
    {
        public abstract string Space { get; }

        public abstract string DBName { get; }

        protected void ExecuteReader(long dbId, DBSqliteCommand command, DBBase.SqliteReaderEvent readerEvent)
        {
            this.ExecuteReader(dbId, 0, command, readerEvent);
        }

        protected void ExecuteReader(long dbId, int num, DBSqliteCommand command, DBBase.SqliteReaderEvent readerEvent)
        {
            // The pooled connection is shared and stays open after the call; it is not disposed
            // here.
            SQLiteConnection conn = ConnectionPool.GetConnection(this.Space, new ConnectionKey(this.DBName, dbId, num));
            // Disposing commandCopy clears only the copy, so command can still be read inside the
            // block.
            using (DBSqliteCommand commandCopy = command)
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = command.GetCommandText();
                    if (command.Parameters != null)
                    {
                        cmd.Parameters.AddRange(command.Parameters);
                    }
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The callback sees the reader on each row in turn and must read its
                            // values before returning.
                            readerEvent(reader);
                        }
                    }
                }
            }
        }

        protected object ExecuteScalar(long dbId, DBSqliteCommand command)
        {
            return this.ExecuteScalar(dbId, 0, command);
        }

        protected object ExecuteScalar(long dbId, int num, DBSqliteCommand command)
        {
            SQLiteConnection conn = ConnectionPool.GetConnection(this.Space, new ConnectionKey(this.DBName, dbId, num));
            using (DBSqliteCommand commandCopy = command)
            {
                using (var cmd = CreateCommand(conn, command.GetCommandText(), command.Parameters))
                {
                    // Returns the first column of the first row, or null when the query yields no
                    // rows.
                    return cmd.ExecuteScalar();
                }
            }
        }

        protected object[] ExecuteScalarList(long dbId, params DBSqliteCommand[] commands)
        {
            return this.ExecuteScalarList(dbId, 0, commands);
        }

        protected object[] ExecuteScalarList(long dbId, int num, params DBSqliteCommand[] commands)
        {
            // Results line up with commands by index; each command runs on its own, in order, with
            // no transaction around the batch.
            object[] returnIntList = new object[commands.Length];
            SQLiteConnection conn = ConnectionPool.GetConnection(this.Space, new ConnectionKey( this.DBName, dbId, num));
            for (int i = 0; i < commands.Length; i++)
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commands[i].GetCommandText();
                    if (commands[i].Parameters != null)
                    {
                        cmd.Parameters.AddRange(commands[i].Parameters);
                    }
                    returnIntList[i] = cmd.ExecuteScalar();
                }
            }
            return returnIntList;
        }

        protected int ExecuteNonQuery(long dbId, params DBSqliteCommand[] commands)
        {
            return this.ExecuteNonQuery(dbId, 0, commands);
        }

        protected int ExecuteNonQuery(long dbId, int num, params DBSqliteCommand[] commands)
        {
            LockedTransaction tLock = null;
            try
            {
                var conn = ConnectionPool.GetConnection(this.Space, new ConnectionKey(this.DBName, dbId, num));
                tLock = new LockedTransaction(conn);
                tLock.Begin();
                int affect = 0;
                // All commands share one transaction and their affected-row counts are summed,
                // e.g. 3 and 2 rows give 5; a failure in any command undoes the earlier ones.
                foreach (var command in commands)
                {
                    using (var cmd = CreateCommand(conn, command.GetCommandText(), command.Parameters))
                    {
                        //执行sql
                        affect += cmd.ExecuteNonQuery();
                    }
                    command.Dispose();
                }
                tLock.Commit();
                return affect;
            }
            catch (Exception ex)
            {
                // tLock is null when the failure came before the transaction object existed;
                // Rollback also releases the write lock if one was taken.
                if (tLock != null)
                {
                    tLock.Rollback();
                }
                throw ex;
            }
        }

        protected void ExecuteNonQueryAsync(long dbId, params DBSqliteCommand[] commands)
        {
            this.ExecuteNonQueryAsync(dbId, 0, commands);
        }

        protected void ExecuteNonQueryAsync(long dbId, int num, params DBSqliteCommand[] commands)
        {
            SQLiteConnection conn = ConnectionPool.GetConnection(this.Space, new ConnectionKey(this.DBName, dbId, num));
            foreach (var command in commands)
            {
                // The command is only queued here, bound to the pooled connection; this method
                // neither runs it nor reports its result.
                CommandBatcher.Enqueue(CreateCommand(conn, command.GetCommandText(), command.Parameters));
                command.Dispose();
            }
        }
        
    }
}

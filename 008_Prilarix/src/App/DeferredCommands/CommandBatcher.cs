/*
 * Collects database commands from any thread and executes them in batches on a timer. Two pending
 * lists alternate: enqueue calls append to the list named by the alternator's current key, and
 * each flush switches the key under the shared lock, then drains the previous list outside it.
 * Drained commands are grouped by connection string, and each group runs in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data.Common;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace App.DeferredCommands
{
	internal class CommandBatcher
	{
		/// <summary>
		/// Appends to the list currently open for writing; the lock stops this from racing with the
		/// key switch in Flush.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Enqueue(DbCommand o)
		{
			lock (CommandBatcher.queueLock)
			{
				string text = CommandBatcher.keyAlternator.CurrentKey();
				CommandBatcher.pendingCommands[text].Add(o);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnqueueRange(List<DbCommand> o)
		{
			lock (CommandBatcher.queueLock)
			{
				string text = CommandBatcher.keyAlternator.CurrentKey();
				CommandBatcher.pendingCommands[text].AddRange(o);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnTimerTick(object o)
		{
			CommandBatcher.Flush();
			// The timer fires once and is re-armed only after Flush returns, so flushes never
			// overlap and the next one starts 1000 ms after the previous one ends.
			CommandBatcher.flushTimer.Change(1000, -1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Flush()
		{
			string text;
			lock (CommandBatcher.queueLock)
			{
				// Switching keys under the lock sends later enqueues to the other list, so this
				// list can be read without holding the lock.
				text = CommandBatcher.keyAlternator.TakeCurrentKey();
			}
			try
			{
				Dictionary<string, List<DbCommand>> dictionary = new Dictionary<string, List<DbCommand>>();
				foreach (DbCommand dbCommand in CommandBatcher.pendingCommands[text])
				{
					if (!dictionary.ContainsKey(dbCommand.Connection.ConnectionString))
					{
						dictionary[dbCommand.Connection.ConnectionString] = new List<DbCommand>();
					}
					dictionary[dbCommand.Connection.ConnectionString].Add(dbCommand);
				}
				if (dictionary.Count <= 0)
				{
					return;
				}
				foreach (KeyValuePair<string, List<DbCommand>> keyValuePair in dictionary)
				{
					// One transaction per connection string, opened on the first command's
					// connection; a failure rolls back only that group, and the loop moves on to
					// the next.
					Transactions.LockedTransaction transaction = new Transactions.LockedTransaction((SQLiteConnection)keyValuePair.Value[0].Connection);
					try
					{
						transaction.Begin();
						using (List<DbCommand>.Enumerator enumerator = keyValuePair.Value.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								using (enumerator.Current)
								{
									enumerator.Current.ExecuteNonQuery();
								}
							}
						}
						transaction.Commit();
					}
					catch (Exception ex)
					{
						transaction.Rollback();
						Logging.LogProvider.Log.Error("KiOQWTK7Xx", ex);
					}
				}
			}
			catch (Exception ex2)
			{
				Logging.LogProvider.Log.Error("KiOQWTK7Xx", ex2);
			}
			finally
			{
				// Runs even on the early return or after an error, so commands from a failed group
				// are discarded rather than retried.
				CommandBatcher.pendingCommands[text].Clear();
			}
		}

		private static Dictionary<string, List<DbCommand>> pendingCommands = new Dictionary<string, List<DbCommand>>
		{
			{ "Se20W1NsV1", new List<DbCommand>() },
			{ "Se20W1NsV2", new List<DbCommand>() }
		};

		private static CommandBatcher.KeyAlternator keyAlternator = new CommandBatcher.KeyAlternator("Se20W1NsV");

		private static readonly object queueLock = new object();

		/// <summary>
		/// A period of -1 disables repetition; the first tick fires after 100 ms.
		/// </summary>
		private static Timer flushTimer = new Timer(new TimerCallback(CommandBatcher.OnTimerTick), false, 100, -1);

		internal class KeyAlternator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public KeyAlternator(string o)
			{
				this.keyIndex = 1;
				this.prefix = o;
				this.separator = "";
				this.currentKey = this.prefix + this.separator + 1.ToString();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal string CurrentKey()
			{
				return this.currentKey;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal string KeyOne()
			{
				return this.prefix + this.separator + 1.ToString();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal string KeyTwo()
			{
				return this.prefix + this.separator + 2.ToString();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal string TakeCurrentKey()
			{
				string previousKey = this.currentKey;
				// Toggles between 1 and 2: with index 1, this returns the key ending in 1 and
				// makes the key ending in 2 current.
				this.keyIndex = ((this.keyIndex == 1) ? 2 : 1);
				this.currentKey = this.prefix + this.separator + this.keyIndex.ToString();
				return previousKey;
			}

			private int keyIndex;

			private string prefix;

			private string separator;

			private string currentKey;
		}
	}
}

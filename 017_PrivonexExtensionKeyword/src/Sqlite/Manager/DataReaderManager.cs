/*
 * Tracks data readers per connection string so they can be closed together, and sets the types of
 * SQLite parameters. Add and Clear both lock the shared dictionary, so they never change a list at
 * the same time. Clear closes the readers but keeps the key with an empty list. ChangedParameter
 * is separate and works only on the list it is given.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Sqlite.Manager
{
	public class DataReaderManager
	{
		/// <summary>
		/// Keyed by connection string, created in the static constructor and never replaced.
		/// </summary>
		private static ConcurrentDictionary<string, List<DbDataReader>> readers;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Add(string aConnStr, DbDataReader aReader)
		{
			lock (readers)
			{
				// The first reader for a connection string creates its list and later ones are
				// appended. A reader added twice is kept twice.
				if (!readers.ContainsKey(aConnStr))
				{
					readers[aConnStr] = new List<DbDataReader>();
				}
				readers[aConnStr].Add(aReader);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Clear(string aConnStr)
		{
			lock (readers)
			{
				if (readers.ContainsKey(aConnStr))
				{
					foreach (DbDataReader item in readers[aConnStr])
					{
						item.Close();
					}
					readers[aConnStr].Clear();
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ChangedParameter(List<SQLiteParameter> aValue)
		{
			// A null list is ignored. Parameters whose names match none of the fixed names are
			// left unchanged.
			if (aValue == null)
			{
				return;
			}
			foreach (SQLiteParameter item in aValue)
			{
				string parameterName = item.ParameterName;
				if (parameterName == TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(968)
					|| parameterName == TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(982)
					|| parameterName == TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(994)
					|| parameterName == TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(1022))
				{
					item.DbType = DbType.Double;
				}
				else if (parameterName == TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(1062)
					|| parameterName == TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(1078))
				{
					item.DbType = DbType.Int64;
				}
				else if (parameterName == TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(1104))
				{
					// Rescales the value and stores it as Double. For example, a value of 5 with
					// CtrMultiples of 20 becomes 5 * 20 / 100 = 1.0.
					item.Value = MyConvert.ToDouble(item.Value) * MyTools.CtrMultiples / 100.0;
					item.DbType = DbType.Double;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static DataReaderManager()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
			readers = new ConcurrentDictionary<string, List<DbDataReader>>();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataReaderManager()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
		}
	}
}

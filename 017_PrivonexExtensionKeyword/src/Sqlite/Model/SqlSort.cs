/*
 * Describes one sort term as an optional table, a column and an ESqlOrder, and renders them as one
 * string. Hashing and equality both come from that string, so two terms with the same table,
 * column and order compare equal. Changing any property afterwards changes the hash.
 */
using Privonex.ExtensionKeyword.Sqlite.Enum;

namespace Privonex.ExtensionKeyword.Sqlite.Model
{
	public class SqlSort
	{
		private string tableName;

		private string columnName;

		private ESqlOrder order;

		public string TableName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return tableName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				tableName = value;
			}
		}

		public string ColumnName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return columnName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				columnName = value;
			}
		}

		public ESqlOrder Order
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return order;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				order = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// With no column the text is empty, so Order and TableName are ignored and all such
			// terms are equal.
			if (string.IsNullOrEmpty(ColumnName))
			{
				return string.Empty;
			}
			if (string.IsNullOrEmpty(TableName))
			{
				// Order is appended after a fixed separator by its enum name, or by its number if
				// the value has no name. With a table, the same prefix and table separator as in
				// SqlGroup's text come first.
				return TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(696) + ColumnName + TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(960) + Order.ToString();
			}
			return TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(696) + TableName + TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(708) + ColumnName + TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(960) + Order.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool Equals(object obj)
		{
			if (obj == null || typeof(SqlSort) != obj.GetType())
			{
				return false;
			}
			// Once obj is known to be a SqlSort, matching hash codes of the two rendered strings
			// is the whole test.
			if (GetHashCode() == obj.GetHashCode())
			{
				return true;
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SqlSort()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
		}
	}
}

/*
 * Stores a table and column pair and renders it as text. That text drives both hashing and
 * equality, so two groups with the same names count as equal, and changing a name afterwards
 * changes the hash.
 */
namespace Privonex.ExtensionKeyword.Sqlite.Model
{
	public class SqlGroup
	{
		private string columnName;

		private string tableName;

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

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// With no column the text is empty whatever TableName holds, so all such groups
			// compare equal.
			if (string.IsNullOrEmpty(ColumnName))
			{
				return string.Empty;
			}
			// Without a table, the column sits between two fixed pieces. With one, the table and a
			// third fixed piece go before the column.
			if (string.IsNullOrEmpty(TableName))
			{
				return TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(696) + ColumnName + TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(702);
			}
			return TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(696) + TableName + TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(708) + ColumnName + TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(702);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool Equals(object obj)
		{
			if (obj == null || typeof(SqlGroup) != obj.GetType())
			{
				return false;
			}
			// Compares the hash codes of the rendered texts. The type check above ensures obj is
			// also a SqlGroup.
			if (GetHashCode() == obj.GetHashCode())
			{
				return true;
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SqlGroup()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
		}
	}
}

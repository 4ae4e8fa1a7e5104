/*
 * Stores a table name and a column name with no checks. Unlike SqlGroup and SqlSort it does not
 * override Equals or GetHashCode, so two instances with the same names are still compared as
 * different objects.
 */
namespace Privonex.ExtensionKeyword.Sqlite.Model
{
	public class SqlColumn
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

		/// <summary>
		/// Leaves both names null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SqlColumn()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
		}
	}
}

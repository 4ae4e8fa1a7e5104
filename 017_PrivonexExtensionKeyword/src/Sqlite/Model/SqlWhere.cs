/*
 * Stores the parts of one filter condition: table, column, value, an ESqlSearchSign, an
 * ESqlConnectionSign, a flag and a tag. It also holds a list of further SqlWhere items, so
 * conditions can nest into a tree. The class only holds these values. It does no checking or
 * rendering and defines no equality of its own.
 */
using System.Collections.Generic;
using Privonex.ExtensionKeyword.Sqlite.Enum;

namespace Privonex.ExtensionKeyword.Sqlite.Model
{
	public class SqlWhere
	{
		private string tableName;

		private string columnName;

		/// <summary>
		/// Typed as object, so any value, or null, can be stored. Nothing here converts it.
		/// </summary>
		private object value;

		private ESqlSearchSign search;

		private ESqlConnectionSign connection;

		/// <summary>
		/// Not created by the constructor, so it stays null until a caller assigns a list. Code
		/// reading Wheres must handle null.
		/// </summary>
		private List<SqlWhere> wheres;

		/// <summary>
		/// False after construction. The constructor sets it explicitly, which matches the default
		/// for bool.
		/// </summary>
		private bool valueIsColumn;

		/// <summary>
		/// Free-form text that nothing in this class reads.
		/// </summary>
		private string tag;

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

		public object Value
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.value = value;
			}
		}

		public ESqlSearchSign Search
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return search;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				search = value;
			}
		}

		public ESqlConnectionSign Connection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return connection;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				connection = value;
			}
		}

		/// <summary>
		/// Returns the stored list itself, so adding items through the getter changes this
		/// condition's children.
		/// </summary>
		public List<SqlWhere> Wheres
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return wheres;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				wheres = value;
			}
		}

		public bool ValueIsColumn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return valueIsColumn;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				valueIsColumn = value;
			}
		}

		public string Tag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return tag;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				tag = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SqlWhere()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
			// Every other field keeps its default: null references and the zero value of each
			// enum.
			ValueIsColumn = false;
		}
	}
}

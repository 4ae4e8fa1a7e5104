/*
 * Holds process-wide data-access objects, each created once by a static constructor that first
 * calls ModuleSupport.RuntimeInitializer.Initialize.
 */
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Sqlite.Interface;

namespace Privonex.ExtensionKeyword.Sqlite.Manager
{
	public static class DalFactory
	{
		/// <summary>
		/// Has its own static constructor, so reading DalFactory.Basic does not create DBConn or
		/// DBLock, and using DBManager does not create Basic.
		/// </summary>
		public static class DBManager
		{
			public static IDBConnManager DBConn;

			public static IDBLockManager DBLock;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static DBManager()
			{
				ModuleSupport.RuntimeInitializer.Initialize();
				DBConn = new DBConnManager();
				DBLock = new DBLockManager();
			}
		}

		public static IBasic Basic;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static DalFactory()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
			Basic = new DBasic();
		}
	}
}

/*
 * Supplies fifteen SQL keyword strings as static read-only fields. Each is assigned once from a
 * string lookup in the static constructor, after ModuleSupport.RuntimeInitializer.Initialize runs,
 * and cannot change afterwards.
 */
namespace Privonex.ExtensionKeyword.Sqlite.Model
{
	public class SqlKeyword
	{
		/// <summary>
		/// All fifteen fields are filled together on the first use of the class, so reading any one
		/// of them loads every keyword.
		/// </summary>
		public static readonly string SELECT;

		public static readonly string DELETEFROM;

		public static readonly string INSERTINTO;

		public static readonly string REPLACEINTO;

		public static readonly string VALUES;

		public static readonly string UPDATE;

		public static readonly string SET;

		public static readonly string FROM;

		public static readonly string WHERE;

		public static readonly string GROUPBY;

		public static readonly string ORDERBY;

		public static readonly string BETWEEN;

		public static readonly string AND;

		public static readonly string OR;

		public static readonly string IN;

		/// <summary>
		/// Creating an instance sets no fields. The keywords are reached through the type, not
		/// through objects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SqlKeyword()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static SqlKeyword()
		{
			ModuleSupport.RuntimeInitializer.Initialize();
			SELECT = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(718);
			DELETEFROM = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(738);
			INSERTINTO = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(768);
			REPLACEINTO = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(798);
			VALUES = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(830);
			UPDATE = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(850);
			SET = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(870);
			FROM = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(884);
			WHERE = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(0);
			GROUPBY = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(574);
			ORDERBY = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(550);
			BETWEEN = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(900);
			AND = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(922);
			OR = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(936);
			IN = TNMNf5Xld5QnsGRkd2.UuCxcM4NgkWsUUWK1l.xZLAOONfV6(948);
		}
	}
}

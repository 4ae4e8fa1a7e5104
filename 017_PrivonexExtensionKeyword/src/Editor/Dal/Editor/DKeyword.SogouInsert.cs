/*
 * Builds command text for the Sogou keyword table from EncodedStrings fragments looked up by
 * integer id, then wraps it in an SQLite command on the given connection. The two id arrays each
 * hold 47 entries and are kept the same length, so a new column needs an id added to both at the
 * same position. No parameters are attached and nothing runs here, so binding values and executing
 * fall to the caller.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Text;

using System.Runtime.CompilerServices;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Model;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
	/// <summary>
	/// 关键词
	/// </summary>
	public partial class DKeyword : DBasic, IKeyword
	{
		#region 搜狗关键词
		/// <summary>
		/// 获取插入搜狗关键词的命令
		/// </summary>
        /// <param name="aConn">数据库连接</param>
		/// <returns>插入命令</returns>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		public DbCommand GetSogouInsertCommand(DbConnection aConn)
		{
            //列名
            int[] columnIds = new int[]
            {
                2476, 2488, 2532, 2552, 2588, 2610, 2628, 2662, 2690, 2718,
                2744, 2754, 2770, 2782, 2800, 2824, 2854, 2870, 2892, 2906,
                2926, 2946, 2972, 3004, 3042, 3064, 3092, 3108, 3180, 3194,
                3214, 3240, 3272, 3284, 3302, 3348, 3386, 3448, 4026, 4054,
                4088, 4124, 3900, 4142, 4166, 4182, 4202
            };
            //参数名
            int[] valueIds = new int[]
            {
                5494, 5508, 5518, 5540, 8210, 8234, 5646, 5616, 5586, 5558,
                5710, 5722, 8296, 8310, 8330, 8356, 5854, 5872, 5896, 5912,
                8388, 8410, 8492, 8526, 8438, 8462, 5778, 5796, 5740, 5756,
                8934, 8962, 8896, 8996, 9016, 9066, 8586, 9142, 9722, 9752,
                9788, 9826, 6246, 8726, 8752, 8836, 8858
            };

            StringBuilder strSql = new StringBuilder();
            // The table name comes from JW_Sogou_Keyword.TableName and sits between two fragments.
            strSql.Append(EncodedStrings.Get(5132) + JW_Sogou_Keyword.TableName + EncodedStrings.Get(474));
            for (int i = 0; i < columnIds.Length; i++)
            {
                // The separator goes only between entries, so 47 ids give 46 separators.
                if (i > 0)
                {
                    strSql.Append(EncodedStrings.Get(390));
                }
                strSql.Append(EncodedStrings.Get(columnIds[i]));
            }
            strSql.Append(EncodedStrings.Get(5470));
            // Second list, joined the same way as the first.
            for (int i = 0; i < valueIds.Length; i++)
            {
                if (i > 0)
                {
                    strSql.Append(EncodedStrings.Get(390));
                }
                strSql.Append(EncodedStrings.Get(valueIds[i]));
            }
            // Two closing fragments finish the text.
            strSql.Append(EncodedStrings.Get(6280));
            strSql.Append(EncodedStrings.Get(4550));
            
			// Each call makes a new command, and disposing it is up to the caller.
			DbCommand cmd = new  SQLiteCommand();
			cmd.Connection = aConn;
			cmd.CommandText = strSql.ToString();
            
			return cmd;
		}
		#endregion
	}
}

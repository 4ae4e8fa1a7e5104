/*
 * Builds, without running it, a SQLite command whose text is put together from decoded string
 * fragments around the table name of JW_Baidu_Keyword. Two id lists are each decoded entry by
 * entry and joined with the same separator fragment. The command comes back bound to the caller's
 * connection with no parameters attached.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Text;
using EncodedStrings;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Model;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
	public partial class DKeyword : DBasic, IKeyword, IBasic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DbCommand GetBaiduInsertCommand(DbConnection aConn)
		{
			// Holds 55 ids, each passed to StringDecoder.Decode in order; the decoded text follows
			// the table-name fragments.
			int[] columnIds =
			{
				2476, 2488, 2532, 2552, 2588, 2610, 2628, 2662, 2690, 2718,
				2744, 2754, 2770, 2782, 2800, 2824, 2854, 2870, 2892, 2906,
				2926, 2946, 2972, 3004, 3042, 3064, 3092, 3108, 3130, 3180,
				3194, 3214, 3240, 3272, 3284, 3302, 3324, 3348, 3368, 3386,
				3416, 3448, 3476, 3502, 3534, 3568, 3604, 3648, 3696, 3740,
				3792, 3848, 3900, 3932, 3964
			};
			// Also holds 55 ids, matching columnIds in count, so the n-th decoded entry here lines
			// up with the n-th entry there.
			int[] valueIds =
			{
				5494, 5508, 5518, 5540, 8210, 8234, 5646, 5616, 5586, 5558,
				5710, 5722, 8296, 8310, 8330, 8356, 5854, 5872, 5896, 5912,
				8388, 8410, 8492, 8526, 8438, 8462, 5778, 5796, 8910, 5740,
				5756, 8934, 8962, 8896, 8996, 9016, 9040, 9066, 9088, 8586,
				9108, 9142, 9172, 9200, 9234, 9270, 9308, 9354, 9404, 9450,
				9504, 9562, 6246, 9616, 9650
			};
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(StringDecoder.Decode(5132) + JW_Baidu_Keyword.TableName + StringDecoder.Decode(474));
			for (int i = 0; i < columnIds.Length; i++)
			{
				// The separator goes before every entry except the first, so three entries give A,
				// sep, B, sep, C with nothing trailing.
				if (i > 0)
				{
					stringBuilder.Append(StringDecoder.Decode(390));
				}
				stringBuilder.Append(StringDecoder.Decode(columnIds[i]));
			}
			// This fragment divides the first decoded list from the second.
			stringBuilder.Append(StringDecoder.Decode(5470));
			for (int i = 0; i < valueIds.Length; i++)
			{
				if (i > 0)
				{
					stringBuilder.Append(StringDecoder.Decode(390));
				}
				stringBuilder.Append(StringDecoder.Decode(valueIds[i]));
			}
			// Two closing fragments end the text after the last decoded value.
			stringBuilder.Append(StringDecoder.Decode(6280));
			stringBuilder.Append(StringDecoder.Decode(4550));
			// The command only gets a connection and text here; the caller owns executing and
			// disposing it.
			DbCommand dbCommand = new SQLiteCommand();
			dbCommand.Connection = aConn;
			dbCommand.CommandText = stringBuilder.ToString();
			return dbCommand;
		}
	}
}

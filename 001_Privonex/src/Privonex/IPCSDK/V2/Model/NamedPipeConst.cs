/*
 * String constants shared by the JSON helpers and IPC code, where EmptyObj is the literal "{}"
 * that Deserialize treats as no data.
 */
using Privonex.IPC.Model;

namespace Privonex.IPCSDK.V2.Model
{
	internal class NamedPipeConst
	{
		internal const string EmptyObj = "{}";
		internal const string EmptyStr = "";
		internal const string ExceptionMsg = @"";
		internal const string SerializeException = @"";
		internal const string DeserializeException = @"";
	}
}

/*
 * Declares a subclass that adds no members to MsgTopicBase, only a parameterless constructor.
 */
using Privonex.MQSDK.MyEnum;

namespace Privonex.MQSDK.Model.Response
{
	public class MsgTopicUserReq : MsgTopicBase
	{
		public MsgTopicUserReq()
		{
		}
	}
}
